using System;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// JSA Library Vessel Generic Type
    /// </summary>
    public class JSALibraryVesselGenericType
    {
        /// <summary>
        /// Job Id
        /// </summary>
        public string JobId { get; set; }
        /// <summary>
        /// Vessel Generic Type Id
        /// </summary>
        public string VesselGenTypeId { get; set; }
        /// <summary>
        /// Is Partial
        /// </summary>
        public bool IsPartial { get; set; }
        /// <summary>
        /// Vessel Type Id
        /// </summary>
        public string VesselTypeId { get; set; }
    }
}
