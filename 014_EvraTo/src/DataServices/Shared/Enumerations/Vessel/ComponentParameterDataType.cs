/*
 * Lists the data types a component parameter can hold. Each KeyValue is the member's implicit
 * integer written as a string, so Date is 4 with key 4, and inserting a member above AlphaNumeric
 * would break that match.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Component Parameter Data Type.
    /// </summary>
    public enum ComponentParameterDataType
    {
        [EnumValueData(Name = "List", KeyValue = "0")]
        List,

        [EnumValueData(Name = "Dropdown", KeyValue = "1")]
        Dropdown,

        [EnumValueData(Name = "Boolean", KeyValue = "2")]
        Boolean,

        [EnumValueData(Name = "Numeric", KeyValue = "3")]
        Numeric,

        [EnumValueData(Name = "Date", KeyValue = "4")]
        Date,

        [EnumValueData(Name = "Alpha Numeric", KeyValue = "5")]
        AlphaNumeric
    }
}
