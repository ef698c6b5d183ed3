using System;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Row in the unassigned vessels list. VesselAge is a string set by the producer and is not
    /// derived here from BuiltDate, which is nullable.
    /// </summary>
    public class UnassignedVesselsResponse
    {
        /// <summary>
        /// Get/Set VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get/Set Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Get/Set Imo Number
        /// </summary>
        public string ImoNumber { get; set; }

        /// <summary>
        /// Get/Set Vessel Built Date
        /// </summary>
        public DateTime? BuiltDate { get; set; }

        /// <summary>
        /// Get/Set Vessel Size
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Get/Set Vessel Type
        /// </summary>
        public string VesselType { get; set; }

        /// <summary>
        /// Get/Set Vessel Type ID
        /// </summary>
        public string VtyId { get; set; }

        /// <summary>
        /// Get/Set Vessel Age
        /// </summary>
        public string VesselAge { get; set; }
    }
}
