/*
 * Lists the XML report kinds, with Name and KeyValue equal to each identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EumrvXMLEnum
    {
        [EnumValueData(Name = "CO2EmissionReport", KeyValue = "CO2EmissionReport")]
        CO2EmissionReport=0,

        [EnumValueData(Name = "PortEmissionReport", KeyValue = "PortEmissionReport")]
        PortEmissionReport=1,

        [EnumValueData(Name = "VoyageEmissionReport", KeyValue = "VoyageEmissionReport")]
        VoyageEmissionReport=2,

        [EnumValueData(Name = "EmissionReport", KeyValue = "EmissionReport")]
        EmissionReport=3,

        [EnumValueData(Name = "MonitoringPlanReport", KeyValue = "MonitoringPlanReport")]
        MonitoringPlanReport=4,

        /// <summary>
        /// All is an ordinary value 5, not a flags union. The type has no Flags attribute, and
        /// ORing 0 through 4 gives 7, so All can only be recognised by equality.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All=5,
    }
}
