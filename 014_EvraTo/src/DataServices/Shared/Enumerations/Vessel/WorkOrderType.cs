using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Work Order Type.
    /// </summary>
    public enum WorkOrderType
    {
        [EnumValueData(Name = "PPM", KeyValue = "PPM")]
        PPM
    }
}
