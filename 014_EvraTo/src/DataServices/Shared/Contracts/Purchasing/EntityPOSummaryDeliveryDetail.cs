/*
 * Summarises an order's delivery state. It holds the nested supplier delivery details, several
 * nullable dates, ex-works days, current and previous status pairs, and an optional accessory work
 * attribute value.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityPOSummaryDeliveryDetail
    {
        /// <summary>
        /// A nested object that stays null until assigned, so readers must check it before using
        /// its members.
        /// </summary>
        public EntitySupplierDeliveryDetails CompanyDetail { get; set; }

        public DateTime? ExpectedDate { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public int? ExWorksDays { get; set; }

        public DateTime? PoConfirmationDate { get; set; }

        /// <summary>
        /// Status and PreviousStatus each come as an ID plus its text. Both halves are set
        /// independently, so they only match if the filling code keeps them in step.
        /// </summary>
        public string StatusId { get; set; }

        public string Status { get; set; }

        public string PreviousStatusId { get; set; }

        public string PreviousStatus { get; set; }

        public DateTime? OrderDate { get; set; }

        public DateTime? SupplierDeliveredDate { get; set; }

        public int? AccessoryWorkAttributeValue { get; set; }
    }
}
