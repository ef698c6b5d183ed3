/*
 * Names four kinds of catalogue section, each with a display Name and a matching KeyValue. Values
 * come from order, MainSection = 0 through Sub = 3, so MainSection is the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Catalog Section Type.
    /// </summary>
    public enum CatalogSectionType
    {
        [EnumValueData(Name = "Main Section", KeyValue = "MainSection")]
        MainSection,

        [EnumValueData(Name = "Child Section", KeyValue = "ChildSection")]
        ChildSection,

        [EnumValueData(Name = "Section", KeyValue = "Section")]
        Section,

        [EnumValueData(Name = "Sub", KeyValue = "Sub")]
        Sub
    }
}
