using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The location type of a port call. Port stores "PRT", as the port maintainer's location
    /// types give it; no file gives the at-sea key, so it is the member's name.
    /// </summary>
    public enum PortLocationType
    {
        [EnumValueData(Name = "Port", KeyValue = "PRT")]
        Port,

        [EnumValueData(Name = "At Sea", KeyValue = "AtSea")]
        AtSea
    }
}
