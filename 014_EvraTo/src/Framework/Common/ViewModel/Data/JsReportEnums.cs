/*
 * Enums whose members each carry an EnumValueData attribute that pairs a Name with a KeyValue
 * string. ReportShortId lists reports by key, PdfFormat names a paper size, and Recipe names
 * output recipes by jsreport recipe identifiers such as chrome-pdf and html-to-xlsx, several of
 * them under more than one member name. Every integer value is written out, so any stored or
 * compared number depends on these values and not on the order of declaration.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.ViewModel.Data
{
    /// <summary>
    /// Holds only nested enums and has no members of its own, so code reaches them through the
    /// class, as in JsReportEnums.Recipe.PDF or JsReportEnums.ReportShortId.CrewList.
    /// </summary>
    public class JsReportEnums
    {
        /// <summary>
        /// Values run from 0 to 64 with no gaps, and no two members share a number. Because each
        /// number is written out, inserting a member elsewhere does not shift the others, but
        /// reusing a number would make two members compare equal.
        /// </summary>
        public enum ReportShortId
        {
            /// <summary>
            /// From here through 51, KeyValue is a short opaque string unrelated to the member
            /// name, and Name repeats the member name except for 46 to 49. These strings are data
            /// that nothing here derives or checks, so they must be copied exactly.
            /// </summary>
            [EnumValueData(Name = "UserRoleAndEntityReport", KeyValue = "-iExt5kNq")]
            UserRoleAndEntityReport = 0,
            [EnumValueData(Name = "ChartOfAccountExport", KeyValue = "wQAIk_eVE")]
            ChartOfAccountExport = 1,
            [EnumValueData(Name = "AlcoholListReport", KeyValue = "1svHztRMV")]
            AlcoholListReport = 2,
            [EnumValueData(Name = "EntityPoSummeryReport", KeyValue = "tJoDz0apS")]
            EntityPoSummeryReport = 3,
            [EnumValueData(Name = "MasterOperationalCostReport", KeyValue = "RqJOGEOPA8")]
            MasterOperationalCostReport = 4,
            [EnumValueData(Name = "MasterQuarterlyCostReport", KeyValue = "mP1GbC9m_")]
            MasterQuarterlyCostReport = 5,
            [EnumValueData(Name = "APSSupportingDocumentReport", KeyValue = "i966IpDRK")]
            APSSupportingDocumentReport = 6,
            [EnumValueData(Name = "UnlockedInvoicesReport", KeyValue = "ghhroY890")]
            UnlockedInvoicesReport = 7,
            [EnumValueData(Name = "RunningCostOperationalExcelRpt", KeyValue = "Cybc-f93E")]
            RunningCostOperationalExcelRpt = 8,
            [EnumValueData(Name = "RunningCostOperationalPdfRpt", KeyValue = "mlU_wa4FF")]
            RunningCostOperationalPdfRpt = 9,
            [EnumValueData(Name = "RunningCostOperationalCommentRpt", KeyValue = "DjJq-yG")]
            RunningCostOperationalCommentRpt = 10,
            [EnumValueData(Name = "RunningCostCurrMonthExcelRpt", KeyValue = "k99qMca")]
            RunningCostCurrMonthExcelRpt = 11,
            [EnumValueData(Name = "RunningCostCurrMonthPdfRpt", KeyValue = "mkmZlNE")]
            RunningCostCurrMonthPdfRpt = 12,
            [EnumValueData(Name = "FinanceRunningCostQtrSummaryExcelRpt", KeyValue = "ltu7iHY")]
            FinanceRunningCostQtrSummaryExcelRpt = 13,
            [EnumValueData(Name = "FinanceRunningCostQtrSummaryPdfRpt", KeyValue = "3ZDRLO4")]
            FinanceRunningCostQtrSummaryPdfRpt = 14,
            [EnumValueData(Name = "FinanceRunningCostQtrSummaryCommentExcelRpt", KeyValue = "oEFq4mK")]
            FinanceRunningCostQtrSummaryCommentExcelRpt = 15,
            [EnumValueData(Name = "FinanceRunningCostCurrMonthCommentExcelRpt", KeyValue = "dFAvPK5")]
            FinanceRunningCostCurrMonthCommentExcelRpt = 16,
            [EnumValueData(Name = "ProjectCodeAnalysisExcelRpt", KeyValue = "RaZUtrI")]
            ProjectCodeAnalysisExcelRpt = 17,
            [EnumValueData(Name = "CrewListDocumentReport", KeyValue = "ip15Llz7L")]
            CrewListDocumentReport = 18,
            [EnumValueData(Name = "FRCurrentMonthReport", KeyValue = "2bZESQf")]
            FRCurrentMonthReport = 19,
            [EnumValueData(Name = "FRComparisonReport", KeyValue = "djVK5bPpn")]
            FRComparisonReport = 20,
            [EnumValueData(Name = "EntityIssuedHOBReport", KeyValue = "xvyjuqT")]
            EntityIssuedHOBReport = 21,
            [EnumValueData(Name = "RunningCostResultReportPDFRpt", KeyValue = "Z_1aJwR")]
            RunningCostResultReportPDFRpt = 22,
            [EnumValueData(Name = "RunningCostResultReportEXCELRpt", KeyValue = "5AMJDZ_")]
            RunningCostResultReportEXCELRpt = 23,
            [EnumValueData(Name = "RunningCostExpensesReportEXCELRpt", KeyValue = "BsIYC_q")]
            RunningCostExpensesReportEXCELRpt = 24,
            [EnumValueData(Name = "RunningCostExpensesReportPDFRpt", KeyValue = "dROMXie")]
            RunningCostExpensesReportPDFRpt = 25,
            [EnumValueData(Name = "RunningCostTotalAverageReportPDFRpt", KeyValue = "lqEGn5o")]
            RunningCostTotalAverageReportPDFRpt = 26,
            [EnumValueData(Name = "RunningCostTotalAverageReportExcelRpt", KeyValue = "_bysh3B")]
            RunningCostTotalAverageReportExcelRpt = 27,
            [EnumValueData(Name = "RunningCostResultJSReportEXCELRpt", KeyValue = "MIlAdWQZj")]
            RunningCostResultJSReportEXCELRpt = 28,
            [EnumValueData(Name = "RunningCostForecastCommentRpt", KeyValue = "73E8Mln")]
            RunningCostForecastCommentRpt = 29,
            [EnumValueData(Name = "RunningCostCurrencyMonthMSICyvoFenExcel", KeyValue = "KY1CLA1")]
            RunningCostCurrencyMonthMSICyvoFenExcel = 30,
            [EnumValueData(Name = "RunningCostCurrencyMonthMSICyvoFenPDF", KeyValue = "uRvMjJC")]
            RunningCostCurrencyMonthMSICyvoFenPDF = 31,
            [EnumValueData(Name = "RunningCostQuarterlyForecastReportCyvoFenPDF", KeyValue = "rnOPhstoc")]
            RunningCostQuarterlyForecastReportCyvoFenPDF = 32,
            [EnumValueData(Name = "RunningCostQuarterlyForecastReportCyvoFenExcel", KeyValue = "9HmfM3q80")]
            RunningCostQuarterlyForecastReportCyvoFenExcel = 33,
            [EnumValueData(Name = "FNCateringVesselListExl", KeyValue = "uzOBdKYqi")]
            FNCateringVesselListExl = 34,
            #region "Vessel Reports"
            /// <summary>
            /// The region only groups source lines. Values continue from 34, run from 35 to 51, and
            /// also include the master balance sheet and fleet profit and loss members.
            /// </summary>
            [EnumValueData(Name = "VRunningCostCurrMonthExcelRpt", KeyValue = "3p27so587")]
            VRunningCostCurrMonthExcelRpt = 35,
            [EnumValueData(Name = "VRunningCostCurrMonthPdfRpt", KeyValue = "6NVBD5cnL")]
            VRunningCostCurrMonthPdfRpt = 36,
            [EnumValueData(Name = "VRunningCostOperationalExcelRpt", KeyValue = "_Z07Ss17k")]
            VRunningCostOperationalExcelRpt = 37,
            [EnumValueData(Name = "VRunningCostOperationalPdfRpt", KeyValue = "vHmQjrGnE")]
            VRunningCostOperationalPdfRpt = 38,
            [EnumValueData(Name = "VRunningCostOperationalCommentRpt", KeyValue = "4P1_GQC8k")]
            VRunningCostOperationalCommentRpt = 39,
            [EnumValueData(Name = "VRunningCostCurrencyMonthMSICyvoFenExcel", KeyValue = "2z6ScUN8O")]
            VRunningCostCurrencyMonthMSICyvoFenExcel = 40,
            [EnumValueData(Name = "VRunningCostCurrencyMonthMSICyvoFenPDF", KeyValue = "jU4PWYpUq")]
            VRunningCostCurrencyMonthMSICyvoFenPDF = 41,
            [EnumValueData(Name = "VRunningCostExpensesReportEXCELRpt", KeyValue = "0Q4xiFi19")]
            VRunningCostExpensesReportEXCELRpt = 42,
            [EnumValueData(Name = "VRunningCostExpensesReportPDFRpt", KeyValue = "djPDJpM-z")]
            VRunningCostExpensesReportPDFRpt = 43,
            [EnumValueData(Name = "VRunningCostTotalAverageReportPDFRpt", KeyValue = "wDtQwHn2R")]
            VRunningCostTotalAverageReportPDFRpt = 44,
            [EnumValueData(Name = "VRunningCostTotalAverageReportExcelRpt", KeyValue = "s71xG9cO2")]
            VRunningCostTotalAverageReportExcelRpt = 45,

            /// <summary>
            /// Here, and for 47 to 49, Name is spaced descriptive text rather than the member name.
            /// Anything that looks a member up by Name must use this exact text, spelling included.
            /// </summary>
            [EnumValueData(Name = "Vessel Finance Running Cost Operational Budget/Unbudgted Excel Report", KeyValue = "3VDrfzcKA")]
            VFN_RunningCostExpensesBudgetExl = 46,

            [EnumValueData(Name = "Finance Running Cost Forecast Comment Report", KeyValue = "1mJIFYKS2")]
            VFinanceRunningCostForecastCommentReport = 47,

            [EnumValueData(Name = "Finance Master Balance Sheet PDF Report", KeyValue = "fuYT3qcKV")]
            MasterBalanceSheetReportPdfReport = 48,
            [EnumValueData(Name = "Finance Master Balance Sheet Excel Report", KeyValue = "TGcQRZREa")]
            MasterBalanceSheetReportExcelReport = 49,

            [EnumValueData(Name = "FleetMasterProfitLossPdfReport", KeyValue = "SQtAZVV0S")]
            FleetMasterProfitLossPdfReport = 50,
            [EnumValueData(Name = "FleetMasterProfitLossExcelReport", KeyValue = "c8hjTtm6q")]
            FleetMasterProfitLossExcelReport = 51,
            #endregion

            /// <summary>
            /// From 52 to 64, KeyValue is identical to Name and to the member name, unlike the
            /// opaque keys above, and these members sit outside the region.
            /// </summary>
            [EnumValueData(Name = "CrewList", KeyValue = "CrewList")]
            CrewList = 52,

            [EnumValueData(Name = "CrewListWithDocuments", KeyValue = "CrewListWithDocuments")]
            CrewListWithDocuments = 53,

            [EnumValueData(Name = "FRComparison3MonthlyReport", KeyValue = "FRComparison3MonthlyReport")]
            FRComparison3MonthlyReport = 54,

            [EnumValueData(Name = "ISSUEDINVOICESHOB", KeyValue = "ISSUEDINVOICESHOB")]
            ISSUEDINVOICESHOB = 55,

            /// <summary>
            /// The double and trailing underscores are part of the identifier and of both strings,
            /// so they must be kept exactly.
            /// </summary>
            [EnumValueData(Name = "JN__Job_Related_Vessel_List_EShips_", KeyValue = "JN__Job_Related_Vessel_List_EShips_")]
            JN__Job_Related_Vessel_List_EShips_ = 56,

            [EnumValueData(Name = "MasBalSheet", KeyValue = "MasBalSheet")]
            MasBalSheet = 57,

            [EnumValueData(Name = "UnlockedInvoices", KeyValue = "UnlockedInvoices")]
            UnlockedInvoices = 58,

            [EnumValueData(Name = "UserRoleEntity", KeyValue = "UserRoleEntity")]
            UserRoleEntity = 59,

            [EnumValueData(Name = "BalSheetFleetPdf", KeyValue = "BalSheetFleetPdf")]
            BalSheetFleetPdf = 60,

            [EnumValueData(Name = "FRComparePendingFundsReport", KeyValue = "FRComparePendingFundsReport")]
            FRComparePendingFundsReport = 61,

            [EnumValueData(Name = "MasterPLForFleet_Excel", KeyValue = "MasterPLForFleet_Excel")]
            MasterPLForFleet_Excel = 62,

            [EnumValueData(Name = "MasterPLForFleet_PDF", KeyValue = "MasterPLForFleet_PDF")]
            MasterPLForFleet_PDF = 63,

            /// <summary>
            /// This is the last value, so a new member would take 65 and needs its own attribute.
            /// </summary>
            [EnumValueData(Name = "OperatingChartOfAccounts", KeyValue = "OperatingChartOfAccounts")]
            OperatingChartOfAccounts = 64
        }
        /// <summary>
        /// There is a single size, A4 = 0, so default(PdfFormat) and any unset field of this type
        /// are both A4.
        /// </summary>
        public enum PdfFormat
        {
            [EnumValueData(Name = "A4", KeyValue = "A4")]
            A4 = 0,
        }
        /// <summary>
        /// There are seven distinct values, 0 to 6, and every other member is an alias assigned
        /// from one of them. Aliases compare equal: for example, Recipe.ChromePdf == Recipe.PDF is
        /// true. A switch cannot list two aliases of one value as separate case labels, and
        /// ToString on such a value may print any of the names that share it, so comparing by name
        /// is unreliable.
        /// </summary>
        public enum Recipe
        {
            /// <summary>
            /// XlSX is 0 and therefore default(Recipe), so an unset Recipe field means html-to-xlsx
            /// rather than None, which is 6.
            /// </summary>
            [EnumValueData(Name = "XlSX", KeyValue = "html-to-xlsx")]
            XlSX = 0,
            [EnumValueData(Name = "PDF", KeyValue = "chrome-pdf")]
            PDF = 1,
            [EnumValueData(Name = "WORD", KeyValue = "html-embedded-in-docx")]
            WORD = 2,
            // The service's plain HTML, PhantomJS PDF and native spreadsheet recipes.
            [EnumValueData(Name = "HTML", KeyValue = "html")]
            HTML = 3,
            [EnumValueData(Name = "PHANTOM_PDF", KeyValue = "phantom-pdf")]
            PHANTOM_PDF = 4,
            /// <summary>
            /// ExcelOpenXml also names a workbook output, but its KeyValue is xlsx, not
            /// html-to-xlsx. It and XlSX are distinct values, 5 and 0.
            /// </summary>
            [EnumValueData(Name = "ExcelOpenXml", KeyValue = "xlsx")]
            ExcelOpenXml = 5,
            // The other names the report screens give the same recipes, with the same data. A
            // landscape report is a chrome-pdf one; its page layout is the template's.
            [EnumValueData(Name = "XlSX", KeyValue = "html-to-xlsx")]
            Excel = XlSX,
            [EnumValueData(Name = "XlSX", KeyValue = "html-to-xlsx")]
            HtmlToXlsx = XlSX,
            [EnumValueData(Name = "PDF", KeyValue = "chrome-pdf")]
            ChromePdf = PDF,
            [EnumValueData(Name = "PDF", KeyValue = "chrome-pdf")]
            chrome_pdf = PDF,
            [EnumValueData(Name = "PDF", KeyValue = "chrome-pdf")]
            HeadlessChrome = PDF,
            /// <summary>
            /// This is value 1, the same as PDF, so at runtime a landscape choice cannot be told
            /// apart from any other chrome-pdf request.
            /// </summary>
            [EnumValueData(Name = "PDF", KeyValue = "chrome-pdf")]
            AccountMaintenance_Landscape = PDF,
            [EnumValueData(Name = "WORD", KeyValue = "html-embedded-in-docx")]
            Word = WORD,
            [EnumValueData(Name = "HTML", KeyValue = "html")]
            Html = HTML,
            /// <summary>
            /// This is value 5, the same as ExcelOpenXml.
            /// </summary>
            [EnumValueData(Name = "ExcelOpenXml", KeyValue = "xlsx")]
            OPENXML_SHEETS_XLSX = ExcelOpenXml,
            // No recipe of the request's own: the report template's recipe applies.
            [EnumValueData(Name = "None", KeyValue = "None")]
            None = 6,
        }
    }
}
