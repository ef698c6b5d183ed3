/*
 * Names a budget by identifier, vessel IMO number and year; BudgetYear is a plain int, so an
 * omitted year arrives as 0.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ExistingBudgetDetailRequest
    {
        [DataMember]
        public string BudgetId { get; set; }
        [DataMember]
        public string VesselImoNumber { get; set; }
        [DataMember]
        public int BudgetYear { get; set; }
    }
}
