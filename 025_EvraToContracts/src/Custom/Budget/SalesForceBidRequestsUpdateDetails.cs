/*
 * Pairs a local bid request id and number, which are supplied as input, with the Salesforce fields
 * returned for it: its Salesforce id, won flag, stage and last modified date.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SalesForceBidRequestsUpdateDetails
    {
        #region Properties

        #region InputRequired

        [DataMember]
        public string BidRequestId { get; set; }

        [DataMember]
        public string BidRequestNumber { get; set; }
        #endregion  // InputRequired

        #region  Response

        [DataMember]
        public string SFBidRequestId { get; set; }

        /// <summary>
        /// The raw text and typed forms of the won flag and modified date are separate properties;
        /// nothing here converts one into the other.
        /// </summary>
        [DataMember]
        public string StrIsWon { get; set; }

        [DataMember]
        public bool IsWon { get; set; }

        [DataMember]
        public string StageName { get; set; }

        [DataMember]
        public string StrLastModifiedDate { get; set; }

        [DataMember]
        public DateTime LastModifiedDate { get; set; }

        #endregion  // Response

        #endregion
    }
}
