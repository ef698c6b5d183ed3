using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Data type of an attribute value. This is a separate code set from
    /// AdditionalDetailResponseType, even though some labels overlap.
    /// </summary>
    public enum AttributeDataTypeEnum
    {

        [EnumValueData(Name = "Text", KeyValue = "GLAS00000218")]
        Text,

        [EnumValueData(Name = "Numeric", KeyValue = "GLAS00000219")]
        Numeric,

        [EnumValueData(Name = "Boolean", KeyValue = "GLAS00000220")]
        Boolean,

        [EnumValueData(Name = "Date", KeyValue = "GLAS00000221")]
        Date
    }
}
