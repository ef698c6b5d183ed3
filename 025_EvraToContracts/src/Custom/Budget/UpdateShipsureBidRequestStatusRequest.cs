/*
 * Asks for the status of one bid request under a budget option to be set to the given status
 * value, which may be null.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class UpdateShipsureBidRequestStatusRequest 
    {
        [DataMember]
        public string BudgetOptionId { get; set; }

        [DataMember]
        public string BidRequestId { get; set; }

        [DataMember]
        public SSBidRequestStatus? BidRequestStatus { get; set; }
    }
}
