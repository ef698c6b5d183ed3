/*
 * Four catalogue header states numbered by position, Active = 0 to All = 3. All and None are plain
 * values, not combinations, because no [Flags] applies.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Ent Catalogue Header Status.
    /// </summary>
    public enum EntCatalogueHeaderStatus
    {
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All
    }
}
