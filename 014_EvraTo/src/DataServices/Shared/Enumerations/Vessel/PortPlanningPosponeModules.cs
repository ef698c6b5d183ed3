/*
 * Names the modules tied to port planning postponement. Every key equals its identifier, and only
 * DefectManager has a different Name, "Defect Manager" with a space.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PortPlanningPosponeModules
    {
        [EnumValueData(Name = "LandingForm", KeyValue = "LandingForm")]
        LandingForm,

        [EnumValueData(Name = "PortActivity", KeyValue = "PortActivity")]
        PortActivity,

        [EnumValueData(Name = "Certificate", KeyValue = "Certificate")]
        Certificate,

        [EnumValueData(Name = "Inspection", KeyValue = "Inspection")]
        Inspection,

        [EnumValueData(Name = "Defect Manager", KeyValue = "DefectManager")]
        DefectManager,
    }
}
