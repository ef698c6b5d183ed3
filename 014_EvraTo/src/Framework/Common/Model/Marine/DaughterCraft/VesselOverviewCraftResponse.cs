using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// A vessel with its mother vessel and daughter craft. MotherVessel and DaughterVessels stay
    /// null until set.
    /// </summary>
    public class VesselOverviewCraftResponse
    {
        /// <summary>
        /// Get/Set Vessel PK
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get/Set Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Get/Set Mother Vessel
        /// </summary>
        public CraftHeaderDetailsResponse MotherVessel { get; set; }

        /// <summary>
        /// Get/Set Daughter Vessel
        /// </summary>
        public List<CraftHeaderDetailsResponse> DaughterVessels { get; set; }
    }
}
