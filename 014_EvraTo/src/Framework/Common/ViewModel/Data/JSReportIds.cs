/*
 * Keeps report identifiers as named string constants in one static class, so callers share one
 * spelling of each id. The values are opaque. Because they are const, each value is copied into
 * calling assemblies at compile time, so changing one means rebuilding those callers.
 */
namespace EvraTo.Framework.Common.ViewModel.Data
{
    public static class JSReportIds
    {
        public const string UserRoleAndEntityReport = "-iExt5kNq";
        public const string ChartOfAccountExport = "wQAIk_eVE";
        public const string AlcoholListReport = "1svHztRMV";
        public const string EntityPoSummeryReport = "tJoDz0apS";
        
        //Master Cost Report
        public const string MasterOperationalCostReport = "RqJOGEOPA8";
        public const string MasterQuarterlyCostReport = "mP1GbC9m_";
        public const string SpareBarcodeReport = "EDYbL7pm0"; 
        /// <summary>
        /// The ids from here down to GLVesStandardNSPDFExport sit under the cost-report heading but
        /// are journal and GL exports. Their Excel and PDF variants are interleaved rather than
        /// listed in pairs.
        /// </summary>
        public const string VesJournalListingNSExport = "rTzzFW6X5";
        public const string APSJVReportId = "i966IpDRK";
        public const string GLVesStandardNSExcelExport = "xGPTyRFUF";
        public const string GLVesSummaryNSExcelExport = "M7quQE13i";
        public const string GLVesSummaryNSPDFExport = "tpPDqChrH";
        public const string GLVesExcludeAccrNSExcelExport = "wLZjV_-rq";
        public const string VesJournalListingNSPDFExport = "lL9nwY1gw";
        public const string GLVesExcludeAccrNSPDFExport = "d77Yg93uL";
        public const string GLVesStandardNSPDFExport = "fBeK1EKqt";

        //GL - Currency Rate Report
        public const string CurrencyRateDetailsReportExcel = "JM54FFzWt";
        public const string CurrencyRateDetailsReportPdf = "bxLAx5_L5";

        //GL - Vessel Left Account Management
        public const string VesselLeftAccountManagementReportExcel = "Pzpc0phH9";
        public const string VesselLeftAccountManagementReportPdf = "qjHqp2-oJ";

        //Sales Quote(Project Code)Report
        public const string EntitySalesQuotePdfReport = "Ng-tsILke";

        //Sales Quote Memo Date Report
        public const string EntitySalesQuoteMemoPdfReport = "zXF-4wXyN";

        //Project Code Analysis Report
        public const string EntityProjectCodeAnalysisReport = "2TuCNN9Cd";
        public const string VesselMasterBalanceSheetPDFReport = "lH34rADP4";

        //GL/Budget/Operating Results Report
        public const string OperatingResultsReport = "bQPgxII9S";
        public const string OperatingResultsReportPdf = "P47FwKebj";

        //GL/Budget/Operating Expenses Report
        public const string OperatingExpensesReport = "lOSo09lkD";
        public const string OperatingExpensesReportPdf = "UYoqUICTy";

        //GL/Budget/Running Costs Report (Default Reports)
        public const string RunningCostDefaultReport = "hAtWLYm8b";
        public const string RunningCostDefaultReportPdf = "wnNpu40Hd";
        public const string OperationalCostsMSIReportPdf = "i67EDqX0E";
        public const string QuarterlyForecastReportPdf = "fjn4Q18ag";

        //GL - Operational Cost Report 
        public const string MasterOperationalCostReportPdf = "5_U8_xY4m";
        public const string MasterQuarterlyCostReportPdf = "YZ0woigZS";

        /// <summary>
        /// These Excel ids pair with OperationalCostsMSIReportPdf and QuarterlyForecastReportPdf in
        /// the running-costs group above.
        /// </summary>
        public const string OperationalCostsMSIReportExcel = "FMBPsK8Sm";
        public const string QuarterlyForecastReportExcel = "hSjJ8OUxY";

        //GL - Vessel Master Balance Sheet Report 
        public const string VesselMasterBalanceSheetExcelReport = "4NjuEq3xg";
        /// <summary>
        /// The profit-and-loss PDF and Excel ids are listed under the balance-sheet heading above.
        /// </summary>
        public const string VesselMasterProfitAndLossPdfReport = "RU58gB_Un";
        public const string VesselMasterProfitAndLossExcelReport = "2806uSGpJ";



    }
}
