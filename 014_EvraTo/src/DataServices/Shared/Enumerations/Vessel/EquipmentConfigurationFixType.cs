/*
 * Lists the equipment configuration fix operations, each with a descriptive Name for display.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EquipmentConfigurationFixType
    {
        /// <summary>
        /// Each KeyValue is the member's integer written as text; for example,
        /// RegenerateComponentCodes is 2 with key "2". The two forms match only while both are
        /// edited together.
        /// </summary>
        [EnumValueData(Name = "Generate Code for equipment with no value", KeyValue = "0")]
        GenerateMissedComponentCodes=0,

        [EnumValueData(Name = "Regenerate the equipment count for the Hierarchy Explorer", KeyValue = "1")]
        RegenerateComponentCount = 1,

        [EnumValueData(Name = "Regenerate all equipment codes", KeyValue = "2")]
        RegenerateComponentCodes=2,

        [EnumValueData(Name = "Regenerate Hierarchy component count", KeyValue = "3")]
        RegenerateHierarchyComponentCount=3,
    }
}
