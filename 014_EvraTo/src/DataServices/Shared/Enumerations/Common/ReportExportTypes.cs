/*
 * Defines 64 export format members, numbered 0 to 63 in declaration order, each tagged through
 * EnumValueData with a Name and a KeyValue. The KeyValue always equals the member's identifier, so
 * it is case-sensitive text. Many formats appear several times in different casing or spelling,
 * each as its own number, so a lookup has to compare the KeyValue exactly to land on a single
 * member. Inserting a member anywhere but the end renumbers all the members after it.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Report Export Types.
    /// </summary>
    public enum ReportExportTypes
    {
        /// <summary>
        /// Pdf is 0, the default of an unassigned ReportExportTypes field; PDF (2) and _PDF (58)
        /// are two more members spelled PDF.
        /// </summary>
        [EnumValueData(Name = "Pdf", KeyValue = "Pdf")]
        Pdf,

        /// <summary>
        /// Excel (1) and EXCEL (14) differ only in case, so a case-insensitive match finds both.
        /// </summary>
        [EnumValueData(Name = "Excel", KeyValue = "Excel")]
        Excel,

        [EnumValueData(Name = "PDF", KeyValue = "PDF")]
        PDF,

        [EnumValueData(Name = "EXCELXLS", KeyValue = "EXCELXLS")]
        EXCELXLS,

        [EnumValueData(Name = "Pdf Format", KeyValue = "PdfFormat")]
        PdfFormat,

        [EnumValueData(Name = "Word Format", KeyValue = "WordFormat")]
        WordFormat,

        [EnumValueData(Name = "Excel Format", KeyValue = "ExcelFormat")]
        ExcelFormat,

        [EnumValueData(Name = "HTML", KeyValue = "HTML")]
        HTML,

        [EnumValueData(Name = "NA", KeyValue = "NA")]
        NA,

        [EnumValueData(Name = "Word", KeyValue = "Word")]
        Word,

        [EnumValueData(Name = "XLS", KeyValue = "XLS")]
        XLS,

        /// <summary>
        /// DOCX (11) and Docx (13) differ only in case, as do Doc (46) and DOC (61).
        /// </summary>
        [EnumValueData(Name = "DOCX", KeyValue = "DOCX")]
        DOCX,

        /// <summary>
        /// XLSX (12) and xlsx (20), like XLS (10) and xls (21), are case pairs with distinct
        /// values.
        /// </summary>
        [EnumValueData(Name = "XLSX", KeyValue = "XLSX")]
        XLSX,

        [EnumValueData(Name = "Docx", KeyValue = "Docx")]
        Docx,

        [EnumValueData(Name = "EXCEL", KeyValue = "EXCEL")]
        EXCEL,

        [EnumValueData(Name = "Excel Budget Import Template", KeyValue = "ExcelBudgetImportTemplate")]
        ExcelBudgetImportTemplate,

        [EnumValueData(Name = "Open Xml", KeyValue = "OpenXml")]
        OpenXml,

        [EnumValueData(Name = "RPT", KeyValue = "RPT")]
        RPT,

        [EnumValueData(Name = "Pdf File", KeyValue = "PdfFile")]
        PdfFile,

        /// <summary>
        /// CSV (19), csv (22) and Csv (54) are three members whose keys read the same when case is
        /// ignored.
        /// </summary>
        [EnumValueData(Name = "CSV", KeyValue = "CSV")]
        CSV,

        [EnumValueData(Name = "xlsx", KeyValue = "xlsx")]
        xlsx,

        [EnumValueData(Name = "xls", KeyValue = "xls")]
        xls,

        [EnumValueData(Name = "csv", KeyValue = "csv")]
        csv,

        [EnumValueData(Name = "Pdf Export Type", KeyValue = "PdfExportType")]
        PdfExportType,

        [EnumValueData(Name = "EXCELDATAONLY", KeyValue = "EXCELDATAONLY")]
        EXCELDATAONLY,

        [EnumValueData(Name = "Render", KeyValue = "Render")]
        Render,

        [EnumValueData(Name = "Excel 97 2003", KeyValue = "Excel_97_2003")]
        Excel_97_2003,

        [EnumValueData(Name = "MS Excel XLSX", KeyValue = "MSExcelXLSX")]
        MSExcelXLSX,

        [EnumValueData(Name = "Pdf Print Document", KeyValue = "PdfPrintDocument")]
        PdfPrintDocument,

        [EnumValueData(Name = "Rad Document", KeyValue = "RadDocument")]
        RadDocument,

        [EnumValueData(Name = "Excel Workbook", KeyValue = "ExcelWorkbook")]
        ExcelWorkbook,

        /// <summary>
        /// EXCEL2007 (31) and Excel2007 (55) are a case pair, separate from AsExcel2007 (34).
        /// </summary>
        [EnumValueData(Name = "EXCEL2007", KeyValue = "EXCEL2007")]
        EXCEL2007,

        [EnumValueData(Name = "PDF DEFAULT PDF", KeyValue = "PDF_DEFAULT_PDF")]
        PDF_DEFAULT_PDF,

        /// <summary>
        /// EXCELOPENXML (33), Excelopenxml (44) and ExcelOpenXml (47) match as one text when case
        /// is ignored; OpenXml (16) is separate.
        /// </summary>
        [EnumValueData(Name = "EXCELOPENXML", KeyValue = "EXCELOPENXML")]
        EXCELOPENXML,

        [EnumValueData(Name = "As Excel2007", KeyValue = "AsExcel2007")]
        AsExcel2007,

        [EnumValueData(Name = "ACROBAT", KeyValue = "ACROBAT")]
        ACROBAT,

        [EnumValueData(Name = "XSL", KeyValue = "XSL")]
        XSL,

        /// <summary>
        /// WORDOPENXML (37) and WordOpenXml (50) are a case pair, as are Word (9) and WORD (39).
        /// </summary>
        [EnumValueData(Name = "WORDOPENXML", KeyValue = "WORDOPENXML")]
        WORDOPENXML,

        [EnumValueData(Name = "Doc XOOXML", KeyValue = "DocXOOXML")]
        DocXOOXML,

        [EnumValueData(Name = "WORD", KeyValue = "WORD")]
        WORD,

        /// <summary>
        /// Rtf (40) and RTF (53) differ only in case.
        /// </summary>
        [EnumValueData(Name = "Rtf", KeyValue = "Rtf")]
        Rtf,

        [EnumValueData(Name = "E", KeyValue = "E")]
        E,

        [EnumValueData(Name = "P", KeyValue = "P")]
        P,

        [EnumValueData(Name = "W", KeyValue = "W")]
        W,

        [EnumValueData(Name = "Excelopenxml", KeyValue = "Excelopenxml")]
        Excelopenxml,

        [EnumValueData(Name = "Richt Text Format With Epplus Rendering For Excel", KeyValue = "RichtTextFormatWithEpplusRenderingForExcel")]
        RichtTextFormatWithEpplusRenderingForExcel,

        [EnumValueData(Name = "Doc", KeyValue = "Doc")]
        Doc,

        [EnumValueData(Name = "Excel Open Xml", KeyValue = "ExcelOpenXml")]
        ExcelOpenXml,

        [EnumValueData(Name = "XLS Intermediate Format", KeyValue = "XLSIntermediateFormat")]
        XLSIntermediateFormat,

        [EnumValueData(Name = "PDFXLSX", KeyValue = "PDFXLSX")]
        PDFXLSX,

        [EnumValueData(Name = "Word Open Xml", KeyValue = "WordOpenXml")]
        WordOpenXml,

        [EnumValueData(Name = "Excel Spread", KeyValue = "ExcelSpread")]
        ExcelSpread,

        [EnumValueData(Name = "MHTML", KeyValue = "MHTML")]
        MHTML,

        [EnumValueData(Name = "RTF", KeyValue = "RTF")]
        RTF,

        [EnumValueData(Name = "Csv", KeyValue = "Csv")]
        Csv,

        [EnumValueData(Name = "Excel2007", KeyValue = "Excel2007")]
        Excel2007,

        [EnumValueData(Name = "Rad Spread Processing Format", KeyValue = "RadSpreadProcessingFormat")]
        RadSpreadProcessingFormat,

        [EnumValueData(Name = "Excel BIFF Format", KeyValue = "ExcelBIFFFormat")]
        ExcelBIFFFormat,

        /// <summary>
        /// _PDF has the Name PDF, exactly the Name of PDF at value 2, so a lookup by Name finds two
        /// members while their KeyValues, PDF and _PDF, stay distinct.
        /// </summary>
        [EnumValueData(Name = "PDF", KeyValue = "_PDF")]
        _PDF,

        [EnumValueData(Name = "Pdf Printing", KeyValue = "PdfPrinting")]
        PdfPrinting,

        [EnumValueData(Name = "Web", KeyValue = "Web")]
        Web,

        [EnumValueData(Name = "DOC", KeyValue = "DOC")]
        DOC,

        /// <summary>
        /// The Name has a hyphen and parentheses, so swapping spaces for underscores does not turn
        /// it into the KeyValue.
        /// </summary>
        [EnumValueData(Name = "Microsoft Excel 97-2003 (XLS)", KeyValue = "Microsoft_Excel_97_2003_XLS")]
        Microsoft_Excel_97_2003_XLS,

        /// <summary>
        /// This is the last member, value 63; a format added after it gets 64.
        /// </summary>
        [EnumValueData(Name = "Microsoft Word 2007 to onward", KeyValue = "Microsoft_Word_2007_to_onward")]
        Microsoft_Word_2007_to_onward
    }
}
