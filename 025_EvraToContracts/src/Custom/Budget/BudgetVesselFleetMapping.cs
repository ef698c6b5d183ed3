/*
 * Data contract mapping a vessel to a company and fleet, with the company and fleet names and the
 * fleet type. It also carries BudIdCount, a non-nullable count that reads 0 when absent.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetVesselFleetMapping
    {
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string CmpId { get; set; }
        [DataMember]
        public string CmpName { get; set; }
        [DataMember]
        public string FltId { get; set; }
        [DataMember]
        public string FltDesc { get; set; }
        [DataMember]
        public string FltType { get; set; }
        [DataMember]
        public int BudIdCount { get; set; }
        public BudgetVesselFleetMapping(){}

    }
}
