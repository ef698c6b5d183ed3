/*
 * Lists closure roles at values 1 to 3 and 5 to 8. The first three carry coded keys, and the rest
 * are keyed by their identifiers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum HazOccClosureRoles
    {
        /// <summary>
        /// No member is 0 or 4. Both default(HazOccClosureRoles) and a cast of 4 give values with
        /// no name or attribute.
        /// </summary>
        [EnumValueData(Name = "HSEQ Superintendent", KeyValue = "GLAS00000082")]
        HSEQSuperintendent = 1,

        [EnumValueData(Name = "FLeet Manager", KeyValue = "GLAS00000002")]
        FLeetManager = 2,

        [EnumValueData(Name = "HSEQ Manager", KeyValue = "GLAS00000095")]
        HSEQManager = 3,
        [EnumValueData(Name = "MS Early", KeyValue = "MSEarly")]
        MSEarly = 5,
        [EnumValueData(Name = "MS Final", KeyValue = "MSFinal")]
        MSFinal = 6,
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel = 7,
        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office = 8
    }
}
