using System;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    /// <summary>
    /// One attribute value row. TextValue holds the value as text whatever the attribute's type.
    /// IsDeleted is carried on the row, so deleted rows can appear unless filtered.
    /// </summary>
    public class MOCLibraryAttributeDetailResponse
    {
        /// <summary>
        /// Unique identifier for the MOC Library attribute
        /// </summary>
        public string MsaId { get; set; }

        /// <summary>
        /// Unique identifier of Vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Unique identifier for the change description attribute ID
        /// </summary>
        public string MoaId { get; set; }

        /// <summary>
        /// Unique identifier for the Change Type
        /// </summary>
        public string SsmId { get; set; }

        /// <summary>
        /// Unique identifier for the Activation Status
        /// </summary>
        public string ReferenceId { get; set; }

        /// <summary>
        /// Text Value of the column indicated by ID
        /// </summary>
        public string TextValue { get; set; }

        /// <summary>
        /// Indicates if the attribute has been deleted
        /// </summary>
        public bool IsDeleted { get; set; }



        /// <summary>
        /// Attribute description for corresponding Id
        /// </summary>
        public string AttributeDescription { get; set; }

    }
}
