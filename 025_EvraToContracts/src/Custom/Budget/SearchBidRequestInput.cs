/*
 * Search criteria for bid requests: multi-value lists of statuses, vessel types, sub types,
 * management types and clients, plus a bid request number, a budget year range and a budget type
 * source.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class SearchBidRequestInput
    {
        #region Properties

        [DataMember]
        public List<string> BidRequestStatuses { get; set; }

        [DataMember]
        public List<string> VesselTypes { get; set; }

        [DataMember]
        public List<string> VesselSubTypes { get; set; }

        [DataMember]
        public List<string> ManagementTypes { get; set; }

        [DataMember]
        public List<string> Clients { get; set; }

        [DataMember]
        public string BidRequestNumber { get; set; }

        /// <summary>
        /// Both year bounds are nullable, so either one can be sent as null.
        /// </summary>
        [DataMember]
        public int? BudgetFromYear { get; set; }

        [DataMember]
        public int? BudgetToYear { get; set; }

        [DataMember]
        public string BudgetTypeSource { get; set; }

        #endregion
    }
}
