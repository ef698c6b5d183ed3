/*
 * Carries crew change details with a lineup and vessel status, like the B2B request but without
 * port, vessel name or auto-create options.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewChangeServiceRequest
    {
        public List<EvraTo.Contracts.Custom.Crew.CrewChangeDetail> CrewChangeDetails { get; set; }
        public string LineupId { get; set; }
        public bool IsCrewChangeForVesselOnborad { get; set; }
        /// <summary>
        /// A plain bool, so the lineup is not marked inactive unless this is set to true.
        /// </summary>
        public bool MarkLineupAsInactive { get; set; }
        public string VesselStatusId { get; set; }
    }
}
