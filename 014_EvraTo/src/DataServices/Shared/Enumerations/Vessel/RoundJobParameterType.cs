/*
 * Three round job parameter types, values 0 to 2. Text and Numeric have coded keys, and String
 * uses its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RoundJobParameterType
    {
        [EnumValueData(Name = "Text", KeyValue = "SYST00000155")]
        Text,
        [EnumValueData(Name = "Numeric", KeyValue = "SYST00000156")]
        Numeric,
        [EnumValueData(Name = "String", KeyValue = "String")]
        String
    }
}
