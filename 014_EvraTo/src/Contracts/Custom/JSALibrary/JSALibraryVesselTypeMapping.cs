using System;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// JSA Library Vessel Type mapping
    /// </summary>
    public class JSALibraryVesselTypeMapping
    {
        /// <summary>
        /// Vessel Type Mapping Id
        /// </summary>
        public string MvtId { get; set; }
        /// <summary>
        /// Vessel Generic Type Id
        /// </summary>
        public string VgtId { get; set; }
        /// <summary>
        /// Vessel Type Id
        /// </summary>
        public string VtyId { get; set; }
        /// <summary>
        /// Source Id
        /// </summary>
        public string SourceId { get; set; }
        /// <summary>
        /// VLK Association Type Id
        /// </summary>
        public string VlkAssociationTypeId { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
