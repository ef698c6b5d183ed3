/*
 * Records, for one order, the date and the user for each stage: creation, request, authorisation,
 * ordering, expected delivery, receipt, and the enquiry and quote stages. Every date is nullable,
 * so a stage that has no value stays null.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class OrderTrackerDetail
    {
        public DateTime? CreatedDate { get; set; }
        public DateTime? RequestedDate { get; set; }
        public DateTime? AuthoriseDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? DueForDeliveryDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Nullable enum from the Common enumerations, so no event type can be recorded as null.
        /// </summary>
        public OrderAuditLogEventType? AetId { get; set; }
        public string CreatedBy { get; set; }
        public string RequestedBy { get; set; }
        public string AuthoriseBy { get; set; }
        public string OrderedBy { get; set; }
        public string ExpectedDeliveryBy { get; set; }
        public string ClosedBy { get; set; }
        /// <summary>
        /// Plain int, 0 when unset.
        /// </summary>
        public int RowNumber { get; set; }
        public DateTime? ConvertToEnquiryDate { get; set; }
        public DateTime? EnquiryInProgressDate { get; set; }
        public DateTime? QuoteAvailableDate { get; set; }
        public string ConvertToEnquiryBy { get; set; }
        public string EnquiryInProgressBy { get; set; }
        public string QuoteAvailableBy { get; set; }
    }
}
