/*
 * Lists where defect work takes place. Layover and Drydock carry codes 9 and 10, and AtPort and
 * AtSea carry 36 and 37.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectSiteType
    {
        [EnumValueData(Name = "Layover", KeyValue = "GLAS00000009")]
        Layover,
        [EnumValueData(Name = "Drydock", KeyValue = "GLAS00000010")]
        Drydock,
        [EnumValueData(Name = "At Port", KeyValue = "GLAS00000036")]
        AtPort,
        [EnumValueData(Name = "At Sea", KeyValue = "GLAS00000037")]
        AtSea
    }
}
