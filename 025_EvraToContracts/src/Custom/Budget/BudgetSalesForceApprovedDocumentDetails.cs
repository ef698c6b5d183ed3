/*
 * Data contract for one approved document version linked to a budget and a bid request. It also
 * carries processing results: an upload flag, an error message and a log id. Some facts appear
 * twice, once as a string and once as a typed value.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetSalesForceApprovedDocumentDetails
    {
        [DataMember]
        public string BudId { get; set; }
        [DataMember]
        public string ContentVersionId { get; set; }
        [DataMember]
        public string ContentDocumentId { get; set; }
        /// <summary>
        /// This is independent of IsLatest, just as dtLastModifiedDate is independent of
        /// LastModifiedDate. All four are plain auto-properties, so setting one never updates its
        /// partner, and callers must keep each pair consistent.
        /// </summary>
        [DataMember]
        public bool boolIsLatest { get; set; }
        [DataMember]
        public string IsLatest { get; set; }
        [DataMember]
        public string ApprovalStage { get; set; }
        [DataMember]
        public string IsApproved { get; set; }
        [DataMember]
        public string LastModifiedDate { get; set; }
        [DataMember]
        public DateTime dtLastModifiedDate { get; set; }
        [DataMember]
        public string VersionNumber { get; set; }
        [DataMember]
        public string LinkedEntityId { get; set; }
        [DataMember]
        public string BidRequestId { get; set; }
        [DataMember]
        public string SFBidRequestId { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public string LogId { get; set; }
        [DataMember]
        public bool IsUploadedOnSf { get; set; }
        [DataMember]
        public string ErrorMsg { get; set; }
        [DataMember]
        public string SFBidReqName { get; set; }
        public BudgetSalesForceApprovedDocumentDetails() { }
    }
}
