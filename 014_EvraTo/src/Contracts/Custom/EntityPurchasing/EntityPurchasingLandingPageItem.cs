/*
 * Holds the counts shown for one summary list on the purchasing landing page: orders per stage,
 * state and priority, plus invoice counts, for one accounting company and identifier.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPurchasingLandingPageItem
    {
        /// <summary>
        /// SummaryListType is serialized by enum name; unlike the request types it is not nullable,
        /// so an unset value is the enum default, 0.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public UserMenuItemType SummaryListType { get; set; }

        public string AccountingCompanyId { get; set; }
        public string Identifier { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// All counts are non-nullable ints, so a category with no orders reads 0.
        /// </summary>
        public int RequisitionStageOrderCount { get; set; }
        public int EnquiryStageOrderCount { get; set; }
        public int AuthEnquiryStageOrderCount { get; set; }
        public int PurchaseOrderStageOrderCount { get; set; }

        public int AuthorisationPendingCount { get; set; }
        public int ConfirmedOrderCount { get; set; }
        public int NonConfirmedOrderCount { get; set; }
        public int OverDueOrderCount { get; set; }
        public int OpenOrderCount { get; set; }
        public int HoldOrderCount { get; set; }
        public int CancelOrderCount { get; set; }
        public int LocalPriorityOrderCount { get; set; }
        public int UrgentPriorityOrderCount { get; set; }
        public int NormalPriorityOrderCount { get; set; }
        public int CloseOrderCount { get; set; }
        public int InvoiceCount { get; set; }
        public int DisputedInvoiceCount { get; set; }
        public int UnmactedInvoiceCount { get; set; }
    }
}
