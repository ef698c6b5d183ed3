using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The inspection types the office inspection screens single out, keyed by their inspection
    /// type id (Port State Control's as Shared's InspectionType gives it, the templates' by their
    /// number; the others no file gives, so their key is their name).
    /// </summary>
    public enum InspectionTypes
    {
        [EnumValueData(Name = "OVID", KeyValue = "OVID")]
        OVID,

        [EnumValueData(Name = "IMCA", KeyValue = "IMCA")]
        IMCA,

        [EnumValueData(Name = "OMV", KeyValue = "OMV")]
        OMV,

        [EnumValueData(Name = "Port State Control", KeyValue = "10")]
        PortStateControl,

        [EnumValueData(Name = "Vessel Visit", KeyValue = "VesselVisit")]
        VesselVisit,

        [EnumValueData(Name = "Safety Assessment", KeyValue = "SafetyAssessment")]
        SafetyAssessment,

        [EnumValueData(Name = "OMV Inspection", KeyValue = "OmvInspection")]
        OmvInspection,

        [EnumValueData(Name = "Inspection Template 17", KeyValue = "17")]
        Insp_Template_17,

        [EnumValueData(Name = "Inspection Template 8", KeyValue = "8")]
        Insp_Template_8,

        [EnumValueData(Name = "PSC Inspection Deficiency", KeyValue = "10")]
        PSC_InspectionDefinency,

        [EnumValueData(Name = "Cyber Audit", KeyValue = "CYBER_AUDIT")]
        CYBER_AUDIT
    }
}
