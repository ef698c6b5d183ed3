/*
 * Lists restriction comparison operators. The first four carry the symbol as Name and a word as
 * key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RestrictionOperator
    {
        [EnumValueData(Name = "<", KeyValue = "LessThan")]
        LessThan,
        [EnumValueData(Name = "<=", KeyValue = "LessThanEqual")]
        LessThanEqual,
        [EnumValueData(Name = ">", KeyValue = "GreaterThan")]
        GreaterThan,
        [EnumValueData(Name = ">=", KeyValue = "GreaterThanEqual")]
        GreaterThanEqual,
        /// <summary>
        /// Greater and GreaterThan are distinct values, 4 and 2, with different keys, so a test for
        /// one does not match the other.
        /// </summary>
        [EnumValueData(Name = "Greater", KeyValue = "Greater")]
        Greater,
        [EnumValueData(Name = "Greateror Equal", KeyValue = "GreaterorEqual")]
        GreaterorEqual,
        [EnumValueData(Name = "Lesser", KeyValue = "Lesser")]
        Lesser,
        [EnumValueData(Name = "Lesseror Equal", KeyValue = "LesserorEqual")]
        LesserorEqual
    }
}
