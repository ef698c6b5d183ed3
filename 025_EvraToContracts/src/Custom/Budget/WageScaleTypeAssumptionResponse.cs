/*
 * One wage assumption result: the crew complement, rank, wage group, nationality and seniority it
 * applies to, and its cost, which may be null.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class WageScaleTypeAssumptionResponse
    {
        [DataMember]
        public string CrewComplementId { get; set; }

        [DataMember]
        public string RankId { get; set; }

        [DataMember]
        public string WageGroupId { get; set; }

        [DataMember]
        public string NationalityId { get; set; }

        [DataMember]
        public string SeniorityId { get; set; }

        [DataMember]
        public decimal? WageAssumptionCost { get; set; }
    }
}
