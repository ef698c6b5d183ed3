/*
 * One row of bid request search results. It holds the ids and number, status, client, management
 * and vessel type names with their ids, owner, Salesforce link text and target, created and due
 * dates, budget year, currency, and status colors for display.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System;
    using System.Runtime.Serialization;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    [DataContract]
    public class SearchBidRequestOutput
    {
        #region Properties

        [DataMember]
        public string BidRequestId { get; set; }

        [DataMember]
        public string BidRequestNumber { get; set; }

        /// <summary>
        /// A nullable enum from the shared account enumerations, so a row may have no status.
        /// </summary>
        [DataMember]
        public BidRequestStatus? Status { get; set; }

        [DataMember]
        public string ClientName { get; set; }

        [DataMember]
        public string ManagementType { get; set; }

        [DataMember]
        public string VesselType { get; set; }

        [DataMember]
        public string VesselSubType { get; set; }

        [DataMember]
        public string SalesForceLinkDisplayText { get; set; }

        [DataMember]
        public string SalesForceLink { get; set; }

        [DataMember]
        public string OwnerName { get; set; }

        /// <summary>
        /// Each date comes both as a nullable DateTime and as a ready-made string; the two are set
        /// separately.
        /// </summary>
        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public string StrCreatedDate { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public string StrDueDate { get; set; }

        [DataMember]
        public string VesselSubTypeId { get; set; }

        [DataMember]
        public int BidBudgetYear { get; set; }

        [DataMember]
        public string VesselTypeId { get; set; }

        /// <summary>
        /// Colors are kept as strings, so their format is whatever the producer writes.
        /// </summary>
        [DataMember]
        public string StatusBackColor { get; set; }

        [DataMember]
        public string StatusForeColor { get; set; }

        [DataMember]
        public string BudgetTypeSource { get; set; }

        [DataMember]
        public string Currency { get; set; }

        #endregion
    }
}
