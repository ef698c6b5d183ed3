/*
 * Sentinel sub-modules with display names and key codes. The last member's key falls outside the
 * consecutive run used by the first five, so keys cannot be computed from member position.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public enum SentinelSubModuleEnum
    {
        [EnumValueData(Name = "Technical Offhire", KeyValue = "SNTL00000001")]
        TechnicalOffhire,
        [EnumValueData(Name = "Crew Accidents", KeyValue = "SNTL00000002")]
        CrewAccidents,
        [EnumValueData(Name = "Incidents", KeyValue = "SNTL00000003")]
        Incidents,
        [EnumValueData(Name = "Port State Control", KeyValue = "SNTL00000004")]
        PortStateControl,
        [EnumValueData(Name = "Oil Major Vetting", KeyValue = "SNTL00000005")]
        OilMajorVetting,
        [EnumValueData(Name = "ShipSure Usage", KeyValue = "SNTL00000400")]
        ShipSureUsage,
    }
}
