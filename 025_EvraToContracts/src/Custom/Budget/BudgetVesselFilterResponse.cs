/*
 * Data contract returning an id with a minimum and maximum vessel age; both ages are nullable, so
 * either bound may be absent.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetVesselFilterResponse
    {
        [DataMember]
        public string BvaId { get; set; }
        [DataMember]
        public int? VesMinAge { get; set; }
        [DataMember]
        public int? VesMaxAge { get; set; }
        public BudgetVesselFilterResponse() { }
    }
}
