/*
 * Groups the crew leaving and joining a vessel in one change as two lists of OBJoinerLeaver, with
 * flags and identifiers that apply to the whole change.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewChangeDetail
    {
        public List<OBJoinerLeaver> OffSigners { get; set; }
        public List<OBJoinerLeaver> OnSigners { get; set; }
        public bool IsChangePersonalRank { get; set; }
        public string VesselId { get; set; }
        public bool IsCrewStructureApplicable { get; set; }
        public bool IsCloseLineup { get; set; }
        public string LnpId { get; set; }
    }
}
