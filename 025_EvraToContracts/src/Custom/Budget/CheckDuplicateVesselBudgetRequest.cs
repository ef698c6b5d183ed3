/*
 * Request to check for an existing budget for one vessel, company and year; if BudgetYear is
 * missing it deserializes as 0.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CheckDuplicateVesselBudgetRequest
    {
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public int BudgetYear { get; set; }
    }
}
