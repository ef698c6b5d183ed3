/*
 * Kinds of part, each keyed by a SYST code string. The exception is Component, whose KeyValue is
 * its own name, so code that reads these keys must expect both forms.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public enum PartType
    {
        [EnumValueData(Name = "Spare", KeyValue = "SYST00000197")]
        Spare,
        [EnumValueData(Name = "Consumable", KeyValue = "SYST00000198")]
        Consumable,
        [EnumValueData(Name = "Tools and jigs", KeyValue = "SYST00000199")]
        ToolsAndJigs,
        [EnumValueData(Name = "Service", KeyValue = "SYST00000200")]
        Service,
        [EnumValueData(Name = "Lube Oil", KeyValue = "SYST00000424")]
        LubeOil,
        [EnumValueData(Name = "Component", KeyValue = "Component")]
        Component
    }
}
