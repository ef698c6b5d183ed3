/*
 * Each member selects one report file, and only KeyValue is set, so the EnumValueData Name is
 * never given and the key string is all a caller gets from the attribute. No member has an
 * explicit number, so each member's integer value is its position, AccountingCompanyAuditLog 0
 * through OfficeMocDetailReport 694; inserting a member moves every later value while every key
 * stays the same. An Excel, PDF or Word file of a report is a separate member with its own key,
 * and the suffix that marks the format varies from group to group, so a key cannot be built by
 * adding a format word to a base name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Reports kept on the report server. The KeyValue of a member is the report's file name there,
    /// which the modules pass to ReportMaintainerService.GetReportLightByFilename (read through
    /// GetKeyValue or GetCachedKey). No caller shows a file name, so each key is the member's own
    /// name; a member that starts with an underscore and a digit has the underscore dropped, since
    /// a name cannot start with a digit.
    /// </summary>
    public enum ReportMaster
    {
        [EnumValueData(KeyValue = "AccountingCompanyAuditLog")]
        AccountingCompanyAuditLog,

        [EnumValueData(KeyValue = "AccountMaintainerUserRoleDetailReport")]
        AccountMaintainerUserRoleDetailReport,

        /// <summary>
        /// The Entity and Vessel roll-clear keys differ only in that word, so choosing the member
        /// picks which of the two files is requested.
        /// </summary>
        [EnumValueData(KeyValue = "AccountMaintenanceEntityRollClear")]
        AccountMaintenanceEntityRollClear,

        [EnumValueData(KeyValue = "AccountMaintenanceVesselRollClear")]
        AccountMaintenanceVesselRollClear,

        /// <summary>
        /// The four AccountMaintenance PO keys are two reports, Accrual and Summary, each as a
        /// plain key and an Export key; the _ID tail belongs to all four keys.
        /// </summary>
        [EnumValueData(KeyValue = "AccountMaintenance_POAccrualReportExport_ID")]
        AccountMaintenance_POAccrualReportExport_ID,

        [EnumValueData(KeyValue = "AccountMaintenance_POAccrualReport_ID")]
        AccountMaintenance_POAccrualReport_ID,

        [EnumValueData(KeyValue = "AccountMaintenance_POSummaryReportExport_ID")]
        AccountMaintenance_POSummaryReportExport_ID,

        [EnumValueData(KeyValue = "AccountMaintenance_POSummaryReport_ID")]
        AccountMaintenance_POSummaryReport_ID,

        [EnumValueData(KeyValue = "AccountMemoPrintReport")]
        AccountMemoPrintReport,

        [EnumValueData(KeyValue = "AccountsGarlevanExtractReport")]
        AccountsGarlevanExtractReport,

        [EnumValueData(KeyValue = "AccountsInvoiceAccrualExportPrint")]
        AccountsInvoiceAccrualExportPrint,

        [EnumValueData(KeyValue = "AccountsInvoiceAccrualPrint")]
        AccountsInvoiceAccrualPrint,

        [EnumValueData(KeyValue = "AccountsInvoiceReconciliationReport")]
        AccountsInvoiceReconciliationReport,

        [EnumValueData(KeyValue = "AccountsJournalReport")]
        AccountsJournalReport,

        /// <summary>
        /// The payable-for-payment report has two keys, ExcelVersion and PDFVersion; the format
        /// word sits at the end of the key, so each format is its own member.
        /// </summary>
        [EnumValueData(KeyValue = "AccountsPayableAvailableForPaymentExcelVersion")]
        AccountsPayableAvailableForPaymentExcelVersion,

        [EnumValueData(KeyValue = "AccountsPayableAvailableForPaymentPDFVersion")]
        AccountsPayableAvailableForPaymentPDFVersion,

        /// <summary>
        /// FinalisePayment ends in Invoice or ReadyToPay; the two keys are separate files, and
        /// neither carries a format suffix.
        /// </summary>
        [EnumValueData(KeyValue = "AccountsPayableFinalisePaymentInvoice")]
        AccountsPayableFinalisePaymentInvoice,

        [EnumValueData(KeyValue = "AccountsPayableFinalisePaymentReadyToPay")]
        AccountsPayableFinalisePaymentReadyToPay,

        [EnumValueData(KeyValue = "AccountsPayableReport")]
        AccountsPayableReport,

        /// <summary>
        /// These upper-case keys are sent with their case intact; the JOURNAL_LISTING pair marks
        /// format with _EXCEL and _PDF, while the two STATISTICS keys have no format suffix.
        /// </summary>
        [EnumValueData(KeyValue = "ACCOUNTS_ENTITY_JOURNAL_LISTING_EXCEL")]
        ACCOUNTS_ENTITY_JOURNAL_LISTING_EXCEL,

        [EnumValueData(KeyValue = "ACCOUNTS_ENTITY_JOURNAL_LISTING_PDF")]
        ACCOUNTS_ENTITY_JOURNAL_LISTING_PDF,

        [EnumValueData(KeyValue = "ACCOUNTS_ENTITY_O2C_STATISTICS_REPORT")]
        ACCOUNTS_ENTITY_O2C_STATISTICS_REPORT,

        [EnumValueData(KeyValue = "ACCOUNTS_ENTITY_P2P_STATISTICS_REPORT")]
        ACCOUNTS_ENTITY_P2P_STATISTICS_REPORT,

        /// <summary>
        /// Budget versus unbudgeted exists only as an _Excel key in this Account_ set; the
        /// upper-case BUDGET_UNBUDGETED_EXCEL key further down is a different string.
        /// </summary>
        [EnumValueData(KeyValue = "Account_BudgetVUnbudgeted_Report_Excel")]
        Account_BudgetVUnbudgeted_Report_Excel,

        /// <summary>
        /// Account_Result_Report has a _Comment key and a _PDF key beside it; the unsuffixed key is
        /// a third file, not an alias of either.
        /// </summary>
        [EnumValueData(KeyValue = "Account_Result_Report")]
        Account_Result_Report,

        [EnumValueData(KeyValue = "Account_Result_Report_Comment")]
        Account_Result_Report_Comment,

        [EnumValueData(KeyValue = "Account_Result_Report_PDF")]
        Account_Result_Report_PDF,

        /// <summary>
        /// The RunningCost keys come in sets per report kind: 4MCurrencyMSI, 4MCurrency,
        /// Operational, Quarterly_Summary and TotalAverage each have Comment, Excel and PDF keys,
        /// while OPEX_NONOPEX and Period have only Excel and PDF.
        /// </summary>
        [EnumValueData(KeyValue = "Account_RunningCost_4MCurrencyMSI_Report_Comment")]
        Account_RunningCost_4MCurrencyMSI_Report_Comment,

        [EnumValueData(KeyValue = "Account_RunningCost_4MCurrencyMSI_Report_Excel")]
        Account_RunningCost_4MCurrencyMSI_Report_Excel,

        [EnumValueData(KeyValue = "Account_RunningCost_4MCurrencyMSI_Report_PDF")]
        Account_RunningCost_4MCurrencyMSI_Report_PDF,

        [EnumValueData(KeyValue = "Account_RunningCost_4MCurrency_Report_Comment")]
        Account_RunningCost_4MCurrency_Report_Comment,

        [EnumValueData(KeyValue = "Account_RunningCost_4MCurrency_Report_Excel")]
        Account_RunningCost_4MCurrency_Report_Excel,

        [EnumValueData(KeyValue = "Account_RunningCost_4MCurrency_Report_PDF")]
        Account_RunningCost_4MCurrency_Report_PDF,

        [EnumValueData(KeyValue = "Account_RunningCost_Operational_Report_Comment")]
        Account_RunningCost_Operational_Report_Comment,

        [EnumValueData(KeyValue = "Account_RunningCost_Operational_Report_Excel")]
        Account_RunningCost_Operational_Report_Excel,

        /// <summary>
        /// This key ends in Pdf, while the other RunningCost sets end in PDF; the string is sent
        /// with exactly this casing.
        /// </summary>
        [EnumValueData(KeyValue = "Account_RunningCost_Operational_Report_Pdf")]
        Account_RunningCost_Operational_Report_Pdf,

        [EnumValueData(KeyValue = "Account_RunningCost_OPEX_NONOPEX_Report_Excel")]
        Account_RunningCost_OPEX_NONOPEX_Report_Excel,

        [EnumValueData(KeyValue = "Account_RunningCost_OPEX_NONOPEX_Report_PDF")]
        Account_RunningCost_OPEX_NONOPEX_Report_PDF,

        [EnumValueData(KeyValue = "Account_RunningCost_Period_Report_Excel")]
        Account_RunningCost_Period_Report_Excel,

        [EnumValueData(KeyValue = "Account_RunningCost_Period_Report_PDF")]
        Account_RunningCost_Period_Report_PDF,

        /// <summary>
        /// The forecast comment key writes QuarterlyForecast as one word, while the Excel and PDF
        /// keys below split it as Quarterly_Forecast and add V2, so the three are read from their
        /// attributes and not derived from one stem.
        /// </summary>
        [EnumValueData(KeyValue = "Account_RunningCost_QuarterlyForecast_Report_Comment")]
        Account_RunningCost_QuarterlyForecast_Report_Comment,

        [EnumValueData(KeyValue = "Account_RunningCost_Quarterly_Forecast_Report_V2_Excel")]
        Account_RunningCost_Quarterly_Forecast_Report_V2_Excel,

        [EnumValueData(KeyValue = "Account_RunningCost_Quarterly_Forecast_Report_V2_PDF")]
        Account_RunningCost_Quarterly_Forecast_Report_V2_PDF,

        [EnumValueData(KeyValue = "Account_RunningCost_Quarterly_Summary_Report_Comment")]
        Account_RunningCost_Quarterly_Summary_Report_Comment,

        [EnumValueData(KeyValue = "Account_RunningCost_Quarterly_Summary_Report_Excel")]
        Account_RunningCost_Quarterly_Summary_Report_Excel,

        [EnumValueData(KeyValue = "Account_RunningCost_Quarterly_Summary_Report_PDF")]
        Account_RunningCost_Quarterly_Summary_Report_PDF,

        [EnumValueData(KeyValue = "Account_RunningCost_TotalAverage_Report_Comment")]
        Account_RunningCost_TotalAverage_Report_Comment,

        [EnumValueData(KeyValue = "Account_RunningCost_TotalAverage_Report_Excel")]
        Account_RunningCost_TotalAverage_Report_Excel,

        [EnumValueData(KeyValue = "Account_RunningCost_TotalAverage_Report_PDF")]
        Account_RunningCost_TotalAverage_Report_PDF,

        /// <summary>
        /// Running_Cost is split by underscores here, unlike the RunningCost keys above, and no
        /// format word appears; it is a separate file from every key above.
        /// </summary>
        [EnumValueData(KeyValue = "Account_Running_Cost_ForecastComment_Report")]
        Account_Running_Cost_ForecastComment_Report,

        /// <summary>
        /// This Excel key and the key below differ in more than the Excel suffix, so neither can be
        /// produced by adding or removing a format word from the other.
        /// </summary>
        [EnumValueData(KeyValue = "AccPayableSelecForPaymentExcel")]
        AccPayableSelecForPaymentExcel,

        [EnumValueData(KeyValue = "AccPayableSelectForPayment")]
        AccPayableSelectForPayment,

        /// <summary>
        /// Eight keys cross two spellings, Commi and Commitment, with ByAccount or ByVessel and
        /// Excel or PDF; the short and long spellings are separate files, so a member from one half
        /// does not stand in for its twin in the other.
        /// </summary>
        [EnumValueData(KeyValue = "AccReportNCGEntityCommiLedgerByAccountExcel")]
        AccReportNCGEntityCommiLedgerByAccountExcel,

        [EnumValueData(KeyValue = "AccReportNCGEntityCommiLedgerByAccountPDF")]
        AccReportNCGEntityCommiLedgerByAccountPDF,

        [EnumValueData(KeyValue = "AccReportNCGEntityCommiLedgerByVesselExcel")]
        AccReportNCGEntityCommiLedgerByVesselExcel,

        [EnumValueData(KeyValue = "AccReportNCGEntityCommiLedgerByVesselPDF")]
        AccReportNCGEntityCommiLedgerByVesselPDF,

        [EnumValueData(KeyValue = "AccReportNCGEntityCommitmentLedgerByAccountExcel")]
        AccReportNCGEntityCommitmentLedgerByAccountExcel,

        [EnumValueData(KeyValue = "AccReportNCGEntityCommitmentLedgerByAccountPDF")]
        AccReportNCGEntityCommitmentLedgerByAccountPDF,

        [EnumValueData(KeyValue = "AccReportNCGEntityCommitmentLedgerByVesselExcel")]
        AccReportNCGEntityCommitmentLedgerByVesselExcel,

        [EnumValueData(KeyValue = "AccReportNCGEntityCommitmentLedgerByVesselPDF")]
        AccReportNCGEntityCommitmentLedgerByVesselPDF,

        /// <summary>
        /// Twelve outstanding-invoice keys: Supplier or Vessel, with or without Currency, each as a
        /// plain, Detail or Trend file; the plain key of each set has no suffix at all.
        /// </summary>
        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesSupplierCurrencyWise")]
        AccReportOutstandingInvoicesSupplierCurrencyWise,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesSupplierCurrencyWiseDetail")]
        AccReportOutstandingInvoicesSupplierCurrencyWiseDetail,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesSupplierCurrencyWiseTrend")]
        AccReportOutstandingInvoicesSupplierCurrencyWiseTrend,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesSupplierWise")]
        AccReportOutstandingInvoicesSupplierWise,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesSupplierWiseDetail")]
        AccReportOutstandingInvoicesSupplierWiseDetail,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesSupplierWiseTrend")]
        AccReportOutstandingInvoicesSupplierWiseTrend,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesVesselCurrencyWise")]
        AccReportOutstandingInvoicesVesselCurrencyWise,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesVesselCurrencyWiseDetail")]
        AccReportOutstandingInvoicesVesselCurrencyWiseDetail,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesVesselCurrencyWiseTrend")]
        AccReportOutstandingInvoicesVesselCurrencyWiseTrend,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesVesselWise")]
        AccReportOutstandingInvoicesVesselWise,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesVesselWiseDetail")]
        AccReportOutstandingInvoicesVesselWiseDetail,

        [EnumValueData(KeyValue = "AccReportOutstandingInvoicesVesselWiseTrend")]
        AccReportOutstandingInvoicesVesselWiseTrend,

        /// <summary>
        /// Accrual_Report and Accrual_Report_Excel are a pair joined by an underscore; the unmarked
        /// key is the non-Excel file.
        /// </summary>
        [EnumValueData(KeyValue = "Accrual_Report")]
        Accrual_Report,

        [EnumValueData(KeyValue = "Accrual_Report_Excel")]
        Accrual_Report_Excel,

        /// <summary>
        /// The Excel twin of this audit trail key uses an upper-case _EXCEL suffix, unlike
        /// Accrual_Report_Excel above, so suffix casing is part of each key.
        /// </summary>
        [EnumValueData(KeyValue = "Acc_AudittrailMaintenance")]
        Acc_AudittrailMaintenance,

        [EnumValueData(KeyValue = "Acc_AudittrailMaintenance_EXCEL")]
        Acc_AudittrailMaintenance_EXCEL,

        [EnumValueData(KeyValue = "AgedDebtorsReport")]
        AgedDebtorsReport,

        [EnumValueData(KeyValue = "AgedReceivablesDialog")]
        AgedReceivablesDialog,

        [EnumValueData(KeyValue = "AllotmentSummary")]
        AllotmentSummary,

        [EnumValueData(KeyValue = "ANTOnboardCrewCashAdvance")]
        ANTOnboardCrewCashAdvance,

        [EnumValueData(KeyValue = "APConfirmPaymentRemittance")]
        APConfirmPaymentRemittance,

        /// <summary>
        /// Asset register output has PDF and WORD keys and no plain one; Disposed_Assets further
        /// down follows the same two-key pattern.
        /// </summary>
        [EnumValueData(KeyValue = "Assets_Register_PDF")]
        Assets_Register_PDF,

        [EnumValueData(KeyValue = "Assets_Register_WORD")]
        Assets_Register_WORD,

        [EnumValueData(KeyValue = "AuditListingReport")]
        AuditListingReport,

        /// <summary>
        /// The unsuffixed entity balance sheet key and its PDF twin are different strings, so the
        /// plain key is a file of its own, not a format-neutral name for both.
        /// </summary>
        [EnumValueData(KeyValue = "BalanceSheetTelvetroFormatForEntity")]
        BalanceSheetTelvetroFormatForEntity,

        [EnumValueData(KeyValue = "BalanceSheetTelvetroFormatForEntityPDF")]
        BalanceSheetTelvetroFormatForEntityPDF,

        [EnumValueData(KeyValue = "Balance_Sheets_Profit_and_Loss_Report_and_Report_Batch")]
        Balance_Sheets_Profit_and_Loss_Report_and_Report_Batch,

        [EnumValueData(KeyValue = "BHFuelConsumption")]
        BHFuelConsumption,

        [EnumValueData(KeyValue = "BudgetStatusReport")]
        BudgetStatusReport,

        [EnumValueData(KeyValue = "BunkerFleetPerformanceReport")]
        BunkerFleetPerformanceReport,

        [EnumValueData(KeyValue = "BuyersVolume")]
        BuyersVolume,

        [EnumValueData(KeyValue = "CALNEVIO_CLIENT_EXTRACT")]
        CALNEVIO_CLIENT_EXTRACT,

        [EnumValueData(KeyValue = "CALNEVIO_Fleet_Report")]
        CALNEVIO_Fleet_Report,

        [EnumValueData(KeyValue = "CargoPerformance")]
        CargoPerformance,

        [EnumValueData(KeyValue = "CashAdvanceSummaryReport")]
        CashAdvanceSummaryReport,

        [EnumValueData(KeyValue = "CashCreditorsExcel")]
        CashCreditorsExcel,

        /// <summary>
        /// Cash flow statement keys mark format with AsExcel and AsPDF, the same endings the
        /// CCBvsCCA and comparative keys below use.
        /// </summary>
        [EnumValueData(KeyValue = "CashFlowStatementAsExcel")]
        CashFlowStatementAsExcel,

        [EnumValueData(KeyValue = "CashFlowStatementAsPDF")]
        CashFlowStatementAsPDF,

        [EnumValueData(KeyValue = "CashMovementMonthlyReport")]
        CashMovementMonthlyReport,

        /// <summary>
        /// The Excel twin of the cash receipt report appends InExcel, another spelling of the
        /// format marker.
        /// </summary>
        [EnumValueData(KeyValue = "CashReceiptReport")]
        CashReceiptReport,

        [EnumValueData(KeyValue = "CashReceiptReportInExcel")]
        CashReceiptReportInExcel,

        [EnumValueData(KeyValue = "CCBvsCCAAsExcel")]
        CCBvsCCAAsExcel,

        [EnumValueData(KeyValue = "CCBvsCCAAsPDF")]
        CCBvsCCAAsPDF,

        [EnumValueData(KeyValue = "CertAssocExcel")]
        CertAssocExcel,

        [EnumValueData(KeyValue = "CertificateAuditLogReportNew")]
        CertificateAuditLogReportNew,

        [EnumValueData(KeyValue = "CertificatesPMSPreview")]
        CertificatesPMSPreview,

        [EnumValueData(KeyValue = "CertificatesVesselPreview")]
        CertificatesVesselPreview,

        [EnumValueData(KeyValue = "Certificate_Overview_Excel_Report")]
        Certificate_Overview_Excel_Report,

        [EnumValueData(KeyValue = "ChartListPrint")]
        ChartListPrint,

        /// <summary>
        /// ChartOfAccount and ChartofAccountLogPrint differ in the case of Of; key text is kept
        /// exactly, so the casing in each attribute is the one requested.
        /// </summary>
        [EnumValueData(KeyValue = "ChartOfAccount")]
        ChartOfAccount,

        [EnumValueData(KeyValue = "ChartofAccountLogPrint")]
        ChartofAccountLogPrint,

        [EnumValueData(KeyValue = "ClientAccountsLedger")]
        ClientAccountsLedger,

        [EnumValueData(KeyValue = "ClientChartOfAccount")]
        ClientChartOfAccount,

        [EnumValueData(KeyValue = "ClientChartOfAccountMonthlyTransaction")]
        ClientChartOfAccountMonthlyTransaction,

        [EnumValueData(KeyValue = "ClientTrailBalanceReport")]
        ClientTrailBalanceReport,

        /// <summary>
        /// The client trial balance Excel key puts Excel before Report, while the plain key below
        /// ends in Report; the position of the format word changes from report to report.
        /// </summary>
        [EnumValueData(KeyValue = "ClientTrialBalanceExcelReport")]
        ClientTrialBalanceExcelReport,

        [EnumValueData(KeyValue = "ClientTrialBalanceReport")]
        ClientTrialBalanceReport,

        /// <summary>
        /// The upper-case CLIENT_CHART_OF_ACCOUNTS_REPORT keys are separate from
        /// ClientChartOfAccount above; the two naming styles are different file names, each with
        /// its own members.
        /// </summary>
        [EnumValueData(KeyValue = "CLIENT_CHART_OF_ACCOUNTS_REPORT")]
        CLIENT_CHART_OF_ACCOUNTS_REPORT,

        [EnumValueData(KeyValue = "CLIENT_CHART_OF_ACCOUNTS_REPORT_EXCEL")]
        CLIENT_CHART_OF_ACCOUNTS_REPORT_EXCEL,

        /// <summary>
        /// Commitment listings come as Excel and PDF pairs, with and without AcctSeq in the key.
        /// </summary>
        [EnumValueData(KeyValue = "CommitmentAcctSeqListingExcel")]
        CommitmentAcctSeqListingExcel,

        [EnumValueData(KeyValue = "CommitmentAcctSeqListingPDF")]
        CommitmentAcctSeqListingPDF,

        [EnumValueData(KeyValue = "CommitmentListingExcel")]
        CommitmentListingExcel,

        [EnumValueData(KeyValue = "CommitmentListingPDF")]
        CommitmentListingPDF,

        /// <summary>
        /// The comparative trial balance and balance sheet keys use the AsExcel and AsPDF endings,
        /// four keys for two reports.
        /// </summary>
        [EnumValueData(KeyValue = "ComparativeTrialBalanceVesselAsExcel")]
        ComparativeTrialBalanceVesselAsExcel,

        [EnumValueData(KeyValue = "ComparativeTrialBalanceVesselAsPDF")]
        ComparativeTrialBalanceVesselAsPDF,

        [EnumValueData(KeyValue = "ComparativeVesselBalanceSheetAsExcel")]
        ComparativeVesselBalanceSheetAsExcel,

        [EnumValueData(KeyValue = "ComparativeVesselBalanceSheetAsPDF")]
        ComparativeVesselBalanceSheetAsPDF,

        [EnumValueData(KeyValue = "ComponentExplorer")]
        ComponentExplorer,

        [EnumValueData(KeyValue = "ConfirmForPaymentRemittanceAdvice")]
        ConfirmForPaymentRemittanceAdvice,

        /// <summary>
        /// The maintenance print reports here and further down (Contra, DebitCreditNote,
        /// Intercompany, PaymentFax, Payment, Receipts, Reverse, Transfer) each pair a PrintReport
        /// key with a PrintReportExcel key.
        /// </summary>
        [EnumValueData(KeyValue = "ContraMaintenancePrintReport")]
        ContraMaintenancePrintReport,

        [EnumValueData(KeyValue = "ContraMaintenancePrintReportExcel")]
        ContraMaintenancePrintReportExcel,

        [EnumValueData(KeyValue = "ControllerLogs")]
        ControllerLogs,

        [EnumValueData(KeyValue = "ControlPermissionsReport")]
        ControlPermissionsReport,

        /// <summary>
        /// Creditor_Analysis has an _Excel twin; the plain key is the non-Excel file.
        /// </summary>
        [EnumValueData(KeyValue = "Creditor_Analysis")]
        Creditor_Analysis,

        [EnumValueData(KeyValue = "Creditor_Analysis_Excel")]
        Creditor_Analysis_Excel,

        [EnumValueData(KeyValue = "CrewExpenseSummary")]
        CrewExpenseSummary,

        /// <summary>
        /// The crew generic risk assessment list has a plain key and an Excel key;
        /// CrewRiskAssessmentList further down is a different string.
        /// </summary>
        [EnumValueData(KeyValue = "CrewGenericRiskAssessmentListReport")]
        CrewGenericRiskAssessmentListReport,

        [EnumValueData(KeyValue = "CrewGenericRiskAssessmentListReportExcel")]
        CrewGenericRiskAssessmentListReportExcel,

        [EnumValueData(KeyValue = "CrewingAppraisal")]
        CrewingAppraisal,

        [EnumValueData(KeyValue = "CrewingObjective")]
        CrewingObjective,

        [EnumValueData(KeyValue = "CrewOnboardAppraisalreport")]
        CrewOnboardAppraisalreport,

        /// <summary>
        /// The CrewOnboard account summaries share one pattern, CrewOnboard plus the account kind
        /// plus AccountSummary, for Cash, Communications, PaymentCard, Slopchest and Welfare.
        /// </summary>
        [EnumValueData(KeyValue = "CrewOnboardCashAccountSummary")]
        CrewOnboardCashAccountSummary,

        [EnumValueData(KeyValue = "CrewOnboardCommunicationsAccountSummary")]
        CrewOnboardCommunicationsAccountSummary,

        [EnumValueData(KeyValue = "CrewOnboardDeductionReport")]
        CrewOnboardDeductionReport,

        [EnumValueData(KeyValue = "CrewOnboardEarningReport")]
        CrewOnboardEarningReport,

        [EnumValueData(KeyValue = "CrewOnboardPaymentCardAccountSummary")]
        CrewOnboardPaymentCardAccountSummary,

        [EnumValueData(KeyValue = "CrewOnboardSlopchestAccountSummary")]
        CrewOnboardSlopchestAccountSummary,

        /// <summary>
        /// Slopchest has a second key ending in Report; it is a separate file from
        /// CrewOnboardSlopchestAccountSummary above.
        /// </summary>
        [EnumValueData(KeyValue = "CrewOnboardSlopchestAccountSummaryReport")]
        CrewOnboardSlopchestAccountSummaryReport,

        [EnumValueData(KeyValue = "CrewOnboardWelfareAccountSummary")]
        CrewOnboardWelfareAccountSummary,

        [EnumValueData(KeyValue = "CrewRADetailsReport")]
        CrewRADetailsReport,

        [EnumValueData(KeyValue = "CrewRiskAssessment")]
        CrewRiskAssessment,

        [EnumValueData(KeyValue = "CrewRiskAssessmentList")]
        CrewRiskAssessmentList,

        [EnumValueData(KeyValue = "CrewSupplierConfirmPayment")]
        CrewSupplierConfirmPayment,

        [EnumValueData(KeyValue = "CRR_PayInvoiceAuditLogs")]
        CRR_PayInvoiceAuditLogs,

        [EnumValueData(KeyValue = "CSSPFHistoricalFleetDetailsReport")]
        CSSPFHistoricalFleetDetailsReport,

        [EnumValueData(KeyValue = "CSSPFPHistoricalDetailsReport")]
        CSSPFPHistoricalDetailsReport,

        [EnumValueData(KeyValue = "CurrencyMix")]
        CurrencyMix,

        /// <summary>
        /// The upper-case keys in this run share one prefix and pair a bare base key with an _EXCEL
        /// key and, for several running-cost reports, a _COMMENTS_EXCEL key; some comment files
        /// have no base key beside them, so a comment key cannot be assumed to have a base twin.
        /// </summary>
        [EnumValueData(KeyValue = "CYVOFEN_RPT_BUDGET_UNBUDGETED_EXCEL")]
        CYVOFEN_RPT_BUDGET_UNBUDGETED_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_OPERATIONAL_DATA")]
        CYVOFEN_RPT_OPERATIONAL_DATA,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_OPERATIONAL_DATA_EXCEL")]
        CYVOFEN_RPT_OPERATIONAL_DATA_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_COMMENTS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_COMMENTS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_CURRENT_MONTH_COMMENTS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_CURRENT_MONTH_COMMENTS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_CURRENT_MONTH_MSI_COMMENTS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_CURRENT_MONTH_MSI_COMMENTS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_EXPENSES_ANALYSIS")]
        CYVOFEN_RPT_RUNNING_COST_EXPENSES_ANALYSIS,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_EXPENSES_ANALYSIS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_EXPENSES_ANALYSIS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_OPERATIONAL_COMMENTS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_OPERATIONAL_COMMENTS_EXCEL,

        /// <summary>
        /// QUARTERLY_FORECAST, QUARTERLY_SUMMARY, RESULT and TOTAL_AVERAGE_REPORT each have all
        /// three keys: base, _COMMENTS_EXCEL and _EXCEL.
        /// </summary>
        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST")]
        CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST_COMMENTS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST_COMMENTS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY")]
        CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY_COMMENTS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY_COMMENTS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_RESULT")]
        CYVOFEN_RPT_RUNNING_COST_RESULT,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_RESULT_COMMENTS_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_RESULT_COMMENTS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_RUNNING_COST_RESULT_EXCEL")]
        CYVOFEN_RPT_RUNNING_COST_RESULT_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_TOTAL_AVERAGE_REPORT")]
        CYVOFEN_RPT_TOTAL_AVERAGE_REPORT,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_TOTAL_AVERAGE_REPORT_COMMENTS_EXCEL")]
        CYVOFEN_RPT_TOTAL_AVERAGE_REPORT_COMMENTS_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_TOTAL_AVERAGE_REPORT_EXCEL")]
        CYVOFEN_RPT_TOTAL_AVERAGE_REPORT_EXCEL,

        /// <summary>
        /// The VESSEL_COST_MAIN_MODE set has base and _EXCEL keys, an _MSI pair, and a PERIOD pair
        /// made of _EXCEL and _PDFWORD with no bare PERIOD key.
        /// </summary>
        [EnumValueData(KeyValue = "CYVOFEN_RPT_VESSEL_COST_MAIN_MODE")]
        CYVOFEN_RPT_VESSEL_COST_MAIN_MODE,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_EXCEL")]
        CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_MSI")]
        CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_MSI,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_MSI_EXCEL")]
        CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_MSI_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_PERIOD_EXCEL")]
        CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_PERIOD_EXCEL,

        [EnumValueData(KeyValue = "CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_PERIOD_PDFWORD")]
        CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_PERIOD_PDFWORD,

        [EnumValueData(KeyValue = "DalnetecDataExtract")]
        DalnetecDataExtract,

        [EnumValueData(KeyValue = "DCWIRemitRequestReport")]
        DCWIRemitRequestReport,

        [EnumValueData(KeyValue = "DebitCreditNoteMaintenancePrintReport")]
        DebitCreditNoteMaintenancePrintReport,

        [EnumValueData(KeyValue = "DebitCreditNoteMaintenancePrintReportExcel")]
        DebitCreditNoteMaintenancePrintReportExcel,

        /// <summary>
        /// DebtorsByAge and DebtorsByAgeExcel are one report in two formats; AgedDebtorsReport
        /// above is a different key.
        /// </summary>
        [EnumValueData(KeyValue = "DebtorsByAge")]
        DebtorsByAge,

        [EnumValueData(KeyValue = "DebtorsByAgeExcel")]
        DebtorsByAgeExcel,

        [EnumValueData(KeyValue = "DetentionLongShort")]
        DetentionLongShort,

        [EnumValueData(KeyValue = "DIRemittanceAdviceEmailReport")]
        DIRemittanceAdviceEmailReport,

        [EnumValueData(KeyValue = "Disposed_Assets_PDF")]
        Disposed_Assets_PDF,

        [EnumValueData(KeyValue = "Disposed_Assets_WORD")]
        Disposed_Assets_WORD,

        /// <summary>
        /// DrillAndCampaigns and DrillsAndCampaigns below differ by one letter and are separate
        /// members with separate keys; DrillAndCampaignsExcel is the Excel twin of the first.
        /// </summary>
        [EnumValueData(KeyValue = "DrillAndCampaigns")]
        DrillAndCampaigns,

        [EnumValueData(KeyValue = "DrillAndCampaignsExcel")]
        DrillAndCampaignsExcel,

        [EnumValueData(KeyValue = "DrillsAndCampaigns")]
        DrillsAndCampaigns,

        [EnumValueData(KeyValue = "EagleExtractReport")]
        EagleExtractReport,

        [EnumValueData(KeyValue = "EagleGeneralLedgerBC1VesselReport")]
        EagleGeneralLedgerBC1VesselReport,

        [EnumValueData(KeyValue = "ELRENORDataExtractReport")]
        ELRENORDataExtractReport,

        [EnumValueData(KeyValue = "EnityProfitAndLoss")]
        EnityProfitAndLoss,

        [EnumValueData(KeyValue = "EnityProfitAndLossSchedule")]
        EnityProfitAndLossSchedule,

        [EnumValueData(KeyValue = "EntCatalogueMaintenanceAuditLog")]
        EntCatalogueMaintenanceAuditLog,

        /// <summary>
        /// EntityAuxiliaryCodeAnalysis has an Excel twin; GenerateAuxiliariesCodeAnalysis further
        /// down is a different pair of keys.
        /// </summary>
        [EnumValueData(KeyValue = "EntityAuxiliaryCodeAnalysis")]
        EntityAuxiliaryCodeAnalysis,

        [EnumValueData(KeyValue = "EntityAuxiliaryCodeAnalysisExcel")]
        EntityAuxiliaryCodeAnalysisExcel,

        [EnumValueData(KeyValue = "EntityAuxMaintenanceAuditLogs")]
        EntityAuxMaintenanceAuditLogs,

        /// <summary>
        /// The entity cash forecast has ReportExcel and ReportPDF keys and no bare key.
        /// </summary>
        [EnumValueData(KeyValue = "EntityCashForecastReportExcel")]
        EntityCashForecastReportExcel,

        [EnumValueData(KeyValue = "EntityCashForecastReportPDF")]
        EntityCashForecastReportPDF,

        /// <summary>
        /// The two audit list keys differ only by Summary before Process; both end in Process,
        /// which is part of the file name.
        /// </summary>
        [EnumValueData(KeyValue = "EntityGeneralLedgerAuditListProcess")]
        EntityGeneralLedgerAuditListProcess,

        [EnumValueData(KeyValue = "EntityGeneralLedgerAuditListSummaryProcess")]
        EntityGeneralLedgerAuditListSummaryProcess,

        [EnumValueData(KeyValue = "EntityInvoiceReconciliation")]
        EntityInvoiceReconciliation,

        [EnumValueData(KeyValue = "EntityPayratesAnalysisChequebook")]
        EntityPayratesAnalysisChequebook,

        [EnumValueData(KeyValue = "EntityPayratesAnalysisChequebookExcel")]
        EntityPayratesAnalysisChequebookExcel,

        [EnumValueData(KeyValue = "EntityPurchaseOrder")]
        EntityPurchaseOrder,

        [EnumValueData(KeyValue = "EntityRevalProblemReport")]
        EntityRevalProblemReport,

        [EnumValueData(KeyValue = "EntitySalesInvoiceTaxPrintAll")]
        EntitySalesInvoiceTaxPrintAll,

        [EnumValueData(KeyValue = "EntitySalesInvoiceTaxPrintAllExcel")]
        EntitySalesInvoiceTaxPrintAllExcel,

        /// <summary>
        /// This pair joins Excel with an underscore, while the trial balance pair below appends
        /// Excel directly; the separator is part of each key.
        /// </summary>
        [EnumValueData(KeyValue = "EntityTrialBalanceByAuxiliaryCode")]
        EntityTrialBalanceByAuxiliaryCode,

        [EnumValueData(KeyValue = "EntityTrialBalanceByAuxiliaryCode_Excel")]
        EntityTrialBalanceByAuxiliaryCode_Excel,

        [EnumValueData(KeyValue = "EntityTrialBalanceReport")]
        EntityTrialBalanceReport,

        [EnumValueData(KeyValue = "EntityTrialBalanceReportExcel")]
        EntityTrialBalanceReportExcel,

        /// <summary>
        /// The entity outstanding sales invoice report has a base key and DETAIL and SUMMARY keys;
        /// none of the three names a format.
        /// </summary>
        [EnumValueData(KeyValue = "ENTITY_OUTSTANDING_SALES_INVOICE")]
        ENTITY_OUTSTANDING_SALES_INVOICE,

        [EnumValueData(KeyValue = "ENTITY_OUTSTANDING_SALES_INVOICE_DETAIL")]
        ENTITY_OUTSTANDING_SALES_INVOICE_DETAIL,

        [EnumValueData(KeyValue = "ENTITY_OUTSTANDING_SALES_INVOICE_SUMMARY")]
        ENTITY_OUTSTANDING_SALES_INVOICE_SUMMARY,

        [EnumValueData(KeyValue = "ENTITY_ROLL_AND_CLEAR")]
        ENTITY_ROLL_AND_CLEAR,

        /// <summary>
        /// Here the format sits before REPORT (_PDF_REPORT), and the key below without PDF is a
        /// separate file.
        /// </summary>
        [EnumValueData(KeyValue = "ENTITY_SUBLEDGER_STATEMENT_PAYMENTRECEIPT_PDF_REPORT")]
        ENTITY_SUBLEDGER_STATEMENT_PAYMENTRECEIPT_PDF_REPORT,

        [EnumValueData(KeyValue = "ENTITY_SUBLEDGER_STATEMENT_PAYMENTRECEIPT_REPORT")]
        ENTITY_SUBLEDGER_STATEMENT_PAYMENTRECEIPT_REPORT,

        [EnumValueData(KeyValue = "EntPurchaseQuoteAnalysis")]
        EntPurchaseQuoteAnalysis,

        [EnumValueData(KeyValue = "EventPortCallDetailsReport")]
        EventPortCallDetailsReport,

        [EnumValueData(KeyValue = "EventsAndActivitiesInPort")]
        EventsAndActivitiesInPort,

        [EnumValueData(KeyValue = "Evlglentreport")]
        Evlglentreport,

        /// <summary>
        /// These two keys share a long prefix and end in Report or Sheet1; each is a whole key, and
        /// the tail is part of the file name.
        /// </summary>
        [EnumValueData(KeyValue = "EvraTo_Framework_AccountMaintenance_OutstandingSalesInvoiceCyvoFen_Report")]
        EvraTo_Framework_AccountMaintenance_OutstandingSalesInvoiceCyvoFen_Report,

        [EnumValueData(KeyValue = "EvraTo_Framework_AccountMaintenance_OutstandingSalesInvoiceCyvoFen_Sheet1")]
        EvraTo_Framework_AccountMaintenance_OutstandingSalesInvoiceCyvoFen_Sheet1,

        [EnumValueData(KeyValue = "ExcelBudgetMetrics")]
        ExcelBudgetMetrics,

        [EnumValueData(KeyValue = "ExcelChartOfAccount")]
        ExcelChartOfAccount,

        /// <summary>
        /// The Excel budget comparison has plain, ByOwnership, ByShipType, ByVessel and
        /// ByVesselByShipType keys; the PDFFinanceBudgetComparison set further down has no
        /// ByOwnership key, so swapping the Excel prefix for PDF does not always find a member.
        /// </summary>
        [EnumValueData(KeyValue = "ExcelFinanceBudgetComparison")]
        ExcelFinanceBudgetComparison,

        [EnumValueData(KeyValue = "ExcelFinanceBudgetComparisonByOwnership")]
        ExcelFinanceBudgetComparisonByOwnership,

        [EnumValueData(KeyValue = "ExcelFinanceBudgetComparisonByShipType")]
        ExcelFinanceBudgetComparisonByShipType,

        [EnumValueData(KeyValue = "ExcelFinanceBudgetComparisonByVessel")]
        ExcelFinanceBudgetComparisonByVessel,

        [EnumValueData(KeyValue = "ExcelFinanceBudgetComparisonByVesselByShipType")]
        ExcelFinanceBudgetComparisonByVesselByShipType,

        /// <summary>
        /// Excel income statement keys exist ByOwnership, ByShipType and ByVessel; the PDF set
        /// further down has ByOwnership and ByShipType but no ByVessel key.
        /// </summary>
        [EnumValueData(KeyValue = "ExcelFinanceIncomeStatementByOwnership")]
        ExcelFinanceIncomeStatementByOwnership,

        [EnumValueData(KeyValue = "ExcelFinanceIncomeStatementByShipType")]
        ExcelFinanceIncomeStatementByShipType,

        [EnumValueData(KeyValue = "ExcelFinanceIncomeStatementByVessel")]
        ExcelFinanceIncomeStatementByVessel,

        [EnumValueData(KeyValue = "ExcelFinanceOperatingBudget")]
        ExcelFinanceOperatingBudget,

        /// <summary>
        /// The Excel general ledger keys come in fleet and vessel forms, with ExcludingAccruals and
        /// Summary variants; the plain GeneralLedger keys further down are separate strings.
        /// </summary>
        [EnumValueData(KeyValue = "ExcelFleetGeneralLedger")]
        ExcelFleetGeneralLedger,

        [EnumValueData(KeyValue = "ExcelGeneralLedger")]
        ExcelGeneralLedger,

        [EnumValueData(KeyValue = "ExcelGeneralLedgerExcludingAccrualsFleet")]
        ExcelGeneralLedgerExcludingAccrualsFleet,

        [EnumValueData(KeyValue = "ExcelGeneralLedgerExcludingAccrualsVessel")]
        ExcelGeneralLedgerExcludingAccrualsVessel,

        [EnumValueData(KeyValue = "ExcelGeneralLedgerSummary")]
        ExcelGeneralLedgerSummary,

        [EnumValueData(KeyValue = "ExcelGeneralLedgerSummaryFleet")]
        ExcelGeneralLedgerSummaryFleet,

        /// <summary>
        /// These underscore-separated Excel_ keys have PDF_ twins further down
        /// (PDF_Finance_BalanceSheet_v3, PDF_Finance_IncomeStatement, PDF_sisRptAgentInvoices); the
        /// _v3 and the lower-case sis belong to both names.
        /// </summary>
        [EnumValueData(KeyValue = "Excel_Finance_BalanceSheet_v3")]
        Excel_Finance_BalanceSheet_v3,

        [EnumValueData(KeyValue = "Excel_Finance_IncomeStatement")]
        Excel_Finance_IncomeStatement,

        [EnumValueData(KeyValue = "Excel_sisRptAgentInvoices")]
        Excel_sisRptAgentInvoices,

        /// <summary>
        /// The four exchange revaluation print previews differ only in the document word:
        /// DummySalesInvoice, GRNI, PurchaseDebitNote or SalesCreditNote.
        /// </summary>
        [EnumValueData(KeyValue = "ExchangeRevaluationDummySalesInvoicePrintPreview")]
        ExchangeRevaluationDummySalesInvoicePrintPreview,

        [EnumValueData(KeyValue = "ExchangeRevaluationGRNIPrintPreview")]
        ExchangeRevaluationGRNIPrintPreview,

        [EnumValueData(KeyValue = "ExchangeRevaluationPurchaseDebitNotePrintPreview")]
        ExchangeRevaluationPurchaseDebitNotePrintPreview,

        [EnumValueData(KeyValue = "ExchangeRevaluationSalesCreditNotePrintPreview")]
        ExchangeRevaluationSalesCreditNotePrintPreview,

        /// <summary>
        /// The PDF key below is not this key plus a suffix, since its stem differs, so each must be
        /// taken from its own attribute.
        /// </summary>
        [EnumValueData(KeyValue = "ExpenditureStatementVesselAccounts")]
        ExpenditureStatementVesselAccounts,

        [EnumValueData(KeyValue = "ExpenditureStatemenVesselAccountsPDFReport")]
        ExpenditureStatemenVesselAccountsPDFReport,

        [EnumValueData(KeyValue = "ExpenditureSummary")]
        ExpenditureSummary,

        [EnumValueData(KeyValue = "ExportDataGeneralLedgerAnalysisEntity")]
        ExportDataGeneralLedgerAnalysisEntity,

        [EnumValueData(KeyValue = "E_JOURNAL_PRINT_EXCEL")]
        E_JOURNAL_PRINT_EXCEL,

        [EnumValueData(KeyValue = "E_JOURNAL_PRINT_PDF")]
        E_JOURNAL_PRINT_PDF,

        [EnumValueData(KeyValue = "FieldwiseDetails")]
        FieldwiseDetails,

        /// <summary>
        /// Finance summary keys come in three variants, plain, Auditors and ColourScheme, each with
        /// AsExcel and AsPDF.
        /// </summary>
        [EnumValueData(KeyValue = "FinanceSummaryAsExcel")]
        FinanceSummaryAsExcel,

        [EnumValueData(KeyValue = "FinanceSummaryAsPDF")]
        FinanceSummaryAsPDF,

        [EnumValueData(KeyValue = "FinanceSummaryAuditorsAsExcel")]
        FinanceSummaryAuditorsAsExcel,

        [EnumValueData(KeyValue = "FinanceSummaryAuditorsAsPDF")]
        FinanceSummaryAuditorsAsPDF,

        [EnumValueData(KeyValue = "FinanceSummaryColourSchemeAsExcel")]
        FinanceSummaryColourSchemeAsExcel,

        [EnumValueData(KeyValue = "FinanceSummaryColourSchemeAsPDF")]
        FinanceSummaryColourSchemeAsPDF,

        [EnumValueData(KeyValue = "FixedAssetDepreciationReport")]
        FixedAssetDepreciationReport,

        [EnumValueData(KeyValue = "FixedAssetMultiCompanyDepreciationReport")]
        FixedAssetMultiCompanyDepreciationReport,

        [EnumValueData(KeyValue = "FleetGlAsHeader")]
        FleetGlAsHeader,

        [EnumValueData(KeyValue = "FleetGLStandardCodeBC1SummaryExcel")]
        FleetGLStandardCodeBC1SummaryExcel,

        [EnumValueData(KeyValue = "FleetOrderStatusReport695")]
        FleetOrderStatusReport695,

        [EnumValueData(KeyValue = "FlightItinerary")]
        FlightItinerary,

        [EnumValueData(KeyValue = "FormC1")]
        FormC1,

        [EnumValueData(KeyValue = "From_211_To_217")]
        From_211_To_217,

        [EnumValueData(KeyValue = "From_211_To_217_PAYMENT_REPORT")]
        From_211_To_217_PAYMENT_REPORT,

        /// <summary>
        /// Funding position keys cover Fleet summary, Office summary, Vessel BSA and Vessel
        /// summary, each with an Excel and a PDF key, eight in all.
        /// </summary>
        [EnumValueData(KeyValue = "FundingPositionForFleetSummaryExcel")]
        FundingPositionForFleetSummaryExcel,

        [EnumValueData(KeyValue = "FundingPositionForFleetSummaryPDF")]
        FundingPositionForFleetSummaryPDF,

        [EnumValueData(KeyValue = "FundingPositionForOfficeSummaryExcel")]
        FundingPositionForOfficeSummaryExcel,

        [EnumValueData(KeyValue = "FundingPositionForOfficeSummaryPDF")]
        FundingPositionForOfficeSummaryPDF,

        [EnumValueData(KeyValue = "FundingPositionForVesselBSAExcel")]
        FundingPositionForVesselBSAExcel,

        [EnumValueData(KeyValue = "FundingPositionForVesselBSAPDF")]
        FundingPositionForVesselBSAPDF,

        [EnumValueData(KeyValue = "FundingPositionForVesselSummaryExcel")]
        FundingPositionForVesselSummaryExcel,

        [EnumValueData(KeyValue = "FundingPositionForVesselSummaryPDF")]
        FundingPositionForVesselSummaryPDF,

        [EnumValueData(KeyValue = "GarleMexDataExtractReport")]
        GarleMexDataExtractReport,

        /// <summary>
        /// GeneralLedger is a bare key; the GeneralLedgerAnalysis Entity and Vessel keys below and
        /// ExportDataGeneralLedgerAnalysisEntity above are different files.
        /// </summary>
        [EnumValueData(KeyValue = "GeneralLedger")]
        GeneralLedger,

        [EnumValueData(KeyValue = "GeneralLedgerAnalysisEntity")]
        GeneralLedgerAnalysisEntity,

        [EnumValueData(KeyValue = "GeneralLedgerAnalysisVessel")]
        GeneralLedgerAnalysisVessel,

        /// <summary>
        /// The upper-case audit list pair marks format with _EXCEL and _PDF_WORD, a single key for
        /// the PDF and Word side.
        /// </summary>
        [EnumValueData(KeyValue = "GENERALLEDGERAUDITLISTREPORT_EXCEL")]
        GENERALLEDGERAUDITLISTREPORT_EXCEL,

        [EnumValueData(KeyValue = "GENERALLEDGERAUDITLISTREPORT_PDF_WORD")]
        GENERALLEDGERAUDITLISTREPORT_PDF_WORD,

        /// <summary>
        /// GeneralLedgerDetails uses Excel and PDFWord as suffixes, and GeneralLedgerExcelReport
        /// below is a separate key with Excel in the middle of its name.
        /// </summary>
        [EnumValueData(KeyValue = "GeneralLedgerDetailsExcel")]
        GeneralLedgerDetailsExcel,

        [EnumValueData(KeyValue = "GeneralLedgerDetailsPDFWord")]
        GeneralLedgerDetailsPDFWord,

        [EnumValueData(KeyValue = "GeneralLedgerExcelReport")]
        GeneralLedgerExcelReport,

        [EnumValueData(KeyValue = "GeneralLedgerExcludingAccrualsVessel")]
        GeneralLedgerExcludingAccrualsVessel,

        [EnumValueData(KeyValue = "GeneralLedgerSummary")]
        GeneralLedgerSummary,

        [EnumValueData(KeyValue = "GeneralLedgerSummaryFleet")]
        GeneralLedgerSummaryFleet,

        /// <summary>
        /// GeneralLedgerText and GeneralLedgerTextExport are two keys; Export is part of the second
        /// file name.
        /// </summary>
        [EnumValueData(KeyValue = "GeneralLedgerText")]
        GeneralLedgerText,

        [EnumValueData(KeyValue = "GeneralLedgerTextExport")]
        GeneralLedgerTextExport,

        [EnumValueData(KeyValue = "General_Ledger_Client_report")]
        General_Ledger_Client_report,

        /// <summary>
        /// The open transaction report pairs an EXCEL_REPORT key with a plain REPORT key; the
        /// format word sits before REPORT.
        /// </summary>
        [EnumValueData(KeyValue = "GENERAL_LEDGER_OPEN_TRANSACTION_EXCEL_REPORT")]
        GENERAL_LEDGER_OPEN_TRANSACTION_EXCEL_REPORT,

        [EnumValueData(KeyValue = "GENERAL_LEDGER_OPEN_TRANSACTION_REPORT")]
        GENERAL_LEDGER_OPEN_TRANSACTION_REPORT,

        /// <summary>
        /// The Auxiliaries keys come in three pairs, CodeAnalysis, CostAnalysisCanada and
        /// CostBalance; the first pair is plain plus Excel, while the other two end in Excel or
        /// Report.
        /// </summary>
        [EnumValueData(KeyValue = "GenerateAuxiliariesCodeAnalysis")]
        GenerateAuxiliariesCodeAnalysis,

        [EnumValueData(KeyValue = "GenerateAuxiliariesCodeAnalysisExcel")]
        GenerateAuxiliariesCodeAnalysisExcel,

        [EnumValueData(KeyValue = "GenerateAuxiliariesCostAnalysisCanadaExcel")]
        GenerateAuxiliariesCostAnalysisCanadaExcel,

        [EnumValueData(KeyValue = "GenerateAuxiliariesCostAnalysisCanadaReport")]
        GenerateAuxiliariesCostAnalysisCanadaReport,

        [EnumValueData(KeyValue = "GenerateAuxiliariesCostBalanceExcel")]
        GenerateAuxiliariesCostBalanceExcel,

        [EnumValueData(KeyValue = "GenerateAuxiliariesCostBalanceReport")]
        GenerateAuxiliariesCostBalanceReport,

        [EnumValueData(KeyValue = "GenericAppraisalReport")]
        GenericAppraisalReport,

        [EnumValueData(KeyValue = "GenericRiskAssessmentDetails")]
        GenericRiskAssessmentDetails,

        [EnumValueData(KeyValue = "GenericRiskAssessmentPrint")]
        GenericRiskAssessmentPrint,

        [EnumValueData(KeyValue = "GenericRiskAssessmentRiskListing")]
        GenericRiskAssessmentRiskListing,

        [EnumValueData(KeyValue = "GenericRiskAssessmentRiskListingExcel")]
        GenericRiskAssessmentRiskListingExcel,

        [EnumValueData(KeyValue = "GLTransactionListReportExcel")]
        GLTransactionListReportExcel,

        [EnumValueData(KeyValue = "GrossMarginReportCatering")]
        GrossMarginReportCatering,

        [EnumValueData(KeyValue = "GrossMarginReportPerVesselExcel")]
        GrossMarginReportPerVesselExcel,

        [EnumValueData(KeyValue = "GrossMarginReportPerVesselPDF")]
        GrossMarginReportPerVesselPDF,

        /// <summary>
        /// GroupKPIReport and GroupKpiReport below differ only in letter case; as member names and
        /// as key strings they are distinct, so each requests its own file name.
        /// </summary>
        [EnumValueData(KeyValue = "GroupKPIReport")]
        GroupKPIReport,

        [EnumValueData(KeyValue = "GroupKpiReport")]
        GroupKpiReport,

        /// <summary>
        /// GroupPaidInvoice and GroupPaidInvoices differ by the plural s and are separate keys.
        /// </summary>
        [EnumValueData(KeyValue = "GroupPaidInvoice")]
        GroupPaidInvoice,

        [EnumValueData(KeyValue = "GroupPaidInvoices")]
        GroupPaidInvoices,

        [EnumValueData(KeyValue = "HazardousGoodsReport")]
        HazardousGoodsReport,

        [EnumValueData(KeyValue = "HazEventInvestigationReport")]
        HazEventInvestigationReport,

        [EnumValueData(KeyValue = "HazEventVesselReport")]
        HazEventVesselReport,

        [EnumValueData(KeyValue = "HazEventWitnessStatementReport")]
        HazEventWitnessStatementReport,

        /// <summary>
        /// The aged outstanding key has a Grouped twin; the word is part of the second key.
        /// </summary>
        [EnumValueData(KeyValue = "HFMAgedOutstanding")]
        HFMAgedOutstanding,

        [EnumValueData(KeyValue = "HFMAgedOutstandingGrouped")]
        HFMAgedOutstandingGrouped,

        [EnumValueData(KeyValue = "Hfm_ChartMaster")]
        Hfm_ChartMaster,

        [EnumValueData(KeyValue = "HiFramHfmData")]
        HiFramHfmData,

        [EnumValueData(KeyValue = "IMOCREWLIST")]
        IMOCREWLIST,

        [EnumValueData(KeyValue = "ImplementationPlanReport")]
        ImplementationPlanReport,

        [EnumValueData(KeyValue = "InspectionSIRECauses")]
        InspectionSIRECauses,

        [EnumValueData(KeyValue = "IntercompanyMaintenancePrintReport")]
        IntercompanyMaintenancePrintReport,

        [EnumValueData(KeyValue = "IntercompanyMaintenancePrintReportExcel")]
        IntercompanyMaintenancePrintReportExcel,

        /// <summary>
        /// Two spellings of the inventory value report, run together and underscored, each have an
        /// Excel key: four separate files.
        /// </summary>
        [EnumValueData(KeyValue = "InventoryValueReport")]
        InventoryValueReport,

        [EnumValueData(KeyValue = "InventoryValueReportExcel")]
        InventoryValueReportExcel,

        [EnumValueData(KeyValue = "Inventory_Value_Report")]
        Inventory_Value_Report,

        [EnumValueData(KeyValue = "Inventory_Value_Report_Excel")]
        Inventory_Value_Report_Excel,

        /// <summary>
        /// The InvestmentvsRunningCost keys cover AllCountries and Overview, each in Excel and PDF.
        /// </summary>
        [EnumValueData(KeyValue = "InvestmentvsRunningCostAllCountriesExcel")]
        InvestmentvsRunningCostAllCountriesExcel,

        [EnumValueData(KeyValue = "InvestmentvsRunningCostAllCountriesPDF")]
        InvestmentvsRunningCostAllCountriesPDF,

        [EnumValueData(KeyValue = "InvestmentvsRunningCostOverviewExcel")]
        InvestmentvsRunningCostOverviewExcel,

        [EnumValueData(KeyValue = "InvestmentvsRunningCostOverviewPDF")]
        InvestmentvsRunningCostOverviewPDF,

        [EnumValueData(KeyValue = "InvoiceDeletion")]
        InvoiceDeletion,

        [EnumValueData(KeyValue = "InvoiceMemoReport")]
        InvoiceMemoReport,

        [EnumValueData(KeyValue = "InvoiceProcessedAmount")]
        InvoiceProcessedAmount,

        /// <summary>
        /// Invoice tax analysis has four keys, plain, Abridged, Canada and CanadaAbridged; none
        /// names a format.
        /// </summary>
        [EnumValueData(KeyValue = "InvoiceTaxAnalysis")]
        InvoiceTaxAnalysis,

        [EnumValueData(KeyValue = "InvoiceTaxAnalysisAbridged")]
        InvoiceTaxAnalysisAbridged,

        [EnumValueData(KeyValue = "InvoiceTaxAnalysisCanada")]
        InvoiceTaxAnalysisCanada,

        [EnumValueData(KeyValue = "InvoiceTaxAnalysisCanadaAbridged")]
        InvoiceTaxAnalysisCanadaAbridged,

        /// <summary>
        /// IODetailsView has an Office twin; the two keys differ only by that suffix.
        /// </summary>
        [EnumValueData(KeyValue = "IODetailsView")]
        IODetailsView,

        [EnumValueData(KeyValue = "IODetailsViewOffice")]
        IODetailsViewOffice,

        [EnumValueData(KeyValue = "IssueFreightOrder")]
        IssueFreightOrder,

        [EnumValueData(KeyValue = "IssueRFQPortWiseLocal")]
        IssueRFQPortWiseLocal,

        [EnumValueData(KeyValue = "Iwjournal")]
        Iwjournal,

        [EnumValueData(KeyValue = "JobSpecification")]
        JobSpecification,

        [EnumValueData(KeyValue = "JoiningBriefing")]
        JoiningBriefing,

        [EnumValueData(KeyValue = "JoiningBriefingReview")]
        JoiningBriefingReview,

        [EnumValueData(KeyValue = "JournalList_Ledger")]
        JournalList_Ledger,

        /// <summary>
        /// Orientation is part of the key: the consolidated balance sheet has LandScape and
        /// Portrait files, with LandScape cased as written.
        /// </summary>
        [EnumValueData(KeyValue = "LedBalanceSheetConsolidatedLandScape")]
        LedBalanceSheetConsolidatedLandScape,

        [EnumValueData(KeyValue = "LedBalanceSheetConsolidatedPortrait")]
        LedBalanceSheetConsolidatedPortrait,

        [EnumValueData(KeyValue = "Ledger")]
        Ledger,

        /// <summary>
        /// The ledger balance sheet keys cover a fleet landscape file and two vessel-wise files,
        /// one with New in the name.
        /// </summary>
        [EnumValueData(KeyValue = "LedgerBalanceSheetFleetReportLandScape")]
        LedgerBalanceSheetFleetReportLandScape,

        [EnumValueData(KeyValue = "LedgerBalanceSheetNewVesselWiseReport")]
        LedgerBalanceSheetNewVesselWiseReport,

        [EnumValueData(KeyValue = "LedgerBalanceSheetVesselWiseReport")]
        LedgerBalanceSheetVesselWiseReport,

        [EnumValueData(KeyValue = "Lordania_Ledger")]
        Lordania_Ledger,

        [EnumValueData(KeyValue = "Lordania_SupplierSpend")]
        Lordania_SupplierSpend,

        [EnumValueData(KeyValue = "LvsMgmtVessels")]
        LvsMgmtVessels,

        [EnumValueData(KeyValue = "ManagementOfChangeReport")]
        ManagementOfChangeReport,

        [EnumValueData(KeyValue = "MarineCertificateReport")]
        MarineCertificateReport,

        [EnumValueData(KeyValue = "MELRETECEXTRACT")]
        MELRETECEXTRACT,

        [EnumValueData(KeyValue = "MEMO_TRANSACTION")]
        MEMO_TRANSACTION,

        [EnumValueData(KeyValue = "mMobChecklistReport")]
        mMobChecklistReport,

        [EnumValueData(KeyValue = "MocReportGrid")]
        MocReportGrid,

        /// <summary>
        /// MonthlyCashPlan has a twin ending in mixed-case Pdf; the bare key is the other file.
        /// </summary>
        [EnumValueData(KeyValue = "MonthlyCashPlan")]
        MonthlyCashPlan,

        [EnumValueData(KeyValue = "MonthlyCashPlanPdf")]
        MonthlyCashPlanPdf,

        [EnumValueData(KeyValue = "MPDRankComplianceRep")]
        MPDRankComplianceRep,

        [EnumValueData(KeyValue = "NDATGMBH")]
        NDATGMBH,

        [EnumValueData(KeyValue = "NDATTR")]
        NDATTR,

        [EnumValueData(KeyValue = "NominalVarianceAnalysis")]
        NominalVarianceAnalysis,

        /// <summary>
        /// The non-compliance budget report is an Excel and PDF pair joined with underscores.
        /// </summary>
        [EnumValueData(KeyValue = "Non_Compliance_Budget_Report_Excel")]
        Non_Compliance_Budget_Report_Excel,

        [EnumValueData(KeyValue = "Non_Compliance_Budget_Report_PDF")]
        Non_Compliance_Budget_Report_PDF,

        [EnumValueData(KeyValue = "ObsaNexDataExtract")]
        ObsaNexDataExtract,

        /// <summary>
        /// The office inspection summary appends Excel or PDF directly, while the overview
        /// statistics pair below uses _Excel and _Pdf.
        /// </summary>
        [EnumValueData(KeyValue = "OfficeInspectionSummaryExcel")]
        OfficeInspectionSummaryExcel,

        [EnumValueData(KeyValue = "OfficeInspectionSummaryPDF")]
        OfficeInspectionSummaryPDF,

        [EnumValueData(KeyValue = "OfficeInvestigationReport")]
        OfficeInvestigationReport,

        [EnumValueData(KeyValue = "OfficeKPI")]
        OfficeKPI,

        [EnumValueData(KeyValue = "OfficeMgtChangeForm")]
        OfficeMgtChangeForm,

        /// <summary>
        /// Office_Hazoccs_details has a _Print_Preview twin; both keys keep the lower-case details.
        /// </summary>
        [EnumValueData(KeyValue = "Office_Hazoccs_details")]
        Office_Hazoccs_details,

        [EnumValueData(KeyValue = "Office_Hazoccs_details_Print_Preview")]
        Office_Hazoccs_details_Print_Preview,

        [EnumValueData(KeyValue = "Office_Inspection_Findings_Outstanding")]
        Office_Inspection_Findings_Outstanding,

        [EnumValueData(KeyValue = "Office_Inspection_Overview_Sttistics_Excel")]
        Office_Inspection_Overview_Sttistics_Excel,

        [EnumValueData(KeyValue = "Office_Inspection_Overview_Sttistics_Pdf")]
        Office_Inspection_Overview_Sttistics_Pdf,

        /// <summary>
        /// Offset maintenance puts Excel before PrintReport, and
        /// ProvisionMaintenancePrintExcelReport further down puts Excel before Report, while the
        /// other maintenance reports end in PrintReportExcel; the word order is part of each key.
        /// </summary>
        [EnumValueData(KeyValue = "OffsetMaintenanceExcelPrintReport")]
        OffsetMaintenanceExcelPrintReport,

        [EnumValueData(KeyValue = "OffsetMaintenancePrintReport")]
        OffsetMaintenancePrintReport,

        [EnumValueData(KeyValue = "OnboardCrewBudgetSummary")]
        OnboardCrewBudgetSummary,

        [EnumValueData(KeyValue = "OnboardHotelVoucher")]
        OnboardHotelVoucher,

        [EnumValueData(KeyValue = "OnBoardMESSAndPurchases")]
        OnBoardMESSAndPurchases,

        /// <summary>
        /// The open transactions aged summary is an Excel and PDF pair.
        /// </summary>
        [EnumValueData(KeyValue = "OpenTransactionsAgedSummaryExcel")]
        OpenTransactionsAgedSummaryExcel,

        [EnumValueData(KeyValue = "OpenTransactionsAgedSummaryPDF")]
        OpenTransactionsAgedSummaryPDF,

        [EnumValueData(KeyValue = "Operating_Chart_of_Accounts_For_Export")]
        Operating_Chart_of_Accounts_For_Export,

        [EnumValueData(KeyValue = "OperationalPlanReport")]
        OperationalPlanReport,

        /// <summary>
        /// The Excel key below uses COST where this key uses COSTS, so the pair is not one stem
        /// plus a format suffix.
        /// </summary>
        [EnumValueData(KeyValue = "OPERATIONAL_COSTS_REPORT")]
        OPERATIONAL_COSTS_REPORT,

        [EnumValueData(KeyValue = "OPERATIONAL_COST_REPORT_EXCEL")]
        OPERATIONAL_COST_REPORT_EXCEL,

        [EnumValueData(KeyValue = "OrderAuditLog")]
        OrderAuditLog,

        /// <summary>
        /// Order detail marks format by file type, Pdf and Xlsx, rather than by the word Excel.
        /// </summary>
        [EnumValueData(KeyValue = "OrderDetailReportPdf")]
        OrderDetailReportPdf,

        [EnumValueData(KeyValue = "OrderDetailReportXlsx")]
        OrderDetailReportXlsx,

        /// <summary>
        /// The digits in the order status keys are part of the names; 13 and 386 are two separate
        /// files, and FleetOrderStatusReport695 above is a third.
        /// </summary>
        [EnumValueData(KeyValue = "OrderStatusReport13")]
        OrderStatusReport13,

        [EnumValueData(KeyValue = "OrderStatusReport386")]
        OrderStatusReport386,

        /// <summary>
        /// The outstanding customer credit limit report has a plain key and an ExcelExport key.
        /// </summary>
        [EnumValueData(KeyValue = "OutstandingCustomerCreditLimit")]
        OutstandingCustomerCreditLimit,

        [EnumValueData(KeyValue = "OutstandingCustomerCreditLimitExcelExport")]
        OutstandingCustomerCreditLimitExcelExport,

        /// <summary>
        /// OutstandingInvoices has a PDF twin; OutstandingInvoiceSummaryReport below is singular
        /// and separate.
        /// </summary>
        [EnumValueData(KeyValue = "OutstandingInvoices")]
        OutstandingInvoices,

        [EnumValueData(KeyValue = "OutstandingInvoicesPDF")]
        OutstandingInvoicesPDF,

        [EnumValueData(KeyValue = "OutstandingInvoiceSummaryReport")]
        OutstandingInvoiceSummaryReport,

        /// <summary>
        /// The outstanding sales invoice keys end in ExportExcel and PdfWord.
        /// </summary>
        [EnumValueData(KeyValue = "OutstandingSalesInvoiceExportExcel")]
        OutstandingSalesInvoiceExportExcel,

        [EnumValueData(KeyValue = "OutstandingSalesInvoicePdfWord")]
        OutstandingSalesInvoicePdfWord,

        [EnumValueData(KeyValue = "PaidPurchaseJournal")]
        PaidPurchaseJournal,

        [EnumValueData(KeyValue = "PARTIAL_PAYMENT_REPORT")]
        PARTIAL_PAYMENT_REPORT,

        [EnumValueData(KeyValue = "PassageSeaFAOPReport")]
        PassageSeaFAOPReport,

        [EnumValueData(KeyValue = "PassengerAccident")]
        PassengerAccident,

        /// <summary>
        /// PaymentAdvice and PaymentAdviceTemplateA4 are two keys; the A4 tail belongs to the
        /// second file name.
        /// </summary>
        [EnumValueData(KeyValue = "PaymentAdvice")]
        PaymentAdvice,

        [EnumValueData(KeyValue = "PaymentAdviceTemplateA4")]
        PaymentAdviceTemplateA4,

        [EnumValueData(KeyValue = "PaymentFaxMaintenancePrintReport")]
        PaymentFaxMaintenancePrintReport,

        [EnumValueData(KeyValue = "PaymentFaxMaintenancePrintReportExcel")]
        PaymentFaxMaintenancePrintReportExcel,

        [EnumValueData(KeyValue = "PaymentMaintenancePrintReport")]
        PaymentMaintenancePrintReport,

        [EnumValueData(KeyValue = "PaymentMaintenancePrintReportExcel")]
        PaymentMaintenancePrintReportExcel,

        [EnumValueData(KeyValue = "PaymentSummary")]
        PaymentSummary,

        [EnumValueData(KeyValue = "PaySlipA4_B1_E1_Islander")]
        PaySlipA4_B1_E1_Islander,

        /// <summary>
        /// The PDF budget comparison set has plain, ByShipType, ByVessel and ByVesselByShipType
        /// keys, one fewer than the Excel set above.
        /// </summary>
        [EnumValueData(KeyValue = "PDFFinanceBudgetComparison")]
        PDFFinanceBudgetComparison,

        [EnumValueData(KeyValue = "PDFFinanceBudgetComparisonByShipType")]
        PDFFinanceBudgetComparisonByShipType,

        [EnumValueData(KeyValue = "PDFFinanceBudgetComparisonByVessel")]
        PDFFinanceBudgetComparisonByVessel,

        [EnumValueData(KeyValue = "PDFFinanceBudgetComparisonByVesselByShipType")]
        PDFFinanceBudgetComparisonByVesselByShipType,

        /// <summary>
        /// PdfFinanceCashCallDetail uses mixed-case Pdf while its neighbours use PDF;
        /// SsFinanceCashCallDetail further down is a separate key.
        /// </summary>
        [EnumValueData(KeyValue = "PdfFinanceCashCallDetail")]
        PdfFinanceCashCallDetail,

        [EnumValueData(KeyValue = "PDFFinanceIncomeStatementByOwnership")]
        PDFFinanceIncomeStatementByOwnership,

        [EnumValueData(KeyValue = "PDFFinanceIncomeStatementByShipType")]
        PDFFinanceIncomeStatementByShipType,

        [EnumValueData(KeyValue = "PDFFinanceOperatingBudget")]
        PDFFinanceOperatingBudget,

        [EnumValueData(KeyValue = "PDF_Finance_BalanceSheet_v3")]
        PDF_Finance_BalanceSheet_v3,

        [EnumValueData(KeyValue = "PDF_Finance_IncomeStatement")]
        PDF_Finance_IncomeStatement,

        [EnumValueData(KeyValue = "PDF_sisRptAgentInvoices")]
        PDF_sisRptAgentInvoices,

        [EnumValueData(KeyValue = "PelbeVelExtractReport")]
        PelbeVelExtractReport,

        [EnumValueData(KeyValue = "POConfirmForPayementSummary")]
        POConfirmForPayementSummary,

        [EnumValueData(KeyValue = "PortCallActivityHsfo48AdminFee")]
        PortCallActivityHsfo48AdminFee,

        [EnumValueData(KeyValue = "PortCallStatement")]
        PortCallStatement,

        [EnumValueData(KeyValue = "PortManifest")]
        PortManifest,

        /// <summary>
        /// Port movement has a vessel key and a Fleet key.
        /// </summary>
        [EnumValueData(KeyValue = "PortMovementReport")]
        PortMovementReport,

        [EnumValueData(KeyValue = "PortMovementReportFleet")]
        PortMovementReportFleet,

        /// <summary>
        /// PostFixtureSelectForPayment has an Excel twin; the plain SelectForPayment keys further
        /// down are separate.
        /// </summary>
        [EnumValueData(KeyValue = "PostFixtureSelectForPayment")]
        PostFixtureSelectForPayment,

        [EnumValueData(KeyValue = "PostFixtureSelectForPaymentExcel")]
        PostFixtureSelectForPaymentExcel,

        /// <summary>
        /// Twelve outstanding purchase invoice keys in this run; the supplier part is spelled
        /// Suppler in the plain supplier keys and Supplier in the SupplierFleet keys, and each key
        /// is requested exactly as spelled.
        /// </summary>
        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFen")]
        POutstandingPurchaseInvoiceCyvoFen,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenDetails")]
        POutstandingPurchaseInvoiceCyvoFenDetails,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenDetailsSuppler")]
        POutstandingPurchaseInvoiceCyvoFenDetailsSuppler,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenFleet")]
        POutstandingPurchaseInvoiceCyvoFenFleet,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenFleetDetails")]
        POutstandingPurchaseInvoiceCyvoFenFleetDetails,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenFleetSummary")]
        POutstandingPurchaseInvoiceCyvoFenFleetSummary,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenSummary")]
        POutstandingPurchaseInvoiceCyvoFenSummary,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenSummarySuppler")]
        POutstandingPurchaseInvoiceCyvoFenSummarySuppler,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenSuppler")]
        POutstandingPurchaseInvoiceCyvoFenSuppler,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenSupplierFleet")]
        POutstandingPurchaseInvoiceCyvoFenSupplierFleet,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenSupplierFleetDetails")]
        POutstandingPurchaseInvoiceCyvoFenSupplierFleetDetails,

        [EnumValueData(KeyValue = "POutstandingPurchaseInvoiceCyvoFenSupplierFleetSummary")]
        POutstandingPurchaseInvoiceCyvoFenSupplierFleetSummary,

        [EnumValueData(KeyValue = "PrepaidPurchaseJournalExcelExport")]
        PrepaidPurchaseJournalExcelExport,

        /// <summary>
        /// The prepayment report has a plain key and two keys sharing one added word, the second
        /// ending in Consolidated.
        /// </summary>
        [EnumValueData(KeyValue = "PrepaymentReport")]
        PrepaymentReport,

        [EnumValueData(KeyValue = "PrepaymentReportCyvoFen")]
        PrepaymentReportCyvoFen,

        [EnumValueData(KeyValue = "PrepaymentReportCyvoFenConsolidated")]
        PrepaymentReportCyvoFenConsolidated,

        [EnumValueData(KeyValue = "PrintAnalysisDashboardData")]
        PrintAnalysisDashboardData,

        [EnumValueData(KeyValue = "ProcurementAndBudgetMax")]
        ProcurementAndBudgetMax,

        /// <summary>
        /// The profit and loss keys vary by scope (fleet, vessel-wise, fleet and vessel-wise), by a
        /// trailing qualifier such as Unaudited, and by an Excel or Pdf suffix; only the
        /// combinations listed here exist as members.
        /// </summary>
        [EnumValueData(KeyValue = "ProfitAndLossCraig")]
        ProfitAndLossCraig,

        [EnumValueData(KeyValue = "ProfitAndLossFleetCraig")]
        ProfitAndLossFleetCraig,

        [EnumValueData(KeyValue = "ProfitAndLossFleetNoVesselWiseExcel")]
        ProfitAndLossFleetNoVesselWiseExcel,

        [EnumValueData(KeyValue = "ProfitAndLossFleetNoVesselWisePdf")]
        ProfitAndLossFleetNoVesselWisePdf,

        [EnumValueData(KeyValue = "ProfitAndLossFleetSummaryUnaudited")]
        ProfitAndLossFleetSummaryUnaudited,

        [EnumValueData(KeyValue = "ProfitAndLossFleetWiseVesselWise")]
        ProfitAndLossFleetWiseVesselWise,

        [EnumValueData(KeyValue = "ProfitAndLossUnaudited")]
        ProfitAndLossUnaudited,

        [EnumValueData(KeyValue = "ProfitAndLossVesselWise")]
        ProfitAndLossVesselWise,

        [EnumValueData(KeyValue = "ProfitAndLossVesselWiseCraig")]
        ProfitAndLossVesselWiseCraig,

        [EnumValueData(KeyValue = "ProfitAndLossVesselWiseExcel")]
        ProfitAndLossVesselWiseExcel,

        [EnumValueData(KeyValue = "ProvisionMaintenancePrintExcelReport")]
        ProvisionMaintenancePrintExcelReport,

        [EnumValueData(KeyValue = "ProvisionMaintenancePrintReport")]
        ProvisionMaintenancePrintReport,

        [EnumValueData(KeyValue = "PurchaseAgeingReport")]
        PurchaseAgeingReport,

        [EnumValueData(KeyValue = "PurchaseMemoReport")]
        PurchaseMemoReport,

        [EnumValueData(KeyValue = "PurchaseOrderIssue")]
        PurchaseOrderIssue,

        [EnumValueData(KeyValue = "PurchaseRegisterReport")]
        PurchaseRegisterReport,

        [EnumValueData(KeyValue = "PURCHASING_AUDIT_LOG")]
        PURCHASING_AUDIT_LOG,

        [EnumValueData(KeyValue = "PurchSupplierQuoteReport")]
        PurchSupplierQuoteReport,

        [EnumValueData(KeyValue = "PURC_423")]
        PURC_423,

        [EnumValueData(KeyValue = "PURC_427")]
        PURC_427,

        [EnumValueData(KeyValue = "PURC_804")]
        PURC_804,

        [EnumValueData(KeyValue = "PVQuoteAnalysis")]
        PVQuoteAnalysis,

        /// <summary>
        /// Quotation monitoring pairs _Excel with _PDF.
        /// </summary>
        [EnumValueData(KeyValue = "QuotationMonitoring_Excel")]
        QuotationMonitoring_Excel,

        [EnumValueData(KeyValue = "QuotationMonitoring_PDF")]
        QuotationMonitoring_PDF,

        /// <summary>
        /// The RC drill-down PDF-side keys use Report and Portrait, while the Excel keys use Rpt
        /// and Excel; with different stems, neither key is the other plus a suffix.
        /// </summary>
        [EnumValueData(KeyValue = "RCDrillDownReportPOReceivedPortrait")]
        RCDrillDownReportPOReceivedPortrait,

        [EnumValueData(KeyValue = "RCDrillDownReportPortrait")]
        RCDrillDownReportPortrait,

        [EnumValueData(KeyValue = "RCDrillDownRptExcel")]
        RCDrillDownRptExcel,

        [EnumValueData(KeyValue = "RCDrillDownRptPOReceivedExcel")]
        RCDrillDownRptPOReceivedExcel,

        [EnumValueData(KeyValue = "RC_Report_New")]
        RC_Report_New,

        [EnumValueData(KeyValue = "ReceiptsMaintenancePrintReport")]
        ReceiptsMaintenancePrintReport,

        [EnumValueData(KeyValue = "ReceiptsMaintenancePrintReportExcel")]
        ReceiptsMaintenancePrintReportExcel,

        [EnumValueData(KeyValue = "ReceiptVoucher")]
        ReceiptVoucher,

        /// <summary>
        /// RefP_Crw_Drls_Dtls has an _Excel twin.
        /// </summary>
        [EnumValueData(KeyValue = "RefP_Crw_Drls_Dtls")]
        RefP_Crw_Drls_Dtls,

        [EnumValueData(KeyValue = "RefP_Crw_Drls_Dtls_Excel")]
        RefP_Crw_Drls_Dtls_Excel,

        [EnumValueData(KeyValue = "RemittanceAdvice")]
        RemittanceAdvice,

        [EnumValueData(KeyValue = "ReportFileFFG008")]
        ReportFileFFG008,

        [EnumValueData(KeyValue = "ReportFileNameCrewAppraisal")]
        ReportFileNameCrewAppraisal,

        [EnumValueData(KeyValue = "ReportFileNameCrewOnboardAppraisal")]
        ReportFileNameCrewOnboardAppraisal,

        [EnumValueData(KeyValue = "ReportMaster_FreightOrderLetter")]
        ReportMaster_FreightOrderLetter,

        [EnumValueData(KeyValue = "ReportRequest_UserAssignEntity")]
        ReportRequest_UserAssignEntity,

        [EnumValueData(KeyValue = "ReportTrialBalance")]
        ReportTrialBalance,

        [EnumValueData(KeyValue = "RequestForQuote")]
        RequestForQuote,

        /// <summary>
        /// The revaluation keys combine a code (APINV, ARINDET, ARINV, GLGRNI, INCR, INDET, INV)
        /// with ExchangeRevaluation or Voucher; each combination is its own file.
        /// </summary>
        [EnumValueData(KeyValue = "RevaluationAPINVExchangeRevaluation")]
        RevaluationAPINVExchangeRevaluation,

        [EnumValueData(KeyValue = "RevaluationARINDETVoucher")]
        RevaluationARINDETVoucher,

        [EnumValueData(KeyValue = "RevaluationARINVExchangeRevaluation")]
        RevaluationARINVExchangeRevaluation,

        [EnumValueData(KeyValue = "RevaluationGLGRNIExchangeRevaluation")]
        RevaluationGLGRNIExchangeRevaluation,

        [EnumValueData(KeyValue = "RevaluationINCRVoucher")]
        RevaluationINCRVoucher,

        [EnumValueData(KeyValue = "RevaluationINDETVoucher")]
        RevaluationINDETVoucher,

        [EnumValueData(KeyValue = "RevaluationINVExchangeRevaluation")]
        RevaluationINVExchangeRevaluation,

        [EnumValueData(KeyValue = "ReverseMaintenancePrintReport")]
        ReverseMaintenancePrintReport,

        [EnumValueData(KeyValue = "ReverseMaintenancePrintReportExcel")]
        ReverseMaintenancePrintReportExcel,

        [EnumValueData(KeyValue = "RH_CrewAppraisalReport")]
        RH_CrewAppraisalReport,

        [EnumValueData(KeyValue = "ROB_SUMMARY_PDF")]
        ROB_SUMMARY_PDF,

        [EnumValueData(KeyValue = "RollAndClearConsolidatedAmswin")]
        RollAndClearConsolidatedAmswin,

        /// <summary>
        /// The biodata keys start with lower-case rptCrew_ and have five different tails.
        /// </summary>
        [EnumValueData(KeyValue = "rptCrew_Biodata_N_Atlas_Standard")]
        rptCrew_Biodata_N_Atlas_Standard,

        [EnumValueData(KeyValue = "rptCrew_Biodata_PEME")]
        rptCrew_Biodata_PEME,

        [EnumValueData(KeyValue = "rptCrew_eSign_BioData")]
        rptCrew_eSign_BioData,

        [EnumValueData(KeyValue = "rptCrew_eSign_BioData_BGI")]
        rptCrew_eSign_BioData_BGI,

        [EnumValueData(KeyValue = "rptCrew_eSign_BioData_ITM")]
        rptCrew_eSign_BioData_ITM,

        [EnumValueData(KeyValue = "rptEvraToSpareUsedListing")]
        rptEvraToSpareUsedListing,

        /// <summary>
        /// The outstanding purchase listing marks its Excel files with XLS, plain and Summary,
        /// beside one PDF key.
        /// </summary>
        [EnumValueData(KeyValue = "rptOutInvPurListingPDF")]
        rptOutInvPurListingPDF,

        [EnumValueData(KeyValue = "rptOutInvPurListingSummaryXLS")]
        rptOutInvPurListingSummaryXLS,

        [EnumValueData(KeyValue = "rptOutInvPurListingXLS")]
        rptOutInvPurListingXLS,

        [EnumValueData(KeyValue = "RPT_AM_PAID_INVOICES_CYVOFEN")]
        RPT_AM_PAID_INVOICES_CYVOFEN,

        [EnumValueData(KeyValue = "RPT_AP_PaynotePayrun")]
        RPT_AP_PaynotePayrun,

        [EnumValueData(KeyValue = "RPT_CashAdvanceSummaryReportOnBoard")]
        RPT_CashAdvanceSummaryReportOnBoard,

        [EnumValueData(KeyValue = "RPT_CrewDeductionSummaryReport")]
        RPT_CrewDeductionSummaryReport,

        [EnumValueData(KeyValue = "RPT_CrewEarningsSummaryReport")]
        RPT_CrewEarningsSummaryReport,

        [EnumValueData(KeyValue = "Rpt_Crewing_VMS3_Appraisal")]
        Rpt_Crewing_VMS3_Appraisal,

        /// <summary>
        /// These running cost keys order their words differently, Running_Cost_ and
        /// Running_Fleet_Cost_, and each is read as written.
        /// </summary>
        [EnumValueData(KeyValue = "Running_Cost_Details_Excel")]
        Running_Cost_Details_Excel,

        [EnumValueData(KeyValue = "Running_Cost_Fleet_Report_SP")]
        Running_Cost_Fleet_Report_SP,

        [EnumValueData(KeyValue = "Running_Fleet_Cost_Report_PDF")]
        Running_Fleet_Cost_Report_PDF,

        /// <summary>
        /// The addressees appraisal key has an _Onboard twin.
        /// </summary>
        [EnumValueData(KeyValue = "RV_Addressees_Crew_Appraisal")]
        RV_Addressees_Crew_Appraisal,

        [EnumValueData(KeyValue = "RV_Addressees_Crew_Appraisal_Onboard")]
        RV_Addressees_Crew_Appraisal_Onboard,

        [EnumValueData(KeyValue = "SagaDataExtract")]
        SagaDataExtract,

        [EnumValueData(KeyValue = "SalaryTransferLetterReport")]
        SalaryTransferLetterReport,

        [EnumValueData(KeyValue = "SalesInvoiceCreationAnalysis")]
        SalesInvoiceCreationAnalysis,

        [EnumValueData(KeyValue = "SalesRegisterReport")]
        SalesRegisterReport,

        [EnumValueData(KeyValue = "SD_NonSD_PurchaseOrderMemorandum")]
        SD_NonSD_PurchaseOrderMemorandum,

        [EnumValueData(KeyValue = "SeaPassageReportHsfo48AdminFee")]
        SeaPassageReportHsfo48AdminFee,

        /// <summary>
        /// SelectForPayment has an Excel twin and two Crew keys ending in FileName; those words are
        /// part of the key strings.
        /// </summary>
        [EnumValueData(KeyValue = "SelectForPayment")]
        SelectForPayment,

        [EnumValueData(KeyValue = "SelectForPaymentExcel")]
        SelectForPaymentExcel,

        [EnumValueData(KeyValue = "SelectForPaymentReportCrewClosedXMLFileName")]
        SelectForPaymentReportCrewClosedXMLFileName,

        [EnumValueData(KeyValue = "SelectForPaymentReportCrewCrystalReportFileName")]
        SelectForPaymentReportCrewCrystalReportFileName,

        [EnumValueData(KeyValue = "ShipSureLastTenPortCallList")]
        ShipSureLastTenPortCallList,

        [EnumValueData(KeyValue = "SignOffDocument")]
        SignOffDocument,

        [EnumValueData(KeyValue = "Spare_Usage_List_Report")]
        Spare_Usage_List_Report,

        [EnumValueData(KeyValue = "SpendAnalysis")]
        SpendAnalysis,

        /// <summary>
        /// The voyage position list Excel keys are one for the fleet and one for a specific vessel.
        /// </summary>
        [EnumValueData(KeyValue = "SPVoyagePositionListFleetExcel")]
        SPVoyagePositionListFleetExcel,

        [EnumValueData(KeyValue = "SPVoyagePositionListSpecificVesselExcel")]
        SPVoyagePositionListSpecificVesselExcel,

        [EnumValueData(KeyValue = "Sp_Account_Outstanding_Invoices")]
        Sp_Account_Outstanding_Invoices,

        [EnumValueData(KeyValue = "SSFinanceBusinessMetrics")]
        SSFinanceBusinessMetrics,

        [EnumValueData(KeyValue = "SsFinanceCashCallDetail")]
        SsFinanceCashCallDetail,

        [EnumValueData(KeyValue = "SSFinanceIncomeStatementByVessel")]
        SSFinanceIncomeStatementByVessel,

        /// <summary>
        /// The SSP crew list keys end in the digits 2, 3 and 5; each digit names a separate file.
        /// </summary>
        [EnumValueData(KeyValue = "SSP_Report_CrewList_2")]
        SSP_Report_CrewList_2,

        [EnumValueData(KeyValue = "SSP_Report_CrewList_3")]
        SSP_Report_CrewList_3,

        [EnumValueData(KeyValue = "SSP_Report_CrewList_5")]
        SSP_Report_CrewList_5,

        [EnumValueData(KeyValue = "SSTMGHGRatingPowerPDFReport")]
        SSTMGHGRatingPowerPDFReport,

        /// <summary>
        /// The Unqi tail in these two keys and in TrialBalancePdfUnqi below is part of each file
        /// name.
        /// </summary>
        [EnumValueData(KeyValue = "SS_Finance_BalanceSheetUnqi")]
        SS_Finance_BalanceSheetUnqi,

        [EnumValueData(KeyValue = "SS_Finance_IncomeStatementUnqi")]
        SS_Finance_IncomeStatementUnqi,

        [EnumValueData(KeyValue = "STCorporateMOAFile")]
        STCorporateMOAFile,

        [EnumValueData(KeyValue = "STEntityMOAFile")]
        STEntityMOAFile,

        [EnumValueData(KeyValue = "Supplier_Analysis_Filter_Period")]
        Supplier_Analysis_Filter_Period,

        [EnumValueData(KeyValue = "TALVILIXDataExtract")]
        TALVILIXDataExtract,

        [EnumValueData(KeyValue = "TALVILIXEuropeExtract")]
        TALVILIXEuropeExtract,

        /// <summary>
        /// The template entity open transaction keys cover Auxiliary and Vessel, each with an
        /// ExcelRpt and a Report key.
        /// </summary>
        [EnumValueData(KeyValue = "TemplateEntityOpenTransAuxiliaryExcelRpt")]
        TemplateEntityOpenTransAuxiliaryExcelRpt,

        [EnumValueData(KeyValue = "TemplateEntityOpenTransAuxiliaryReport")]
        TemplateEntityOpenTransAuxiliaryReport,

        [EnumValueData(KeyValue = "TemplateEntityOpenTransVesselExcelRpt")]
        TemplateEntityOpenTransVesselExcelRpt,

        [EnumValueData(KeyValue = "TemplateEntityOpenTransVesselReport")]
        TemplateEntityOpenTransVesselReport,

        /// <summary>
        /// TialBalance and its Excel twin are separate from TrialBalance further down; each member
        /// requests the key written in its attribute.
        /// </summary>
        [EnumValueData(KeyValue = "TialBalance")]
        TialBalance,

        [EnumValueData(KeyValue = "TialBalanceExcel")]
        TialBalanceExcel,

        [EnumValueData(KeyValue = "TransferMaintenancePrintReport")]
        TransferMaintenancePrintReport,

        [EnumValueData(KeyValue = "TransferMaintenancePrintReportExcel")]
        TransferMaintenancePrintReportExcel,

        [EnumValueData(KeyValue = "TravelCoyDailyMTD")]
        TravelCoyDailyMTD,

        /// <summary>
        /// The trial balance keys branch into several prefixed sets plus summary level, variance
        /// analysis and vessel variants, with formats marked as Excel, PdfWord, Pdf, AsExcel or
        /// AsPDF depending on the branch.
        /// </summary>
        [EnumValueData(KeyValue = "TrialBalance")]
        TrialBalance,

        /// <summary>
        /// This set of trial balance keys has plain, FleetSummary and XL forms, each with Excel and
        /// PdfWord.
        /// </summary>
        [EnumValueData(KeyValue = "TrialBalanceCyvoFenExcel")]
        TrialBalanceCyvoFenExcel,

        [EnumValueData(KeyValue = "TrialBalanceCyvoFenFleetSummaryExcel")]
        TrialBalanceCyvoFenFleetSummaryExcel,

        [EnumValueData(KeyValue = "TrialBalanceCyvoFenFleetSummaryPdfWord")]
        TrialBalanceCyvoFenFleetSummaryPdfWord,

        [EnumValueData(KeyValue = "TrialBalanceCyvoFenPdfWord")]
        TrialBalanceCyvoFenPdfWord,

        [EnumValueData(KeyValue = "TrialBalanceCyvoFenXLExcel")]
        TrialBalanceCyvoFenXLExcel,

        [EnumValueData(KeyValue = "TrialBalanceCyvoFenXLPdfWord")]
        TrialBalanceCyvoFenXLPdfWord,

        [EnumValueData(KeyValue = "TrialBalanceExcelReport")]
        TrialBalanceExcelReport,

        [EnumValueData(KeyValue = "TrialBalanceNothstarFleetVesselWiseExcel")]
        TrialBalanceNothstarFleetVesselWiseExcel,

        [EnumValueData(KeyValue = "TrialBalanceNothstarFleetVesselWisePdfWord")]
        TrialBalanceNothstarFleetVesselWisePdfWord,

        [EnumValueData(KeyValue = "TrialBalancePdf")]
        TrialBalancePdf,

        [EnumValueData(KeyValue = "TrialBalancePdfUnqi")]
        TrialBalancePdfUnqi,

        [EnumValueData(KeyValue = "TrialBalanceReportExport")]
        TrialBalanceReportExport,

        [EnumValueData(KeyValue = "TrialBalanceSummaryLevel")]
        TrialBalanceSummaryLevel,

        [EnumValueData(KeyValue = "TrialBalanceSummaryLevelExcel")]
        TrialBalanceSummaryLevelExcel,

        [EnumValueData(KeyValue = "TrialBalanceVarianceAnalysis")]
        TrialBalanceVarianceAnalysis,

        [EnumValueData(KeyValue = "TrialBalanceVarianceAnalysisExcel")]
        TrialBalanceVarianceAnalysisExcel,

        [EnumValueData(KeyValue = "TrialBalanceVesselAsExcel")]
        TrialBalanceVesselAsExcel,

        [EnumValueData(KeyValue = "TrialBalanceVesselAsPDF")]
        TrialBalanceVesselAsPDF,

        /// <summary>
        /// The lower-case trialBal keys give a fleet summary with a PDF twin and a fleet
        /// vessel-wise key with none.
        /// </summary>
        [EnumValueData(KeyValue = "trialBalFleetSummaryReport")]
        trialBalFleetSummaryReport,

        [EnumValueData(KeyValue = "trialBalFleetSummaryReportPDF")]
        trialBalFleetSummaryReportPDF,

        [EnumValueData(KeyValue = "trialBalFleetVesselWiseReport")]
        trialBalFleetVesselWiseReport,

        [EnumValueData(KeyValue = "UnallocatedCash")]
        UnallocatedCash,

        [EnumValueData(KeyValue = "UnbalancedEntityJournal")]
        UnbalancedEntityJournal,

        [EnumValueData(KeyValue = "UpcomingCharges")]
        UpcomingCharges,

        [EnumValueData(KeyValue = "UpcomingChargesExcel")]
        UpcomingChargesExcel,

        /// <summary>
        /// The disputed AP invoice report has a plain key and an Excel key.
        /// </summary>
        [EnumValueData(KeyValue = "VesInvDisputedAPInvoice")]
        VesInvDisputedAPInvoice,

        [EnumValueData(KeyValue = "VesInvDisputedAPInvoiceExcel")]
        VesInvDisputedAPInvoiceExcel,

        [EnumValueData(KeyValue = "VesselAccountCompanyAuditLogs")]
        VesselAccountCompanyAuditLogs,

        /// <summary>
        /// Five VesselA_R general ledger keys: plain and WithAux each in ExcelFormat and PDFFormat,
        /// plus a Landscape PDFFormat key with no Excel twin.
        /// </summary>
        [EnumValueData(KeyValue = "VesselA_R_GeneralLedgerLandscape_PDFFormat")]
        VesselA_R_GeneralLedgerLandscape_PDFFormat,

        [EnumValueData(KeyValue = "VesselA_R_GeneralLedgerWithAux_ExcelFormat")]
        VesselA_R_GeneralLedgerWithAux_ExcelFormat,

        [EnumValueData(KeyValue = "VesselA_R_GeneralLedgerWithAux_PDFFormat")]
        VesselA_R_GeneralLedgerWithAux_PDFFormat,

        [EnumValueData(KeyValue = "VesselA_R_GeneralLedger_ExcelFormat")]
        VesselA_R_GeneralLedger_ExcelFormat,

        [EnumValueData(KeyValue = "VesselA_R_GeneralLedger_PDFFormat")]
        VesselA_R_GeneralLedger_PDFFormat,

        /// <summary>
        /// The vessel balance sheet, budget vs actuals, cash flow forecast and depreciation keys
        /// are Excel and PDF pairs, and all but budget vs actuals use AsExcel and AsPDF.
        /// </summary>
        [EnumValueData(KeyValue = "VesselBalanceSheetAsExcel")]
        VesselBalanceSheetAsExcel,

        [EnumValueData(KeyValue = "VesselBalanceSheetAsPDF")]
        VesselBalanceSheetAsPDF,

        [EnumValueData(KeyValue = "VesselBudgetVsActualsExcel")]
        VesselBudgetVsActualsExcel,

        [EnumValueData(KeyValue = "VesselBudgetVsActualsPDF")]
        VesselBudgetVsActualsPDF,

        [EnumValueData(KeyValue = "VesselCashFlowForecastAsExcel")]
        VesselCashFlowForecastAsExcel,

        [EnumValueData(KeyValue = "VesselCashFlowForecastAsPDF")]
        VesselCashFlowForecastAsPDF,

        [EnumValueData(KeyValue = "VesselDepreciationAmortizationAsExcel")]
        VesselDepreciationAmortizationAsExcel,

        [EnumValueData(KeyValue = "VesselDepreciationAmortizationAsPDF")]
        VesselDepreciationAmortizationAsPDF,

        [EnumValueData(KeyValue = "VesselDrillsCampaignsAttendanceReport")]
        VesselDrillsCampaignsAttendanceReport,

        /// <summary>
        /// Vessel exchange revaluation has a report key and purchase and sales print preview keys.
        /// </summary>
        [EnumValueData(KeyValue = "VesselExchangeRevaluationPurchasePrintPreview")]
        VesselExchangeRevaluationPurchasePrintPreview,

        [EnumValueData(KeyValue = "VesselExchangeRevaluationReport")]
        VesselExchangeRevaluationReport,

        [EnumValueData(KeyValue = "VesselExchangeRevaluationSalesPrintPreview")]
        VesselExchangeRevaluationSalesPrintPreview,

        /// <summary>
        /// VesselGeneralLedgerChartSummary has no format suffix and its twin ends in PDF; the
        /// AuxValues summary keys below follow the same pattern.
        /// </summary>
        [EnumValueData(KeyValue = "VesselGeneralLedgerChartSummary")]
        VesselGeneralLedgerChartSummary,

        [EnumValueData(KeyValue = "VesselGeneralLedgerChartSummaryPDF")]
        VesselGeneralLedgerChartSummaryPDF,

        /// <summary>
        /// The BC1 keys cover AverageCurrency, AverageCurrencySummaryAuxValues, DetailsAuxValues,
        /// Details and Summary, mostly as Excel and PDF pairs; AverageCurrencySummaryExcel has no
        /// PDF twin.
        /// </summary>
        [EnumValueData(KeyValue = "VesselGLChartBC1AverageCurrencyExcel")]
        VesselGLChartBC1AverageCurrencyExcel,

        [EnumValueData(KeyValue = "VesselGLChartBC1AverageCurrencyPDF")]
        VesselGLChartBC1AverageCurrencyPDF,

        [EnumValueData(KeyValue = "VesselGLChartBC1AverageCurrencySummaryAuxValues")]
        VesselGLChartBC1AverageCurrencySummaryAuxValues,

        [EnumValueData(KeyValue = "VesselGLChartBC1AverageCurrencySummaryAuxValuesPDF")]
        VesselGLChartBC1AverageCurrencySummaryAuxValuesPDF,

        [EnumValueData(KeyValue = "VesselGLChartBC1AverageCurrencySummaryExcel")]
        VesselGLChartBC1AverageCurrencySummaryExcel,

        [EnumValueData(KeyValue = "VesselGLChartBC1DetailsAuxValuesExcel")]
        VesselGLChartBC1DetailsAuxValuesExcel,

        [EnumValueData(KeyValue = "VesselGLChartBC1DetailsAuxValuesPDF")]
        VesselGLChartBC1DetailsAuxValuesPDF,

        [EnumValueData(KeyValue = "VesselGLChartBC1DetailsExcel")]
        VesselGLChartBC1DetailsExcel,

        [EnumValueData(KeyValue = "VesselGLChartBC1DetailsPDF")]
        VesselGLChartBC1DetailsPDF,

        [EnumValueData(KeyValue = "VesselGLChartBC1SummaryExcel")]
        VesselGLChartBC1SummaryExcel,

        [EnumValueData(KeyValue = "VesselGLChartBC1SummaryPDF")]
        VesselGLChartBC1SummaryPDF,

        /// <summary>
        /// The two breakdown keys differ by WithoutAccruals, and neither carries a format suffix.
        /// </summary>
        [EnumValueData(KeyValue = "VesselGLChartBreakDownWithBudgetComment")]
        VesselGLChartBreakDownWithBudgetComment,

        [EnumValueData(KeyValue = "VesselGLChartBreakDownWithoutAccrualsBudgetComment")]
        VesselGLChartBreakDownWithoutAccrualsBudgetComment,

        [EnumValueData(KeyValue = "VesselGLChartSummaryExcel")]
        VesselGLChartSummaryExcel,

        [EnumValueData(KeyValue = "VesselGLChartSummaryPDF")]
        VesselGLChartSummaryPDF,

        [EnumValueData(KeyValue = "VesselGLStandardCodeBreakdownExcelQuentin")]
        VesselGLStandardCodeBreakdownExcelQuentin,

        [EnumValueData(KeyValue = "VesselGLStandardCodeBreakdownWithoutAccruals")]
        VesselGLStandardCodeBreakdownWithoutAccruals,

        /// <summary>
        /// VesselIncomeStatementAsExcel has no PDF twin, while the Other income statement below has
        /// both.
        /// </summary>
        [EnumValueData(KeyValue = "VesselIncomeStatementAsExcel")]
        VesselIncomeStatementAsExcel,

        [EnumValueData(KeyValue = "VesselOtherIncomeStatementAsExcel")]
        VesselOtherIncomeStatementAsExcel,

        [EnumValueData(KeyValue = "VesselOtherIncomeStatementAsPDF")]
        VesselOtherIncomeStatementAsPDF,

        /// <summary>
        /// Both bank-wise profit and loss keys are Pdf files, one with Revenue before Pdf.
        /// </summary>
        [EnumValueData(KeyValue = "VesselProfitAndLossBankWisePdf")]
        VesselProfitAndLossBankWisePdf,

        [EnumValueData(KeyValue = "VesselProfitAndLossBankWiseRevenuePdf")]
        VesselProfitAndLossBankWiseRevenuePdf,

        /// <summary>
        /// VesselProfitnLossStatement has Excel and PDF keys; the ProfitAndLoss keys above are
        /// spelled differently and are separate files.
        /// </summary>
        [EnumValueData(KeyValue = "VesselProfitnLossStatementExcel")]
        VesselProfitnLossStatementExcel,

        [EnumValueData(KeyValue = "VesselProfitnLossStatementPDF")]
        VesselProfitnLossStatementPDF,

        /// <summary>
        /// vesselTrialBalanceReport starts lower-case and has a PDF twin.
        /// </summary>
        [EnumValueData(KeyValue = "vesselTrialBalanceReport")]
        vesselTrialBalanceReport,

        [EnumValueData(KeyValue = "vesselTrialBalanceReportPDF")]
        vesselTrialBalanceReportPDF,

        [EnumValueData(KeyValue = "VMext00034")]
        VMext00034,

        [EnumValueData(KeyValue = "VMext00129")]
        VMext00129,

        [EnumValueData(KeyValue = "VoyageAgentsList")]
        VoyageAgentsList,

        [EnumValueData(KeyValue = "VoyageCargoPerformanceReport")]
        VoyageCargoPerformanceReport,

        /// <summary>
        /// The voyage noon report keys are one general key and one SingleVessel key.
        /// </summary>
        [EnumValueData(KeyValue = "VoyageNoonReport")]
        VoyageNoonReport,

        [EnumValueData(KeyValue = "VoyageNoonSingleVesselReport")]
        VoyageNoonSingleVesselReport,

        [EnumValueData(KeyValue = "VoyageOffhireReport")]
        VoyageOffhireReport,

        [EnumValueData(KeyValue = "VoyageVesselDelaysAndDeviationsReport")]
        VoyageVesselDelaysAndDeviationsReport,

        [EnumValueData(KeyValue = "Voyage_Cargo_Details")]
        Voyage_Cargo_Details,

        [EnumValueData(KeyValue = "Voyage_Charter_Details")]
        Voyage_Charter_Details,

        /// <summary>
        /// The Voy_ keys combine Detail or Summary with an optional _With_City and an _Excel
        /// suffix, beside Voy_Summary_Detail and its _MR twin.
        /// </summary>
        [EnumValueData(KeyValue = "Voy_Detail_Excel")]
        Voy_Detail_Excel,

        [EnumValueData(KeyValue = "Voy_Detail_With_City_Excel")]
        Voy_Detail_With_City_Excel,

        [EnumValueData(KeyValue = "Voy_Summary_Detail")]
        Voy_Summary_Detail,

        [EnumValueData(KeyValue = "Voy_Summary_Detail_MR")]
        Voy_Summary_Detail_MR,

        [EnumValueData(KeyValue = "Voy_Summary_Excel")]
        Voy_Summary_Excel,

        [EnumValueData(KeyValue = "Voy_Summary_With_City_Excel")]
        Voy_Summary_With_City_Excel,

        /// <summary>
        /// The VS balance sheet and general ledger keys pair ISExcel with ISPDF and AsExcel with
        /// AsPDF.
        /// </summary>
        [EnumValueData(KeyValue = "VSBalanceSheetISExcel")]
        VSBalanceSheetISExcel,

        [EnumValueData(KeyValue = "VSBalanceSheetISPDF")]
        VSBalanceSheetISPDF,

        /// <summary>
        /// The equipment overview cash flow pair ends in Excel and PDF after a long shared stem.
        /// </summary>
        [EnumValueData(KeyValue = "VSEquipmentOverview_CashFlowWithWarrantyProvExcel")]
        VSEquipmentOverview_CashFlowWithWarrantyProvExcel,

        [EnumValueData(KeyValue = "VSEquipmentOverview_CashFlowWithWarrantyProvPDF")]
        VSEquipmentOverview_CashFlowWithWarrantyProvPDF,

        [EnumValueData(KeyValue = "VSGeneralLedgerAsExcel")]
        VSGeneralLedgerAsExcel,

        [EnumValueData(KeyValue = "VSGeneralLedgerAsPDF")]
        VSGeneralLedgerAsPDF,

        /// <summary>
        /// This gross margin pair marks format with Pdf and Xlsx.
        /// </summary>
        [EnumValueData(KeyValue = "VS_AC_Gross_Margin_Telvetro_New_Pdf")]
        VS_AC_Gross_Margin_Telvetro_New_Pdf,

        [EnumValueData(KeyValue = "VS_AC_Gross_Margin_Telvetro_New_Xlsx")]
        VS_AC_Gross_Margin_Telvetro_New_Xlsx,

        [EnumValueData(KeyValue = "vw_accs_posted_inv")]
        vw_accs_posted_inv,

        [EnumValueData(KeyValue = "VX_CREW_1_14_OBJECTIVE_REVIEW")]
        VX_CREW_1_14_OBJECTIVE_REVIEW,

        [EnumValueData(KeyValue = "WarehouseSpareUsage")]
        WarehouseSpareUsage,

        [EnumValueData(KeyValue = "WarehouseStandaloneFormIssued")]
        WarehouseStandaloneFormIssued,

        /// <summary>
        /// From here the member names start with an underscore that the keys lack:
        /// _222Crewing_VesselDetails_Report, value 683, asks for 222Crewing_VesselDetails_Report,
        /// so ToString or nameof on these ten members yields a string that is not the file name.
        /// </summary>
        [EnumValueData(KeyValue = "222Crewing_VesselDetails_Report")]
        _222Crewing_VesselDetails_Report,

        [EnumValueData(KeyValue = "223Crewing_Crew_Report")]
        _223Crewing_Crew_Report,

        /// <summary>
        /// Unlike the other Crewing keys here, this key keeps an underscore after its digits, and
        /// it is read as written.
        /// </summary>
        [EnumValueData(KeyValue = "224_Crewing_PrimaryNOKReport")]
        _224_Crewing_PrimaryNOKReport,

        [EnumValueData(KeyValue = "229Crewing_Reliever_Report")]
        _229Crewing_Reliever_Report,

        /// <summary>
        /// The 730 to 734 balance sheet keys differ in their leading number as well as in the tail,
        /// so an Excel or fleet variant cannot be reached by changing the tail alone.
        /// </summary>
        [EnumValueData(KeyValue = "730_BALANCE_SHEET")]
        _730_BALANCE_SHEET,

        [EnumValueData(KeyValue = "731_BALANCE_SHEET_EXCEL")]
        _731_BALANCE_SHEET_EXCEL,

        [EnumValueData(KeyValue = "732_BALANCE_SHEET_FLEET")]
        _732_BALANCE_SHEET_FLEET,

        [EnumValueData(KeyValue = "733_BALANCE_SHEET_FLEET_EXCEL")]
        _733_BALANCE_SHEET_FLEET_EXCEL,

        [EnumValueData(KeyValue = "734_BALANCE_SHEET_FLEET_VESSEL_WISE")]
        _734_BALANCE_SHEET_FLEET_VESSEL_WISE,

        /// <summary>
        /// This is the last digit-named member; its key starts with 80, with no underscore after
        /// the digits.
        /// </summary>
        [EnumValueData(KeyValue = "80CrewingCrewExperienceCertificateMatrixReport")]
        _80CrewingCrewExperienceCertificateMatrixReport,

        /// <summary>
        /// These two members follow the digit-named ones, at values 693 and 694; appending new
        /// members after them leaves every earlier value unchanged.
        /// </summary>
        [EnumValueData(KeyValue = "VoyagePerformanceAnalysisReport")]
        VoyagePerformanceAnalysisReport,

        [EnumValueData(KeyValue = "OfficeMocDetailReport")]
        OfficeMocDetailReport
    }
}
