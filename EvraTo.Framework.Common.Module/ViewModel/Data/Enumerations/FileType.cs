using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The document types the document manager asks the server for (templates to offer, document
    /// types to search). The KeyValue of a member is the file extension as the document manager's
    /// file types carry it: lower case with the leading dot (".docx", ".url").
    /// </summary>
    public enum FileType
    {
        [EnumValueData(Name = "Word Document", KeyValue = ".doc")]
        doc,

        [EnumValueData(Name = "Word Document", KeyValue = ".docx")]
        WORD,

        [EnumValueData(Name = "PDF", KeyValue = ".pdf")]
        PDF,

        [EnumValueData(Name = "Document Template", KeyValue = ".dotx")]
        DocumentTemplate
    }
}
