/*
 * Three file formats numbered 1 to 3, whose KeyValue is a file-dialog filter made of a label and a
 * pattern split by a bar; no member is 0.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum FileFormatTypes
    {
        [EnumValueData(Name = "Excel", KeyValue = "Excel(*.xls)|*.xls")]
        FormatTypeExcel = 1,

        [EnumValueData(Name = "MS-Word", KeyValue = "Document(*.doc)|*.doc")]
        FormatTypeMSWord = 2,

        [EnumValueData(Name = "PDF", KeyValue = "PDF(*.pdf)|*.pdf")]
        FormatPDF = 3
    }
}
