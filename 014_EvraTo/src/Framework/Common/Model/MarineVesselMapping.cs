using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// KeyValue is the business key looked up in stored data, so changing it breaks the match with
    /// existing records. Name is the display text and may contain spaces.
    /// </summary>
    [EnumValueDataAttribute()]
    public enum MarineVesselMapping
    {
        /// <summary>
        /// MOC Library Document Mapping
        /// Document Category : GLAS00000289 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "MOCLibraryVesselMapping", KeyValue = "GLAS00000289")]
        MOCLibraryVesselMapping,

        /// <summary>
        /// MRTV E-Permit Document Mapping
        /// Document Category : GLAS00000340 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "EPermitVesselMapping", KeyValue = "GLAS00000340")]
        EPermitVesselMapping,

        /// <summary>
        /// Projects Document Mapping
        /// Document Category : GLAS00000510 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "ProjectsVesselMapping", KeyValue = "GLAS00000510")]
        ProjectsVesselMapping,

        /// <summary>
        /// Document Manager Document Mapping
        /// Document Category : GLAS00000513 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "DocumentManagerVesselMapping", KeyValue = "GLAS00000513")]
        DocumentManagerVesselMapping,

        /// <summary>
        /// Document Manager File and Vessel Mapping
        /// Mapping Category : GLAS00000589 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "Document Manager File and Vessel Mapping", KeyValue = "GLAS00000589")]
        DocumentManagerFileVesselMapping,

        /// <summary>
        /// Inspection Type Master - PMS Module
        /// Document Catetgory : MRAA00000189 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "Inspection Type Vessel Mapping", KeyValue = "MRAA00000189")]
        InspectionTypeVesselMapping,

        /// <summary>
        /// PMS Job Request Vessel Mapping
        /// Document Category : MRAA00000186 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "PMS Job Request Vessel Mapping", KeyValue = "MRAA00000186")]
        PMSJobRequestVesselMapping,

        /// <summary>
        /// PMS Job Vessel Mapping
        /// Document Category : MRAA00000192 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "PMS Job Vessel Mapping", KeyValue = "MRAA00000192")]
        PMSJobVesselMapping,

        /// <summary>
        /// Inspection Template Vessel Mapping
        /// Document Category : MRAA00000195 - any value
        /// </summary>
        [EnumValueDataAttribute(Name = "Inspection Template Vessel Mapping", KeyValue = "MRAA00000195")]
        InspectionTemplateVesselMapping,

        [EnumValueData(Name = "EPermit", KeyValue = "EPermit")]
        EPermit,

        [EnumValueData(Name = "MOC", KeyValue = "MOC")]
        MOC,

        [EnumValueData(Name = "MOCLibrary", KeyValue = "MOCLibrary")]
        MOCLibrary,

        [EnumValueData(Name = "MocLibrary", KeyValue = "MocLibrary")]
        MocLibrary,

        [EnumValueData(Name = "Project", KeyValue = "Project")]
        Project,

        [EnumValueData(Name = "AddDocument", KeyValue = "AddDocument")]
        AddDocument,

        [EnumValueData(Name = "DM", KeyValue = "DM")]
        DM,

        [EnumValueData(Name = "DocumentMap", KeyValue = "DocumentMap")]
        DocumentMap,

        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both,

        [EnumValueData(Name = "InspectionsMapping", KeyValue = "InspectionsMapping")]
        InspectionsMapping,

        [EnumValueData(Name = "MarineElementReviewMOCLibrary", KeyValue = "MarineElementReviewMOCLibrary")]
        MarineElementReviewMOCLibrary,

        [EnumValueData(Name = "MarineMaintainerInspection", KeyValue = "MarineMaintainerInspection")]
        MarineMaintainerInspection
    }
}
