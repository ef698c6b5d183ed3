/*
 * Carries memo details for a vessel sales invoice: email parameters from the purchasing contracts,
 * a rejection flag and the id of the memo replied to.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselSalesInvoiceMemoDetail
    {
        [DataMember]
        public MemoEmailParameters EmailParameters { get; set; }
        [DataMember]
        public bool IsMemoCreatedForInvoiceRejection { get; set; }
        [DataMember]
        public string RepliedToMemoId { get; set; }
    }
}
