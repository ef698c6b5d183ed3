/*
 * One seniority assumption row tying a rank, a seniority and a vessel group under a header id,
 * with a default flag and an optional cost.
 */
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CrewSeniorityAssumDetail
    {


        [DataMember]
        public string HeaderId { get; set; }

        [DataMember]
        public string RankId { get; set; }

        [DataMember]
        public string SeniorityId { get; set; }

        [DataMember]
        public string VesselGroupId { get; set; }

        [DataMember]
        public bool IsSeniorityDefault { get; set; }

        /// <summary>
        /// SeniorityCost is nullable, so null stays distinct from a cost of 0.
        /// </summary>
        [DataMember]
        public decimal? SeniorityCost { get; set; }

        [DataMember]
        public string SeniorityDetailId { get; set; }

    }
}
