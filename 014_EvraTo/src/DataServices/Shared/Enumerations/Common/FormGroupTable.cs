/*
 * Defines three form table kinds, Forms 0, ReportForms 1 and ReportFormLibrary 2, each tagged with
 * a Name and a KeyValue that repeats the identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Form Group Table.
    /// </summary>
    public enum FormGroupTable
    {
        [EnumValueData(Name = "Forms", KeyValue = "Forms")]
        Forms,

        [EnumValueData(Name = "Report Forms", KeyValue = "ReportForms")]
        ReportForms,

        [EnumValueData(Name = "Report Form Library", KeyValue = "ReportFormLibrary")]
        ReportFormLibrary
    }
}
