/*
 * Carries a crew member's id, a second temporary id, rank id and first and last name as a WCF data
 * contract, all as plain strings.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class LoggedInCrewDetail
    {
        [DataMember]
        public string CrewId { get; set; }
        [DataMember]
        public string CrewIdTemp { get; set; }
        [DataMember]
        public string RnkId { get; set; }
        [DataMember]
        public string CrewFirstName { get; set; }
        [DataMember]
        public string CrewLastName { get; set; }
    }
}
