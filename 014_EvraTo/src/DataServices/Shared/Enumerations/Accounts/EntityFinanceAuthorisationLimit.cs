/*
 * Lists twenty-six limit names in five groups: an unprefixed group and P, S and Sc groups of five
 * each, then a J group of six. Each member's EnumValueData Name spells the member out with spaces,
 * and its KeyValue repeats the member name. Integer values follow declaration order, so each group
 * starts five above the one before.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The finance authorisation limits of an accounting entity; the key is its code.
    /// </summary>
    public enum EntityFinanceAuthorisationLimit
    {
        /// <summary>
        /// Limit1Name to Limit5Name hold 0 to 4. Within any group, limit n sits at the group's
        /// first value plus n minus 1. Inserting a name inside a group shifts every later value.
        /// </summary>
        [EnumValueData(Name = "Limit 1 Name", KeyValue = "Limit1Name")]
        Limit1Name,

        [EnumValueData(Name = "Limit 2 Name", KeyValue = "Limit2Name")]
        Limit2Name,

        [EnumValueData(Name = "Limit 3 Name", KeyValue = "Limit3Name")]
        Limit3Name,

        [EnumValueData(Name = "Limit 4 Name", KeyValue = "Limit4Name")]
        Limit4Name,

        [EnumValueData(Name = "Limit 5 Name", KeyValue = "Limit5Name")]
        Limit5Name,

        [EnumValueData(Name = "P Limit 1 Name", KeyValue = "PLimit1Name")]
        PLimit1Name,

        [EnumValueData(Name = "P Limit 2 Name", KeyValue = "PLimit2Name")]
        PLimit2Name,

        [EnumValueData(Name = "P Limit 3 Name", KeyValue = "PLimit3Name")]
        PLimit3Name,

        [EnumValueData(Name = "P Limit 4 Name", KeyValue = "PLimit4Name")]
        PLimit4Name,

        [EnumValueData(Name = "P Limit 5 Name", KeyValue = "PLimit5Name")]
        PLimit5Name,

        /// <summary>
        /// The S group starts at 10, so SLimit3Name is 10 + 3 - 1 = 12.
        /// </summary>
        [EnumValueData(Name = "S Limit 1 Name", KeyValue = "SLimit1Name")]
        SLimit1Name,

        [EnumValueData(Name = "S Limit 2 Name", KeyValue = "SLimit2Name")]
        SLimit2Name,

        [EnumValueData(Name = "S Limit 3 Name", KeyValue = "SLimit3Name")]
        SLimit3Name,

        [EnumValueData(Name = "S Limit 4 Name", KeyValue = "SLimit4Name")]
        SLimit4Name,

        [EnumValueData(Name = "S Limit 5 Name", KeyValue = "SLimit5Name")]
        SLimit5Name,

        [EnumValueData(Name = "Sc Limit 1 Name", KeyValue = "ScLimit1Name")]
        ScLimit1Name,

        [EnumValueData(Name = "Sc Limit 2 Name", KeyValue = "ScLimit2Name")]
        ScLimit2Name,

        [EnumValueData(Name = "Sc Limit 3 Name", KeyValue = "ScLimit3Name")]
        ScLimit3Name,

        [EnumValueData(Name = "Sc Limit 4 Name", KeyValue = "ScLimit4Name")]
        ScLimit4Name,

        [EnumValueData(Name = "Sc Limit 5 Name", KeyValue = "ScLimit5Name")]
        ScLimit5Name,

        /// <summary>
        /// The J group starts at 20 and has a sixth entry, so JLimit6Name is 25, the highest value.
        /// A member added at the end would take 26.
        /// </summary>
        [EnumValueData(Name = "J Limit 1 Name", KeyValue = "JLimit1Name")]
        JLimit1Name,

        [EnumValueData(Name = "J Limit 2 Name", KeyValue = "JLimit2Name")]
        JLimit2Name,

        [EnumValueData(Name = "J Limit 3 Name", KeyValue = "JLimit3Name")]
        JLimit3Name,

        [EnumValueData(Name = "J Limit 4 Name", KeyValue = "JLimit4Name")]
        JLimit4Name,

        [EnumValueData(Name = "J Limit 5 Name", KeyValue = "JLimit5Name")]
        JLimit5Name,

        [EnumValueData(Name = "J Limit 6 Name", KeyValue = "JLimit6Name")]
        JLimit6Name
    }
}
