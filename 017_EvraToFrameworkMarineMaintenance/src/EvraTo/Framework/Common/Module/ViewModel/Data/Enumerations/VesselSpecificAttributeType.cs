using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Vessel specific attribute settings the inspection maintainer reads; the key is the VlkId
    /// of the setting row.
    /// </summary>
    public enum VesselSpecificAttributeType
    {
        [EnumValueData(Name = "SHIP TYPE INCLUDED INSPECTION MAINTAINER", KeyValue = "SHIP_TYPE_INCLUDED_INSPECTION_MAINTAINER")]
        SHIP_TYPE_INCLUDED_INSPECTION_MAINTAINER
    }
}
