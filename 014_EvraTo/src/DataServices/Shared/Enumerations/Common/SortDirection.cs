/*
 * Two sort orders, each tagged with an EnumValueData whose Name and KeyValue equal the identifier;
 * Ascending is 0 and so the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Sort Direction.
    /// </summary>
    public enum SortDirection
    {
        [EnumValueData(Name = "Ascending", KeyValue = "Ascending")]
        Ascending,

        [EnumValueData(Name = "Descending", KeyValue = "Descending")]
        Descending
    }
}
