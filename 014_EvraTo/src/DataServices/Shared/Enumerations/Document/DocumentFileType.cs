/*
 * Lists document file types. Each member carries a display label (Name) and a stored code
 * (KeyValue), which EnumsHelper reads by reflection. A code is turned back into a member by
 * TryGetEnumById or GetEnumById. Both compare each member's KeyValue with case-sensitive string
 * equality and return the first match in value order. Members have no explicit numbers, so each
 * one's integer is its position counting from zero.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Document
{
    /// <summary>
    /// The Document File Type.
    /// </summary>
    public enum DocumentFileType
    {
        /// <summary>
        /// Pdf comes first, so it has the value 0, and default(DocumentFileType), or any unset
        /// field of this type, reads as Pdf.
        /// </summary>
        [EnumValueData(Name = "Pdf", KeyValue = "Pdf")]
        Pdf,

        [EnumValueData(Name = "Bmp", KeyValue = "Bmp")]
        Bmp,

        [EnumValueData(Name = "Jpeg", KeyValue = "Jpeg")]
        Jpeg,

        [EnumValueData(Name = "Jpg", KeyValue = "Jpg")]
        Jpg,

        [EnumValueData(Name = "Png", KeyValue = "Png")]
        Png,

        [EnumValueData(Name = "Text", KeyValue = "Text")]
        Text,

        [EnumValueData(Name = "Zip", KeyValue = "Zip")]
        Zip,

        [EnumValueData(Name = "Docx", KeyValue = "Docx")]
        Docx,

        [EnumValueData(Name = "Doc", KeyValue = "Doc")]
        Doc,

        [EnumValueData(Name = "Bitmap", KeyValue = "Bitmap")]
        Bitmap,

        /// <summary>
        /// PDF is a member separate from Pdf and pdf. Because codes are compared case-sensitively,
        /// GetEnumById("PDF") gives PDF (value 10), "Pdf" gives Pdf (value 0) and "pdf" gives pdf
        /// (value 22). A code such as "pDF" matches none of them, so TryGetEnumById returns null
        /// and GetEnumById throws ArgumentException.
        /// </summary>
        [EnumValueData(Name = "PDF", KeyValue = "PDF")]
        PDF,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "EXCEL", KeyValue = "EXCEL")]
        EXCEL,

        /// <summary>
        /// Name and KeyValue differ here. GetDescription returns "EXCEL OPEN XML" and GetKeyValue
        /// returns "EXCEL_OPEN_XML", so a lookup by code needs the underscore form, and
        /// GetEnumItemFromDescription needs the spaced form.
        /// </summary>
        [EnumValueData(Name = "EXCEL OPEN XML", KeyValue = "EXCEL_OPEN_XML")]
        EXCEL_OPEN_XML,

        [EnumValueData(Name = "WORD DOCX", KeyValue = "WORD_DOCX")]
        WORD_DOCX,

        [EnumValueData(Name = "WORD DOC", KeyValue = "WORD_DOC")]
        WORD_DOC,

        [EnumValueData(Name = "Gif", KeyValue = "Gif")]
        Gif,

        [EnumValueData(Name = "DOC", KeyValue = "DOC")]
        DOC,

        [EnumValueData(Name = "DOCX", KeyValue = "DOCX")]
        DOCX,

        [EnumValueData(Name = "XLS", KeyValue = "XLS")]
        XLS,

        [EnumValueData(Name = "XLSX", KeyValue = "XLSX")]
        XLSX,

        [EnumValueData(Name = "MSS", KeyValue = "MSS")]
        MSS,

        [EnumValueData(Name = "pdf", KeyValue = "pdf")]
        pdf,

        /// <summary>
        /// The label "Word Document" has a space and the code "WordDocument" has none, so each
        /// lookup must be given the form it compares against.
        /// </summary>
        [EnumValueData(Name = "Word Document", KeyValue = "WordDocument")]
        WordDocument,

        [EnumValueData(Name = "wordx", KeyValue = "wordx")]
        wordx,

        [EnumValueData(Name = "TXT", KeyValue = "TXT")]
        TXT,

        [EnumValueData(Name = "doc", KeyValue = "doc")]
        doc,

        [EnumValueData(Name = "docx", KeyValue = "docx")]
        docx,

        [EnumValueData(Name = "Csv", KeyValue = "Csv")]
        Csv,

        [EnumValueData(Name = "Excel97", KeyValue = "Excel97")]
        Excel97,

        [EnumValueData(Name = "Excel", KeyValue = "Excel")]
        Excel,

        [EnumValueData(Name = "Excel Macro", KeyValue = "Excel_Macro")]
        Excel_Macro,

        /// <summary>
        /// PNG, JPG, JPEG and GIF are upper-case counterparts of Png, Jpg, Jpeg and Gif, each with
        /// its own value. A comparison or switch that should treat both spellings alike has to name
        /// both members.
        /// </summary>
        [EnumValueData(Name = "PNG", KeyValue = "PNG")]
        PNG,

        [EnumValueData(Name = "JPG", KeyValue = "JPG")]
        JPG,

        [EnumValueData(Name = "JPEG", KeyValue = "JPEG")]
        JPEG,

        [EnumValueData(Name = "GIF", KeyValue = "GIF")]
        GIF,

        [EnumValueData(Name = "Xls", KeyValue = "Xls")]
        Xls,

        [EnumValueData(Name = "Xlsx", KeyValue = "Xlsx")]
        Xlsx,

        [EnumValueData(Name = "Vcf", KeyValue = "Vcf")]
        Vcf,

        [EnumValueData(Name = "Ppt", KeyValue = "Ppt")]
        Ppt,

        [EnumValueData(Name = "Pptx", KeyValue = "Pptx")]
        Pptx,

        [EnumValueData(Name = "Msg", KeyValue = "Msg")]
        Msg,

        [EnumValueData(Name = "Ost", KeyValue = "Ost")]
        Ost,

        [EnumValueData(Name = "Eml", KeyValue = "Eml")]
        Eml,

        [EnumValueData(Name = "Html", KeyValue = "Html")]
        Html,

        [EnumValueData(Name = "Rtf", KeyValue = "Rtf")]
        Rtf,

        [EnumValueData(Name = "Tiff", KeyValue = "Tiff")]
        Tiff,

        [EnumValueData(Name = "Log", KeyValue = "Log")]
        Log,

        [EnumValueData(Name = "Crt", KeyValue = "Crt")]
        Crt,

        [EnumValueData(Name = "Xml", KeyValue = "Xml")]
        Xml,

        [EnumValueData(Name = "txt", KeyValue = "txt")]
        txt,

        [EnumValueData(Name = "BMP", KeyValue = "BMP")]
        BMP,

        /// <summary>
        /// PortageBill is last, with the value 52, and its label "Portage Bill" differs from its
        /// code. Appending after it keeps every existing number. Inserting a member higher up
        /// renumbers every member below it and reorders the lists built by GetDescriptions and
        /// GetEnumDataSource.
        /// </summary>
        [EnumValueData(Name = "Portage Bill", KeyValue = "PortageBill")]
        PortageBill
    }
}
