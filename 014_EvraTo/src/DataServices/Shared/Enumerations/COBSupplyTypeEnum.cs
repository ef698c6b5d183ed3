using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// The supply types of a crew member added on board; the key is the supply type id (OblIdSupplyType).
    /// </summary>
    public enum COBSupplyTypeEnum
    {
        [EnumValueData(Name = "Permanent", KeyValue = "Permanent")]
        Permanent,

        [EnumValueData(Name = "Relief", KeyValue = "Relief")]
        Relief,

        [EnumValueData(Name = "Supernumerary", KeyValue = "Supernumerary")]
        Supernumerary,

        [EnumValueData(Name = "Agency", KeyValue = "Agency")]
        Agency,

        [EnumValueData(Name = "Joiner", KeyValue = "Joiner")]
        Joiner,

        [EnumValueData(Name = "OBL", KeyValue = "OBL")]
        OBL,

        [EnumValueData(Name = "Offshore", KeyValue = "Offshore")]
        Offshore,

        [EnumValueData(Name = "SPR", KeyValue = "SPR")]
        SPR
    }
}
