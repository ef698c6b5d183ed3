/*
 * Declares six company types, each given a Name and a KeyValue text through EnumValueData; with no
 * explicit numbers they take 0 to 5 in declaration order, so reordering them changes every integer
 * value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Company Type Priority Enum.
    /// </summary>
    public enum CompanyTypePriorityEnum
    {
        [EnumValueData(Name = "SIFCO", KeyValue = "SIFCO")]
        SIFCO,

        [EnumValueData(Name = "SOM", KeyValue = "SOM")]
        SOM,

        [EnumValueData(Name = "SMS", KeyValue = "SMS")]
        SMS,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "MSMC", KeyValue = "MSMC")]
        MSMC,

        [EnumValueData(Name = "Evra To", KeyValue = "EvraTo")]
        EvraTo
    }
}
