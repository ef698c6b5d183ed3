using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting.Enumeration
{
    /// <summary>
    /// How a container correction's consumption is found; no file gives the keys, so each key is
    /// the member's name.
    /// </summary>
    public enum ConsumptionType
    {
        [EnumValueData(Name = "Measured", KeyValue = "Measured")]
        Measured,

        [EnumValueData(Name = "Calculated", KeyValue = "Calculated")]
        Calculated
    }
}
