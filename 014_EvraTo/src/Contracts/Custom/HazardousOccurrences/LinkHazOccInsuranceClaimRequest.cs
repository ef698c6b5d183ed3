/*
 * Data contract asking to link insurance claims on a vessel: RelatedToId names the record and
 * LinkedInsuranceClaimIds lists the claim ids to attach.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class LinkHazOccInsuranceClaimRequest
    {
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string RelatedToId { get; set; }

        [DataMember]
        public List<string> LinkedInsuranceClaimIds { get; set; }
    }
}
