/*
 * Lists environment category codes, each tagged through EnumValueData with a Name and a KeyValue,
 * at explicit values 0 to 14.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentCategoriesType
    {
        [EnumValueData(Name = "CATG", KeyValue = "CATG")]
        CATG=0,

        [EnumValueData(Name = "EQUIP", KeyValue = "EQUIP")]
        EQUIP = 1,

        [EnumValueData(Name = "INPRB", KeyValue = "INPRB")]
        INPRB=2,

        [EnumValueData(Name = "NAME", KeyValue = "NAME")]
        NAME=3,

        [EnumValueData(Name = "INT4", KeyValue = "INT4")]
        INT4=4,

        /// <summary>
        /// For MRPA1 to MRPA5 the Name is descriptive text while the KeyValue keeps the code. For
        /// example, MRPA3 shows "Annex IV-related" but keys as "MRPA3". Every other member has the
        /// same string for Name and KeyValue, so only these five give different results for a
        /// display lookup and a key lookup.
        /// </summary>
        [EnumValueData(Name = "Annex I-related", KeyValue = "MRPA1")]
        MRPA1=5,

        [EnumValueData(Name = "Annex II-related", KeyValue = "MRPA2")]
        MRPA2=6,

        [EnumValueData(Name = "Annex IV-related", KeyValue = "MRPA3")]
        MRPA3=7,

        [EnumValueData(Name = "Annex V-related", KeyValue = "MRPA4")]
        MRPA4=8,

        [EnumValueData(Name = "Annex VI-related", KeyValue = "MRPA5")]
        MRPA5=9,

        [EnumValueData(Name = "MRPI1", KeyValue = "MRPI1")]
        MRPI1=10,

        [EnumValueData(Name = "MRPI2", KeyValue = "MRPI2")]
        MRPI2=11,

        [EnumValueData(Name = "MRPI3", KeyValue = "MRPI3")]
        MRPI3=12,

        [EnumValueData(Name = "MRPI4", KeyValue = "MRPI4")]
        MRPI4=13,

        [EnumValueData(Name = "MRPI5", KeyValue = "MRPI5")]
        MRPI5=14,
    }
}
