/*
 * Carries what is needed to issue an order: the order, receiving company, delivery address and
 * date, notes, transport mode, email flag and manual delivery details.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class IssueEntityOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string CompanyTypeId { get; set; }  

        public string DeliveryAddressId { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public string Notes { get; set; }
        public string CompanyId { get; set; }

        public string TransportMode { get; set; }
        public bool IsEmailCommunication { get; set; }

        /// <summary>
        /// The ManualDelivery fields sit beside DeliveryAddressId; nothing in this type enforces
        /// which set is filled when IsManualDelivery is true.
        /// </summary>
        public bool IsManualDelivery { get; set; }
        public string ManualDeliveryFAO { get; set; }
        public string ManualDeliveryAddress { get; set; }
        public string ManualDeliveryTown { get; set; }
        public string ManualDeliveryPostCode { get; set; }
        public string CountryId { get; set; }
    }
}
