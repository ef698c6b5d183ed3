/*
 * Three catalogue states, Active 0, Expired 1 and InProgress 2, each with a spaced Name and a
 * KeyValue equal to its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Catalogue Status Enum.
    /// </summary>
    public enum CatalogueStatusEnum
    {
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress
    }
}
