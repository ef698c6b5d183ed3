/*
 * Reports whether a bid request status update succeeded, with an optional result message code.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class UpdateShipsureBidRequestStatusResponse 
    {
        [DataMember]
        public bool IsSuccessful { get; set; }

        [DataMember]
        public BudgetResultSetDescription? ResultMessage { get; set; }
    }
}
