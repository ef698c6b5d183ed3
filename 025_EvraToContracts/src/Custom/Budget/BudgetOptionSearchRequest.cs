/*
 * Filter set for searching budget options by bid request number, vessel, sub vessel, client, year,
 * won state and status.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOptionSearchRequest
    {
        [DataMember]
        public string BidRequestNumber { get; set; }
        /// <summary>
        /// Each list is a nullable reference and IsBidWon is a three-state bool, so a sender can
        /// leave any criterion unset. How null is treated is decided by the receiver.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<string> VesselIds { get; set; }
        [DataMember]
        public System.Collections.Generic.List<string> SubVesselIds { get; set; }
        [DataMember]
        public System.Collections.Generic.List<string> ClientIds { get; set; }
        [DataMember]
        public System.Collections.Generic.List<string> Years { get; set; }
        [DataMember]
        public bool? IsBidWon { get; set; }
        [DataMember]
        public System.Collections.Generic.List<BudgetOptionStatus> BudgetOptionStatus { get; set; }
    }
}
