/*
 * Comparison operators for inspection types. Each operator's symbol is its display Name, and a
 * code is its KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InspectionTypeMathematicalOperator
    {
        [EnumValueData(KeyValue = "GLAS00000068", Name = ">")]
        GreaterThan = 0,

        [EnumValueData(KeyValue = "GLAS00000069", Name = ">=")]
        GreaterThanOrEqualTo,

        [EnumValueData(KeyValue = "GLAS00000070", Name = "<")]
        SmallerThan,

        [EnumValueData(KeyValue = "GLAS00000071", Name = "<=")]
        SmallerThanOrEqualTo,

        [EnumValueData(KeyValue = "GLAS00000072", Name = "=")]
        EqualTo,
        /// <summary>
        /// Equal has the value 1, the same as GreaterThanOrEqualTo, so the two compare equal. Its
        /// Name and KeyValue are the word "Equal", not EqualTo's "=".
        /// </summary>
        [EnumValueData(Name = "Equal", KeyValue = "Equal")]
        Equal = 1
    }
}
