/*
 * Sorts document files into five categories, each tagged with a display Name and a two-letter
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Document
{
    public enum DocumentFileCategory
    {
        [EnumValueData(Name = "Witness Statement", KeyValue = "WS")]
        WitnessStatement,

        /// <summary>
        /// The member name is singular while its display Name is plural, so code that uses the
        /// member and code that matches on Name see different spellings.
        /// </summary>
        [EnumValueData(Name = "Photographs", KeyValue = "PT")]
        Photograph,

        [EnumValueData(Name = "Doctors Report", KeyValue = "DC")]
        DoctorsReport,

        [EnumValueData(Name = "Investigation Report", KeyValue = "IR")]
        InvestigationReport,

        [EnumValueData(Name = "Other", KeyValue = "OT")]
        Other
    }
}
