/*
 * Answers an IMO lookup: IsImoExists is nullable, so it can be left unset, and
 * VesselSummaryDetails holds VesselSummary entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Contracts.Custom.Vessel
{
    [DataContract]
    public class VesselImoDetail
    {
        [DataMember]
        public bool? IsImoExists { get; set; }
        [DataMember]
        public List<VesselSummary> VesselSummaryDetails { get; set; }
    }
}
