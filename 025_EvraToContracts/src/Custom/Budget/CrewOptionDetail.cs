/*
 * Names one crew option by OptionId and OptionNumber and gives officer and rating nationalities,
 * all as strings.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CrewOptionDetail
    {
        [DataMember]
        public string OptionId { get; set; }

        [DataMember]
        public string OptionNumber { get; set; }

        [DataMember]
        public string OfficerNationality { get; set; }

        [DataMember]
        public string RatingNationality { get; set; }
    }
}
