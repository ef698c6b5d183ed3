/*
 * Names the Sentinel model's dimensions, pairing each with a display name and a key code.
 * FleetModuleHealth is an alias that reuses Overall's integer and attribute.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public enum SentinelModelDimension
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Overall", KeyValue = "SNTL10000000")]
        Overall,
        /// <summary>
        /// Key codes do not follow member order: Certificates has integer 1, but its key ends in
        /// 04. Mapping to data must therefore go through KeyValue, not the integer.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Certificates", KeyValue = "SNTL10000004")]
        Certificates,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Crew Strength", KeyValue = "SNTL10000003")]
        CrewStrength,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Environmental", KeyValue = "SNTL10000009")]
        Environmental,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "HazOcc", KeyValue = "SNTL10000001")]
        HazOcc,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Inspections", KeyValue = "SNTL10000002")]
        Inspections,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Management", KeyValue = "SNTL10000005")]
        Management,
        /// <summary>
        /// The display name uses an ampersand where the member name spells it out, so matching on
        /// text has to use the attribute's Name.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "OPEX & Procurement", KeyValue = "SNTL10000010")]
        OPEXAndProcurement,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Safety Culture", KeyValue = "SNTL10000007")]
        SafetyCulture,
        /// <summary>
        /// The member of the same name in SentinelSubModuleEnum has the same display name but a
        /// different key, so the display name alone does not tell the two apart.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "ShipSure Usage", KeyValue = "SNTL10000008")]
        ShipSureUsage,
        /// <summary>
        /// The fleet pages' name for the overall dimension.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Overall", KeyValue = "SNTL10000000")]
        FleetModuleHealth = Overall,
    }
}
