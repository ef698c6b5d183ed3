/*
 * Defines four modules numbered 0 to 3; Purchasing (1) and Purchases (2) are separate members with
 * separate keys, and Finance, at 0, is the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum ModuleEnum
    {
        [EnumValueData(Name = "Finance", KeyValue = "Finance")]
        Finance,

        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing,

        [EnumValueData(Name = "Purchases", KeyValue = "Purchases")]
        Purchases,

        [EnumValueData(Name = "Accounts", KeyValue = "Accounts")]
        Accounts
    }
}
