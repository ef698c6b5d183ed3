/*
 * Groups one mother vessel with a list of daughter vessels, each given as a vessel id and name
 * pair in CraftHeaderDetailsResponse.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    public class VesselHeaderCraftDetailsResponse
    {
        /// <summary>
        /// Get/Set MotherVessel
        /// </summary>
        public CraftHeaderDetailsResponse MotherVessel { get; set; }

        /// <summary>
        /// Get/Set DaughterVessel
        /// </summary>
        public List<CraftHeaderDetailsResponse> DaughterVessels { get; set; }
    }
}
