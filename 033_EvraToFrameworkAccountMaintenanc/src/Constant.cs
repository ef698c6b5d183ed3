/*
 * Holds the account maintenance module's fixed text and settings: window and tab titles, command
 * labels, user messages, key strings, file-dialog filters, format strings, numeric limits, and a
 * few static lookup and report-id lists. Nothing here runs logic; other code reads these members
 * by name. Each const value is copied into every assembly compiled against it, so a changed value
 * only takes effect in callers that are rebuilt. The static readonly lists are built once, when
 * the class is first used, and every reader gets the same shared instances at run time.
 */
namespace EvraTo.Framework.AccountMaintenance
{
    /// <summary>
    /// Class which defines constants for account maintenance module
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// Every string below is matched by its exact text, case included. Some members hold the
        /// same text, such as EntityExchangeRevaluationTitle and EntityExchangeRevaluation, or the
        /// title pairs for vessel revaluation. Code that compares against the value cannot tell
        /// which of them supplied it.
        /// </summary>
        public const string ViewLogs = "View Logs";
        public const string AlternateRates = "Add Alternate Rates";
        public const string DefaultReportStatus = "000000000000";
        public const string EntityRollAndCleartitle = "Entity - Roll And Clear";
        public const string FundRequestCloseCommand = "Close Fund Request";
        /// <summary>
        /// Same text as EntityExchangeRevaluation further down, so either member can stand in for
        /// the other wherever only the value matters; editing one without the other makes them
        /// diverge.
        /// </summary>
        public const string EntityExchangeRevaluationTitle = "Entity Exchange Revaluation";
        public const string All = "All";
        public const string Failed = "Failed";
        /// <summary>
        /// Composite format string with one placeholder: string.Format(SuccessfulCountFormat, 3)
        /// yields "Successful (3)". FailedCountFormat works the same way, so a count of 0 gives
        /// "Failed (0)" rather than an empty label. Formatting with no argument at all throws a
        /// FormatException.
        /// </summary>
        public const string SuccessfulCountFormat = "Successful ({0})";
        public const string FailedCountFormat = "Failed ({0})";
        public const string Successful = "Successful";
        public const string RevalCoySummary = "Reval Coy Summary";
        public const string Selected = "Selected";
        public const string PreviousYearJournal = "Previous Year Journal";
        public const string PreviousYearReversal = "Previous Year Reversal";
        public const string VesselExchangeRevaluationTitle = "Vessel Exchange Revaluation";
        public const string VesselRollAndCleartitle = "Vessel - Roll And Clear";
        public const string VesselClientChartOfAccountsTitle = "Vessel Client Chart";
        public const string EntityClientChartOfAccountsTitle = "Entity Client Chart";
        public const string MaintainTaxCodeTitle = "Maintain Tax Codes";
        public const string VesselCompanyBankDetailsTitle = "Vessel Company Bank";
        public const string VesselInvoiceAccrualTitle = "Vessel Invoice Accrual";
        public const string EntityInvoiceAccrualTitle = "Entity Invoice Accrual";
        public const string VesselAccountControllerTitle = "Vessel Account Controller";
        public const string EntityAccountControllerTitle = "Entity Account Controller";
        public const string EntityCompanyBankDetailsTitle = "Entity Company Bank";
        public const string AddSingleTax = "Add Single Tax";
        public const string AddTax = "Add Tax";
        public const string AddTaxRate = "Add Tax Rate";
        public const string Map = "Map";
        public const string OpenGeneralLedger = "Open General Ledger";
        public const string OpenPurchaseLedger = "Open Purchase Ledger";
        public const string OpenAgentsLedger = "Open Agents Ledger";
        public const string OpenSalesLedger = "Open Sales Ledger";
        public const string CloseGeneralLedger = "Close General Ledger";
        public const string ClosePeriod = "Close Period";
        public const string OpenPeriod = "Open Period";
        public const string ClosePurchaseLedger = "Close Purchase Ledger";
        public const string CloseAgentsLedger = "Close Agents Ledger";
        public const string CloseSalesLedger = "Close Sales Ledger";
        /// <summary>
        /// RefreshRequestListToken and the later members whose text repeats their own name are
        /// plain identifier strings. Only the text is compared at run time, so renaming the field
        /// changes nothing, while editing the quoted text changes every comparison made against it.
        /// </summary>
        public const string RefreshRequestListToken = "RefreshRequestListToken";
        public const string PreviousYearJournalGeometry = "PreviousYearJournalGeometry";
        public const string PreviousYearReversalJournalGeometry = "PreviousYearReversalJournalGeometry";
        public const string AddMultiTax = "Add Multi Tax";
        public const string VesselManagementTypeToCheck = "Crew";
        public const string DefaultCrewSymbol = "C";
        public const string NewAccountingCompany = "New Accounting Company";
        public const string VesselAccountingCompany = "Vessel Accounting Company";
        public const string CurrencyMaintenance = "Currency Rate Maintainer";
        public const string MultiVessel = "Multi vessel";
        /// <summary>
        /// ShortCodeForMultiManagementType has the one-letter text "M", the same as
        /// MonthlyFrequency and M further down. A value of "M" read back cannot show which of the
        /// three produced it.
        /// </summary>
        public const string ShortCodeForMultiManagementType = "M";
        /// <summary>
        /// DefaultAccountingCompanyType ("V") and DefaultEntityAccountingCompanyType ("A") are
        /// single-letter codes. String equality in C# is ordinal and case-sensitive, so "v" or "a"
        /// would match neither.
        /// </summary>
        public const string DefaultAccountingCompanyType = "V";
        public const string DefaultEntityAccountingCompanyType = "A";
        /// <summary>
        /// 51200 bytes is 50 × 1024, i.e. 50 KiB. Because it is declared as a long, it compares
        /// directly with a file length in bytes such as FileInfo.Length, with no cast.
        /// </summary>
        public const long MaxFileSizeInBytes = 51200;
        /// <summary>
        /// Uses the pipe-separated description|pattern layout of file dialog filters. Its six
        /// segments make three entries, and within a pattern the semicolons list several
        /// extensions. The first entry, which a dialog selects by default, also accepts .gif;
        /// neither later entry does.
        /// </summary>
        public const string ImageFilesFilter = "All supported graphics|*.jpg;*.jpeg;*.png;*.gif|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png";
        /// <summary>
        /// DecimalPlacesAllowed, TotalDigitCountAllowed and MaxDigitsForCurrency are independent
        /// ints. Nothing in this class ties them together, so changing one does not adjust the
        /// others.
        /// </summary>
        public const int DecimalPlacesAllowed = 6;
        public const int TotalDigitCountAllowed = 8;
        public const int MaxDigitsForCurrency = 7;
        public const string Replied = "GLAS00000003";
        public const string OfficeTitle = "Glasgow";
        public const string ShowHideCommandLabel = "Show/Hide Details Pane";
        /// <summary>
        /// Verbatim string holding thirteen description|pattern entries. The combined "All Files"
        /// entry comes last, so a dialog left at its default first filter index opens on "Text
        /// Files (.txt)" alone. That last entry lists exactly the twelve extensions offered by the
        /// entries before it, not a wildcard.
        /// </summary>
        public const string CloudDocumentUploadFileFilter = @"Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
        /// <summary>
        /// USDRate holds a currency code, and RateOfUSD holds its rate as the text "1". A caller
        /// needing the number must parse it; the text has no separator, so parsing gives 1 under
        /// any culture.
        /// </summary>
        public const string USDRate = "USD";
        public const string RateOfUSD = "1";
        /// <summary>
        /// The three future-date thresholds are plain ints with no unit fixed by this class. As
        /// declared, FutureDateForNonPerodicThreshold (1) is below FutureDateWarningThreshold (2),
        /// which is below MaximumFutureDateThreshold (7).
        /// </summary>
        public const int MaximumFutureDateThreshold = 7;
        public const int FutureDateWarningThreshold = 2;
        public const int FutureDateForNonPerodicThreshold = 1;

        /// <summary>
        /// A single filter entry whose one pattern covers three spreadsheet extensions, so a dialog
        /// given only this string offers no other choice of file type.
        /// </summary>
        public const string ExcelFilesFilter = @"Excel Worksheets|*.xls;*.xlsx;*.xlsm;";
        public const string InvalidCcEmail = "Enter valid email id.";
        /// <summary>
        /// Unlike most token members, this value ("ACCCOMPANY") does not repeat the member's name.
        /// Matching is on the text, so any other member or literal holding "ACCCOMPANY" is
        /// indistinguishable from it.
        /// </summary>
        public const string ChartDetailMessengerToken = "ACCCOMPANY";
        public const string CurrencyHistoryRangeToken = "CurrencyHistoryRangeToken";
        public const string CurrencyRateAddedToken = "CurrencyRateAddedToken";
        public const string RefreshFromBasicInfo = "RefreshFromBasicInfo";

        public const string AddCategory = "Add Category";
        public const string EditCategory = "Edit Category";

        public const string AddChartOfAccount = "Add Operating Chart";
        public const string SearchAccount = "Search Account";
        public const string CopyChartOfAccount = "Copy Operating Chart";
        public const string ChartCopiedToken = "ChartCopiedToken";
        public const string ClientChartCopiedToken = "ClientChartCopiedToken";

        public const string ClientChartSavedOrEditedToken = "ClientChartSavedOrEditedToken";
        public const string EntityChartCopiedToken = "EntityChartCopiedToken";

        public const string ExportChartMapping = "Export Chart Mapping";
        public const string AccRequestRejectedToken = "AccRequestRejectedToken";
        public const string AccRequestAddedToken = "AccRequestAddedToken";
        public const string MasterChartAddedToken = "MasterChartAddedToken";
        public const string EntityAccount = "EntityAccount";

        /// <summary>
        /// EditTitle and AddTitle end in a space so they can be joined to a noun: AddTitle +
        /// "Voyage" gives "Add Voyage". Without the trailing space the result would be "AddVoyage".
        /// </summary>
        public const string EditTitle = "Edit ";
        public const string AddTitle = "Add ";

        public const string EditChartOfAccount = "Edit Operating Chart";
        public const string AddClientPosting = "Add Client Chart Details";
        public const string EditClientPosting = "Edit Client Chart Details";
        public const string AccountSelection = "Account Selection";
        public const string ClientAccountDescription = "Client Account Description";
        public const string CopyClientChart = "Copy Client Chart";
        public const string EditClientChart = "Edit Client Chart";
        public const string AddClientChart = "Add Client Chart";
        public const string ExportClientChartMonthlyTransaction = "Export Client Chart Monthly Transaction";
        public const string VesselAuxiliaryMaintenance = "Vessel Auxiliary Maintenance";
        public const string InsuranceClaimGeometry = "InsuranceClaimGeometry";
        public const string InsuranceClaims = "Insurance Claims";
        public const string VoyageMaintenance = "Voyage Maintenance";
        public const string VoyageAddition = "Voyage Addition";
        public const string VoyageModification = "Voyage Modification";
        public const string AddVesselAuxiliary = "Add Vessel Auxiliary";
        public const string EditVesselAuxiliary = "Edit Vessel Auxiliary";

        public const string EntityAuxiliaryMaintenance = "Entity Auxiliary Maintenance";
        public const string FixedAssetProjectCode = "Fixed Asset Project Code";
        public const string VesselExchangeRevaluation = "Vessel Exchange Revaluation";
        public const string EntityExchangeRevaluation = "Entity Exchange Revaluation";
        public const string AddEntityAuxiliary = "Add Entity Auxiliary";
        public const string EditEntityAuxiliary = "Edit Entity Auxiliary";
        public const string AddFixedAssetProjectCode = "Add Fixed Asset Project Code";
        public const string EditFixedAssetProjectCode = "Edit Fixed Asset Project Code";
        public const string AddVesselAuxiliarySuccessMessage = "Vessel auxiliary saved successfully";
        public const string AdtalteFenCodeSuccessMessage = "Voyage code saved successfully";
        public const string AddEntityAuxiliarySuccessMessage = "Entity auxiliary saved successfully";
        public const string VesselBalanceSheet = "(Vessel) Balance Sheet Report";
        public const string FundingRequestReport = "Funding Request Report";
        public const string OutstandingInvoiceTitle = "Outstanding Invoice";
        public const string AgentInvoicesTitle = "Agent Invoices";
        public const string VoyageResultsTitle = "Voyage Results";
        public const string TrialBalanceTitle = "Trial Balance";
        public const string ClientTrialBalanceTitle = "Client Trial Balance";
        public const string GroupInvoicePaidTitle = "Paid Invoices";
        public const string ClientAccountsLedgerTitle = "Client Accounts Ledger";
        public const string CommitmentsListingTitle = "Commitments Listing";
        public const string MapBankAccount = "MapBankAccount";
        public const string RunningCostsDrillDown = "Running Costs - Drill Down";
        public const string ChartOfAccountTitle = "Operating Charts";
        public const string AddReport = "Add Report Definition";
        /// <summary>
        /// ReportsDefinition and AuditTabHeader are all upper-case, unlike the mixed-case titles
        /// around them. Their text is used exactly as written, so any case change alters every
        /// comparison or display that relies on it.
        /// </summary>
        public const string ReportsDefinition = "REPORTS DEFINITION";
        public const string AuditTabHeader = "AUDIT";
        public const string ReportDefinitionClient = "Report Definition - Client";
        public const string ReportDefinitionStandard = "Report Definition - Standard";
        public const string AddTotal = "Add Total";
        public const string EditReport = "Edit Report Definition";
        public const string ViewReport = "View Report Definition";
        public const string VesselAccountingCompaniesHeader = "Vessel Accounting Companies";
        public const string PurchaseOrderAccuralsHeader = "Purchase Order Accurals";
        public const string AddCustomizeSummaryAccount = "Add Customize Summary";
        public const string EditCustomizeSummaryAccount = "Edit Customize Summary";
        public const string AddAdhocSummaryAccount = "Add Adhoc Summary";
        public const string EditAdhocSummaryAccount = "Edit Adhoc Summary";

        public const string AddCurrencyRate = "Add Currency Rate";
        public const string EditCurrencyRate = "Edit Currency Rate";
        public const string VesselAuxiliaryFlagMaintenance = "Vessel Aux Flag Maintenance";
        public const string EntityAuxiliaryFlagMaintenance = "Entity Aux Flag Maintenance";
        public const string AssetMaintenanceTitle = "Asset Maintenance";
        public const string LastApprovedRateEdit = "Only latest approved rate can be edited";
        public const string ExchangeRevaluationRequestSuccessfullySentForProcessing = "Exchange revaluation request successfully sent for processing.";
        public const string CopyReport = "Copy Report Definition";
        public const string PleaseSelectRecord = "Please select atleast one accounting company";
        public const string CopyReportClientToken = "Client Report Copied";
        public const string CopyReportStandardToken = "Standard Report Copied";
        public const string CreditMessageToken = "CREDIT";
        public const string DebitMessageToken = "DEBIT";
        /// <summary>
        /// FunctionalAmount contains a newline escape. string.Format(FunctionalAmount, "USD")
        /// therefore yields two lines, "FUNCTIONAL" and "AMOUNT (USD)". The break stays wherever
        /// the result is shown as-is.
        /// </summary>
        public const string FunctionalAmount = "FUNCTIONAL\nAMOUNT ({0})";
        public const string BusinessStreamLeisureAbsId = "GLAS00000002";
        public const string AccountsPayableInvoiceTitle = "Accounts Payable Invoices";
        public const string AccountsReceivableInvoiceTitle = "Accounts Receivable Invoices";
        public const string NoPaymentDetailsDoundMessage = "There were no payments to be displayed for the cutoff date selected.";
        public const string FixedAssetSaveSuccessfulToken = "FixedAssetSaveSuccessfulToken";
        public const string FixedAssetDetailSaveSuccessfulToken = "FixedAssetDetailSaveSuccessfulToken";

        /// <summary>
        /// From CoyId to Identifier, each value repeats its member name exactly, letter for letter.
        /// Anything compared against these strings must use that exact spelling and case.
        /// </summary>
        public const string CoyId = "CoyId";
        public const string CompanyName = "CompanyName";
        public const string IsCoyActive = "IsCoyActive";
        public const string BaseCurrencyId = "BaseCurrencyId";
        public const string AccontId = "AccontId";
        public const string IsForLedger = "IsForLedger";
        public const string GltId = "GltId";
        public const string Identifier = "Identifier";

        public const string EditAsset = "Edit Asset";
        public const string AddToRegister = "Add To Register";
        public const string InterCompanySettlementRequest = "Inter Company Settlement Request";
        public const string SettlementValidationErrors = "Settlement Errors";
        public const string DryRun = "Dry Run";
        public const string Commit = "Commit";
        public const string ChdId = "ChdId";
        /// <summary>
        /// IndId breaks that pattern: its text is "ChartHeaderId", not "IndId". Anything matched
        /// through this member matches "ChartHeaderId", and a search for the text will not show the
        /// member name.
        /// </summary>
        public const string IndId = "ChartHeaderId";
        public const string Assets = "Asset Depn/Amortisation";
        public const string UpdateAccrualDates = "Update Accrual Dates";
        public const string FilteredBudgetDetailsList = "FilteredBudgetDetailsList";
        public const string SearchRequestParameters = "SearchRequestParameters";
        public const string AuxiliaryCostAnalysisReportFileName = "Auxiliary Cost Analysis Report";
        public const string AuxiliaryCostBalanceReportFileName = "Auxiliary Cost Balance Report";
        public const string AuxiliaryCostAnalysisCanadaReportFileName = "Auxiliary Cost Analysis Canada Report";
        public const string ClientAccountLedgerReportFileName = "Client Account Ledger Report";
        public const string CommitmentAccountSeqReportFileName = "Commitment Account Sequence Report";
        public const string CommitmentListingReportFileName = "Commitment Listing Report";
        public const string OpenTransactionsReportFileName = "Open Transactions Report";
        public const string EntityOpenTransactionAuxiliaryReportFileName = "Entity Open Transaction Auxiliary Report";
        public const string EntityOpenTransactionVesselReportFileName = "Entity Open Transaction Vessel Report";
        public const string OutstandingInvByVesReportFileName = "Outstanding Invoices By Vessel Report";
        public const string OutstandingInvBySupplierReportFileName = "Outstanding Invoices By Supplier Report";
        public const string OutstandingInvByVesselCurrReportFileName = "Outstanding Invoices By Vessel Currency Report";
        public const string OutstandingInvBySupplierCurrReportFileName = "Outstanding Invoices By Supplier Currency Report";
        /// <summary>
        /// Holds five placeholders joined by underscores: string.Format with "A", "B", "C", "D",
        /// "E" gives "A_B_C_D_E". Passing fewer than five arguments makes string.Format throw a
        /// FormatException; extra arguments are ignored.
        /// </summary>
        public const string GLTextReportFileName = "{0}_{1}_{2}_{3}_{4}";

        /// <summary>
        /// Eighteen months, a year and a half. Because it is an int, it can be passed straight to
        /// DateTime.AddMonths, whose parameter is an int.
        /// </summary>
        public const int ReportDateFutureThresholdInMonths = 18;

        public const string RefreshMasterChartAuditLog = "RefreshMasterChartAuditLog";
        /// <summary>
        /// ReportDefTypeForYTD is the text "3", not a number. It equals only strings that are
        /// exactly "3", so a numeric type code must be converted to text before the two are
        /// compared.
        /// </summary>
        public const string ReportDefTypeForYTD = "3";
        public const string ClientChartRebuild = "ClientChartRebuild";
        /// <summary>
        /// Takes the chart name as its only placeholder: string.Format(AccCompStdChartChangeAlert,
        /// "Main") puts Main inside the single quotes. The list of missing accounts has to be
        /// appended separately, because the format holds no second placeholder.
        /// </summary>
        public const string AccCompStdChartChangeAlert = "Please add following missing accounts in chart '{0}', to be able to change the chart.";
        public const string AccountsList = "Accounts";
        public const string ReasonForChange = "Reason For Change";
        public const string AuxDataToSave = "AuxDataToSave";
        public const string RefreshList = "RefreshList";
        public const string EntityBalanceSheet = "Entity Balance Sheet Report";
        public const string EntityProfitAndLoss = "Entity Profit & Loss Report";
        public const string EntityTrialBalance = "Entity Trial Balance";
        public const string EntityTrialBalanceByAuxiliaryCode = "Entity Trial Balance By Auxiliary Code";
        public const string EntitiesNotRevalued = "Entities Not Revalued";
        public const string EntityCommitmentsListing = "Entity Commitments Listing";
        public const string NordicDataExtractGMBH = "Nordic Data Extract GMBH";
        public const string AddOperatingChart = "Add Chart Accounts";
        public const string UpdateParent = "Update Parent";
        public const string ChartMasterHeaderId = "ChartMasterHeaderId";
        public const string ChartMasterAccountId = "ChartMasterAccountId";
	public const string ChartMasterAccountDescription = "ChartMasterAccountDescription";
        public const string DefaultOperatingChartId = "ABM100100000";
        public const string DefaultOperatingChartDescription = "EVRATO - ENTITY MASTER";
        public const string RefreshMappingList = "RefreshMappingList";
        public const string SelectedOpeartingCharts = "SelectedOpeartingCharts";
    public const string EntityOpenTransactions = "Entity Open Transactions";
	public const string PrintMapping = "Print Mapping";
    public const string EntityGeneralLedgerAuditList = "Entity General Ledger Audit List";
	public const string HFMValmevex = "HFM Valmevex";
	public const string FixedAssetsReport = "Assets Register";
    public const string AssetDisposalReport = "Assets Disposal Report";
    public const string InvoiceTaxAnalysis = "Invoice Tax Analysis";
    public const string EntityOutstandingSalesInvoice = "Entity Outstanding Sales Invoice";
    public const string GrossMarginReportCatering = "Gross Margin Report (Catering)";
    public const string GrossMarginNewCateringReportTitle = "Gross Margin Report (Catering) New";
    public const string FixedAsset = "Fixed Asset";
    public const string OpenTransactionsAgedSummary = "Open Transactions Aged Summary";
    public const string SaveFixedAssetProjectCodeSuccessMessage = "Fixed Asset Project Code saved successfully";
    public const string UpdateFixedAssetProjectCodeSuccessMessage = "Fixed Asset Project Code updated successfully";
    public const string FixedAssetSubclass = "Asset Subclass";
    public const string VesselFixedAssetSubclass = "Vessel Asset Subclass";
    public const string AddFASubclass = "Add Asset Subclass";
    public const string EditFASubclass = "Edit Asset Subclass";
    public const string SaveFixedAssetSubclassSuccessMessage = "Asset Subclass saved successfully";
    public const string UpdateFixedAssetSubclassSuccessMessage = "Asset Subclass updated successfully";
    public const string NOIItemsCopiedSuccessMessage = "NOI items copied successfully.";
    public const string NOIItemsCopyFailedMessage = "Copy NOI items failed.";
    public const string CoyType = "CoyType";
    public const string StatusLabel = "Status";
    public const string FilterGeometry ="FilterGeometry";
    public const string Filters="Filters";
    public const string Logs = "Logs";
    public const string FadId = "FadId";
    public const string GlTabViewTitle = "GL VIEW";
    public const string TaxCodeTabViewTitle = "Tax Codes";
    public const string AutoAccountsTabViewTitle = "Auto Accounts";
    public const string InvoiceDetails = "Invoice Details";
    public const string IncludeExcludedAsset = "Include Excluded Asset";
    public const string AccountingCompanyId = "accountingCompanyId";
    public const string IncomeStatementReportViewTitle = "Income Statement";
    public const string FinancialPositionStatementReportViewTitle = "Financial Position Statement";
    public const string VoucherId = "voucherId";
    public const string VoucherType = "voucherType";
    public const string OutstandingCustomerCreditLimitReportTitle = "Outstanding Customer Credit Limit Report";
    public const string AuditListingReportTitle = "Audit Listing Report";
    public const string GeneralLedgerTransQueryReportTitle = "General Ledger Report";
    public const string OutstandingPurchaseInvoiceTitle = "Outstanding Purchase Invoice";
    public const string OutstandingPurchaseInvoicebyDueDateTitle = "Outstanding Purchase Invoice by Due Date";
    public const string OutstandingSalesInvoicebyDueDateTitle = "Outstanding Sales Invoice by Due Date";
    public const string SalesPaymentReceiptReportTitle = "Sales Payment Receipt Report";
    public const string TrialBalanceVarianceAnalysisTitle = "Trial Balance Variance Analysis";
    public const string IsForGRNIVoucher = "IsForGRNIVoucher";
    public const string EntityOutstandingSalesInvoiceReportByDueDate = "Entity Outstanding Sales Invoice Report By Due Date";
    public const string EntityOutstandingPurchaseInvoiceReportByDueDate = "Entity Outstanding Purchase Invoice Report By Due Date";
    /// <summary>
    /// The M suffix makes VarianceLimit a decimal constant equal to 5. C# has no implicit
    /// conversion between double and decimal, so comparing it with a double needs an explicit cast.
    /// </summary>
    public const decimal VarianceLimit = 5M;
    public const string TrialBalanceSummaryLevelReportTitle = "Trial Balance at Summary Level";
    public const string FinPosSummarySelectionAlertMessage = "Please select summary to add account.";
    public const string FinPosStmntMappAccountParamKey = "FinPosStmntMappAccountParamKey";
    public const string FinPosAccountSelectionAlertMessage = "Please select an account to edit.";
    public const string CrewServiceType = "CrewServiceType";
    public const string CrewServiceTypeSelectionAlertMessage = "Please select an crew service type to edit.";
    public const string CashForecastOutputTitle = "Cash Flow";
    public const string SalesInvoiceTaxTitle = "Sales Invoice Tax";
    public const string EntityCurrencyMixReportTitle = "Currency Mix";
    public const string SalesRegisterReportTitle = "Sales Register Report";
    public const string PurchaseRegisterReportTitle = "Purchase Register Report";
    public const string MappedVesselsTitle = "Mapped Vessels";
    public const string MappedFleetsTitle = "Mapped Fleets";
    public const string CashReceiptReportTitle = "Cash Receipt Report";
    public const string TravelInterfaceTitle = "TELBELIX";
    public const string ProcessTabHeader = "PROCESS";
    public const string UploadHistoryTabHeader = "UPLOAD HISTORY";
    public const string ErrorsTabHeader = "ERRORS";
    public const string OptionsTabHeader = "OPTIONS";
    public const string CompanyTabHeader = "COMPANY";
    public const string CompanyEditTokon = "CompanyEditTokon";
    /// <summary>
    /// IncomeStatement ("INCOME STATEMENT") and IncomeStatementReportViewTitle ("Income Statement")
    /// differ only in case. Under ordinal string equality they never match each other, so they are
    /// not interchangeable.
    /// </summary>
    public const string IncomeStatement = "INCOME STATEMENT";
    public const string MtsInterfaceTitle = "MTS Interface";
    public const string ImportTabHeader = "IMPORT";
    public const string HistoryTabHeader = "HISTORY";
    public const string Func = "Func";
    public const string ExcludedAssetPurchaseOrders = "Include Excluded Asset Purchase Orders";
    public const string ExcludedAssetLedgerList = "Include Excluded Asset Ledger List";
    public const string ExcludedAssetInvoiceList = "Include Excluded Asset Invoice List";
    public const string P2PStatisticsReport = "P2P Statistics Report";
    public const string O2CStatisticsReport = "O2C Statistics Report";
    public const string IsP2PReport = "IsP2PReport";
    public const string TELBELIXInterfaceRefreshToken = "TELBELIXInterfaceRefreshToken";
    public const string TELBELIXInterfaceErrorUpdateToken = "TELBELIXInterfaceErrorUpdateToken";
    public const string EditRechargeTitle = "Edit Recharge";
    public const string FixedAssetCreditLinkedDeleteToken = "FixedAssetCreditLinkedDeleteToken";
    public const string VesselVoyageMaintenance = "Vessel Voyage Maintenance";
    public const string MtsInterfaceRefreshToken = "MtsInterfaceRefreshToken";
    public const string MtsInterfaceErrorUpdateToken = "MtsInterfaceErrorUpdateToken";
    /// <summary>
    /// DeleteSuccessful and DeleteFailure each take the voyage name as {0}:
    /// string.Format(DeleteFailure, "V1") gives "Delete voyage 'V1' failed." The quotes around the
    /// placeholder are part of the text.
    /// </summary>
    public const string DeleteSuccessful = "Successfully deleted the voyage '{0}'";
    public const string DeleteFailure = "Delete voyage '{0}' failed.";
    public const string InvoiceTabTitle = "INVOICES";
    public const string ZPAccountTabTitle = "ZP ACCOUNTS";
    public const string InvalidAccTabTitle = "INVALID ACCOUNTS";
    public const string ExportFileName = "InvoiceAccrual";
    public const string FundRequestConfigTitle = "Fund Request Configuration";
    public const string FundRequestTitle = "Fund Request";
    public const string FundRequestIcon = "FinanceGeometry";
    /// <summary>
    /// The text of FundReuqestToken, "FundRequestToken", is not the same as its member name. Only
    /// the text matters when values are compared.
    /// </summary>
    public const string FundReuqestToken = "FundRequestToken";
    public const string OpenCloseFundReqTree = "OpenCloseFundReqTree";
    /// <summary>
    /// MonthlyFrequency "M" and WeeklyFrequency "W" are compared as ordinary case-sensitive
    /// strings. Lower-case "m" or "w" would match neither.
    /// </summary>
    public const string MonthlyFrequency = "M";
    public const string WeeklyFrequency = "W";
    /// <summary>
    /// StatusesLabel has the same text as StatusLabel ("Status"), and AllActiveLabel the same as
    /// All ("All"). Each pair is indistinguishable by value.
    /// </summary>
    public const string StatusesLabel = "Status";
    public const string FundReqTypesLabel = "FR Type";
    public const string AllActiveLabel = "All";
    public const string GroupFilterLabel = "FILTERS";
    public const string GenerateFundReqTitle = "Generate Fund Request";
    public const string FundReqAuditLogToken = "FundReqAuditLogToken";
    /// <summary>
    /// LabelMessage contains a newline escape, so it renders on two lines. The break falls after
    /// "added," and the second line starts with "please".
    /// </summary>
    public const string LabelMessage = "Below vessels don't have bank account details added,\nplease add details before proceeding to submit for approval.";
    public const string TravelInterfaceReq = "Travel Interface Request";
    public const string MtslInterfaceReq = "MTS Interface Request";
    public const string FundReqDocument = "FundReqDocument";
    public const string FundReqDiffCurr = "FundReqDiffCurr";
    public const string EntSupportDashboardGeometry = "EntSupportDashboardGeometry";
    public const string UnlockTravelReqConfirm = "Are you sure you want to unlock the selected Travel interface request?";
    public const string UnlockMTSReqConfirm = "Are you sure you want to unlock the selected MTS interface request?";
    public const string FundRequestConfigurationReportTitle = "Fund Request Configuration Report";
    public const string AddPaymentSchedule = "Add Schedule Payments";
    public const string EditPaymentSchedule = "Edit Schedule Payments";
    public const string ExtractTypeId = "ExtractTypeId";
    public const string GlobeGeometry = "GlobeGeometry";
    public const string AddAccountingCompany = "Add Company";
    public const string Vat = "VAT";
    public const string ServiceType = "SERVICE TYPE";
    public const string M = "M";
    public const string AddAccountCodeCompany = "Add Account";
    public const string DeleteGroup = "Are you sure you want to Delete Selected Group";
    public const string DcgId = "DcgId";
    public const string GroupDeleteSuccessful = "Successfully deleted the Selected Group";
    public const string GroupDeleteFailure = "Delete failed.";
    public const string EditGroupTitle = "Edit Group";
    public const string AddGroupTitle = "Add Group";
    public const string EditCrewServiceTypeTitle = "Edit Service Type";
    public const string AddCrewServiceTypeTitle = "Add Service Type";
    public const string ChhId = "ChhId";
    public const string FundRequestDashboard = "Fund Analysis Dashboard";
    public const string DeferredIncomeReport = "Deferred Income Report";
    public const string PaymentReceiptTitle = "Payment Receipt";
    public const string Name = "Name";
    public const string Collector = "Collector";
    public const string AddAccountTitle = "Add Account";
    public const string DefaultHFM = "DEFAULT HFM";
    public const string Object = "Object";
    public const string Action = "Action";
    public const string DhmId = "DhmId";
    public const string EditAccountTitle = "Edit Account";
    public const string EntAccCompanyToken = "EntAccCompanyToken";
    public const string FundReqHeader = "Fund Request Header";
    /// <summary>
    /// Held as upper-case text, not as a Guid. Guid.ToString() produces lower-case hex, so an
    /// ordinal string comparison with such output fails; parsing both sides with Guid.Parse
    /// compares them by value regardless of case.
    /// </summary>
    public const string CollectorUsrRoleId = "5C086160-B5F7-4455-8B6A-782BD436A431";
    public const string OperationalRunningCostId = "D90200002597";
    public const string FundReuqestConfigToken = "FundReuqestConfigToken";
    /// <summary>
    /// The text of AddDocumentId, "NoiDocTokon", differs from its member name, so only that exact
    /// text matches.
    /// </summary>
    public const string AddDocumentId = "NoiDocTokon";
    public const string MapClientCountryGeometry = "MapClientCountryGeometry";
    public const string CollectorToCountryMappingExport = "Collector To Country Mapping Export";
    public const string CollectorToCountryMapping = "Collector To Country Mapping";
    public const string MapCountries = "Map Countries";
    public const string PromisedToPayTitle = "Promise to Pay Details";
    public const string AddDocument = "Add Document";
    public const string UpdateDocument = "Update Document";
    public const string OperationalRunningCostReportId = "16";
    public const string Print = "Print";
    public const string SendReminder = "Send Reminder";
    public const string FundReqReference = "Edit FR Reference";
    public const string ATCMaintainerSelectionAlertMessage = "Please select an ATC code to edit.";
    public const string ACCID = "ACCID";
    public const string EditATCMaintainerTitle = "Edit ATC Code Details";
    public const string AddATCMaintainerTitle = "Add ATC Code Details";
    public const string GenerateTaxCertificate = "Generate Tax Certificate";
    public const string TaxCertificateBatchStatus= "Tax Certificate Batch Status";
    public const string TaxCertificateSummary = "Tax Certificate Summary";
    public const string TaxCertificateReportBatchStatus = "Tax Certificate Report Batch Status";
    public const string GeneralLedger = "General Ledger";
    public const string SalesLedger = "Sales Ledger";
    public const string PurchaselLedger = "Purchase Ledger";
    public const string AutoScheduleNotificationTotal = "Auto Schedule Notification - Total";
    public const string FleetMessageMaintainer = "Fleet Message Maintainer";
    public const string FleetMessageMaintainerGeometry = "ManageFleetGeometry";
    public const string PurchaseLedgerLogsTitle = "Schedule Closing Of Ledger Logs - Purchase Ledger";
    public const string SalesLedgerLogsTitle = "Schedule Closing Of Ledger Logs - Sales Ledger";
    public const string GeneralLedgerLogsTitle = "Schedule Closing Of Ledger Logs - General Ledger";
    public const string CopyNOI = @"Copy NOI";
    public const string GeneralLedgerBC1Client = "General Ledger BC1 Report - Client";
    public const string CopyNOIToken = "CopyNOIToken";
    public const string RollbackFundRequest = "Rollback Fund Request";
    public const string RollbackFRSuccessfully = "Fund Request rollback successfully";
    public const string RollbackFRFailed = "Fund Request rollback failed";
    public const string PortMovementReport = "Port Movement Report";
    public const string BankStatementBatchrocessingTitle = "Bank Statement Batch Processing";
    public const string ActualDaysTooltip = "Actual Days";
    public const string ActualDaysLabel = "Act. Days";
    public const string UnbalanceJournalReport = "Unbalance Journal Report";
    public const string UserAssignEntity = "User Assign Entity";
    public const string TALVILIXCostReportQuarterly = "TALVILIX Cost Report Quarterly";
    /// <summary>
    /// Approved and Submitted are lower-case, unlike most text here. Under case-sensitive equality,
    /// "Approved" or "Submitted" with a capital letter would not match them.
    /// </summary>
    public const string Approved = "approved";
    public const string Submitted = "submitted";
    public const string MGAAccount = "MGA Account";
    public const string InvoiceListTitle = "Invoice List";
    public const string IsVessel = "IsVessel";
    public const string FundRequestTracker = "Fund Request Tracker";
    public const string JournalListingLookup = "Journal Listing Lookup";
    public const string CopyEntityAuxFlagMaintenanceView = "Copy Aux Flag Maintenance";
    public const string VesselAssetMaintenanceTitle = "Vessel Asset Maintenance";
    public const string IsDisposalReport = "Is Disposal Report";
    public const string JournalListingByAuxTitle = "Journal Listing By Auxiliary";
    public const string ACRelatedCompanyTitle = "RELATED COMPANIES";
    public const string ControllerConsolidatedTitle = "Controller Consolidated";
    public const string CompanyMaintainer = "CompanyMaintainer";
    public const string CompanyHierarchy = "Company Hierarchy";
    public const string AddParent = "Add Parent";
    public const string EditParent = "Edit Parent";
    public const string AccCompnayHierarchyToken = "AccCompnayHierarchyToken";
    public const string VesselAccrualsConsTitle = "Accruals Consolidated";
    public const string InvoiceAccruals = "INVOICE ACCRUALS";
    public const string POAccruals = "PURCHASE ORDER ACCRUALS";
    public const string Summary = "SUMMARY";
    public const string AccrualBatchSummary = "Accrual Batch Summary";
    public const string VatMaintainer = "Vat Maintainer";
    public const string RollAndClearConsolidatedTitle = "Roll And Clear Consolidated";
    public const string SupplierCoyID = "SupplierCoyID";
    public const string SupplierChartID = "SupplierChartID";
    public const string IsCreditNote = "IsCreditNote";
    public const string SupplierVesselName = "SupplierVesselName";
    public const string BaseCurrency = "BaseCurrency";
    public const string IsEdit = "IsEdit";
    public const string TrialBalanceNSTitle = "Trial Balance Cyvofen";
    public const string VesJrnListingNSTitle = "Journal Listing Cyvofen";
    public const string VesGeneralLedgerNSTitle = "General Ledger Cyvofen";
    public const string VesselBalanceSheetCyvofen = "Balance Sheet Report Cyvofen";
    public const string UnlockedInvoicesReport = "Unlocked Invoices Report";
    public const string PendingStatus = "Pending";
    public const string OutstandingSalesInvoiceCyvoFen = "Outstanding Sales Invoice CyvoFen";
    public const string OutstandingPurchaseInvoicesCyvoFen = "Outstanding Purchase Invoice CyvoFen";
    public const string OutstandingPuchInvByVesReportFileName = "Outstanding Purchase Invoices CyvoFen By Vessel Report";
    public const string OutstandingPurchInvBySupplierReportFileName = "Outstanding Purchase Invoices CyvoFen By Supplier Report";    
    public const string OutstandingPurchInvByVesselCurrReportFileName = "Outstanding Purchase Invoices CyvoFen By Vessel Currency Report";
    public const string OutstandingPurchInvBySupplierCurrReportFileName = "Outstanding Purchase Invoices CyvoFen By Supplier Currency Report";
    public const string GroupInvoicePaidCyvofenTitle = "Paid Invoices Cyvofen";
    public const string ComparisonReportTitle = "Comparison Report Of Any 3 Months Funds";
    public const string ComparePendingFundsTitle = "Comparison Pending Funds Vs Last 3 Months Average Pending Funds";
    public const string ReportsPackage = "Reports Package";
    public const string Vessel = "VESSEL";
    public const string Fleet = "FLEET";
    public const string TrialBalanceReport = "Trial Balance Report";
    /// <summary>
    /// GeneralLedgerReport has the same text, "General Ledger Report", as
    /// GeneralLedgerTransQueryReportTitle declared earlier. Code that matches on the value cannot
    /// tell the two apart.
    /// </summary>
    public const string GeneralLedgerReport = "General Ledger Report";
    public const string ReportsPackageFileName = "ReportsPackage_";
    /// <summary>
    /// The four entries are ordered by Description (Asset, Expense, Income, Liability), not by
    /// Identifier. Shown in list order they appear alphabetically while the identifiers run 1, 4,
    /// 3, 2. The field is readonly but the List is not: Add or Remove changes the single instance
    /// every reader shares for the life of the process.
    /// </summary>
    public static readonly System.Collections.Generic.List<DataServices.Shared.Contracts.Common.Lookup> ListOfAccounts = new System.Collections.Generic.List<DataServices.Shared.Contracts.Common.Lookup> {
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "1", Description = "Asset"},
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "4", Description = "Expense"},
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "3", Description = "Income"},
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "2", Description = "Liability"}
    };
    /// <summary>
    /// Two entries keyed by the single letters "P" and "S". Finding a Description by Identifier
    /// with ordinary string equality is case-sensitive, so "p" finds nothing.
    /// </summary>
    public static readonly System.Collections.Generic.List<DataServices.Shared.Contracts.Common.Lookup> PostingSummaryTypeList = new System.Collections.Generic.List<DataServices.Shared.Contracts.Common.Lookup> {
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "P", Description = "Posting"},
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "S", Description = "Summary"}
    };
    /// <summary>
    /// Also ordered by Description rather than Identifier: identifiers 0, 2, 1 give Base, Multi,
    /// Single. The trailing comma after the last entry is allowed in a C# collection initializer
    /// and adds no element.
    /// </summary>
    public static readonly System.Collections.Generic.List<DataServices.Shared.Contracts.Common.Lookup> CurrencyTypeList = new System.Collections.Generic.List<DataServices.Shared.Contracts.Common.Lookup>
    {
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "0", Description = "Base Currency"},
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "2", Description = "Multi Currency"},
      new DataServices.Shared.Contracts.Common.Lookup {Identifier = "1", Description = "Single Currency"},
    };

    /// <summary>
    /// Mixes numeric-looking ids with the letter codes "TB" and "GL". All of them are strings, so
    /// Contains("1") is true, but an int 1 must be converted first, and "tb" is not found. Ids 1,
    /// 5, 11, 12 and TB also appear in ExcludeCostReportQuarterlyCondition, and 15, 25 and 35 in
    /// ReportsWithCostReportQuarterly; GL is in neither.
    /// </summary>
    public static readonly System.Collections.Generic.List<string> ReportsWithOnlyFYDate = new System.Collections.Generic.List<string>
    {
      "1","5", "11", "12","15", "25", "35", "TB","GL"
    };

    /// <summary>
    /// Holds two strings, so Contains on this list is true only for the exact texts "1" and "5".
    /// Numeric codes must be turned into text before they are checked.
    /// </summary>
    public static readonly System.Collections.Generic.List<string> RunningCostTypes = new System.Collections.Generic.List<string> { "1", "5" };

    /// <summary>
    /// Twenty-one ids. In the same order, they are exactly the first block of
    /// SeparateReportsRdmIds, so adding or removing an id here without doing the same there leaves
    /// the two lists out of step.
    /// </summary>
    public static readonly System.Collections.Generic.List<string> ReportsWithCostReportQuarterly = new System.Collections.Generic.List<string>
    {
      "15", "25", "35", "34", "36", "22", "23", "19", "24", "91", "16", "96", "20", "21", "2", "32", "40", "39", "49", "37", "33"
    };
    
    /// <summary>
    /// The concatenation of ReportsWithCostReportQuarterly (the first 21 ids) and
    /// ExcludeCostReportQuarterlyCondition (the last 9: TB, 4, 6, 17, 1, 5, 11, 12, OI), 30 entries
    /// in all with no id repeated. The blocks are written out by hand rather than built from those
    /// lists, so each change must be repeated here to keep the union exact.
    /// </summary>
    public static readonly System.Collections.Generic.List<string> SeparateReportsRdmIds = new System.Collections.Generic.List<string>
    {
      "15", "25", "35", "34", "36", "22", "23", "19", "24", "91", "16", "96", "20", "21", "2", "32", "40", "39", "49", "37", "33",
      //Separate Columns label for Account Summary and Trial balance
      "TB","4","6","17",
      // Separate Columns label for Balance Sheet (Income),P&L and CashFlow
      "1", "5", "11", "12", "OI",
    };

    /// <summary>
    /// Nine ids, the same set and order as the last two blocks of SeparateReportsRdmIds. None of
    /// them occurs in ReportsWithCostReportQuarterly, so with the current contents an id belongs to
    /// at most one of these two lists.
    /// </summary>
    public static readonly System.Collections.Generic.List<string> ExcludeCostReportQuarterlyCondition = new System.Collections.Generic.List<string>
    {
      "TB", "4", "6", "17", "1", "5", "11", "12", "OI"
    };

    public const string LockedHOBRequestTitle = "Locked HOB Request";
    public const string EntityInvoiceReconciliationReport = "Invoice Reconciliation";
    public const string RefreshChartDetailPostingTab = "RefreshChartDetailPostingTab";
    public const string VesselPrepaymentReport = "Vessel Prepayment Report";
    /// <summary>
    /// VesselPrepaymentReportNavigationParameter ("IsCalledFromVessel") and
    /// VesselPaymentReportNavigationParameter ("IsPaymentReport") have text unrelated to their
    /// member names. Whatever reads these parameters must use those exact strings.
    /// </summary>
    public const string VesselPrepaymentReportNavigationParameter = "IsCalledFromVessel";
    public const string VesSeniorMgmtConsDashboardHeader = "Vessel Senior Management Consolidated Dashboard";
    public const string IsConsolidated = "IsConsolidated";
    public const string InvoiceId = "InvoiceId";
    public const string CurId = "CurId";
    public const string CoyCurr = "CoyCurr";
    public const string VesselPaymentReportNavigationParameter = "IsPaymentReport";
    public const string PaymentReportTitle = "Payment Report";
    public const string InvoiceDeletionReportTitle = "Invoice Deletion Report";
    public const string PublishedReports = "Published Reports";
    public const string FleetId = "FleetId";
    public const string VesselId = "VesselId";
    public const string Month = "Month";
    public const string Year = "Year";
    public const string PublishReportDocumentypeId = "24";
    public const string ShipsureUserId = "ShipsureUserId";
    public const string MasterBalanceSheet = "Master Balance Sheet Report";
    public const string EntityProjectMaintainer = "Entity Project Maintainer";
    public const string View = "View";
    public const string ViewGeometry = "ViewGeometry";
    public const string Edit = "Edit";
    public const string EditGeometry = "EditGeometry";
    public const string ActivateLabel = "Activate";
    /// <summary>
    /// The text of ReActivateRiskAssessmentGeometry is "ActivateRiskAssessmentGeometry", not its
    /// member name, and it differs from ActivateReportGeometry. The three activation-related
    /// members therefore hold three distinct values.
    /// </summary>
    public const string ReActivateRiskAssessmentGeometry = "ActivateRiskAssessmentGeometry";
    public const string DeActivateLabel = "De-Activate";
    public const string DeactivateRiskAssessmentGeometry = "DeactivateRiskAssessmentGeometry";
    public const string ActivateReportGeometry = "ActivateReportGeometry";
    /// <summary>
    /// Takes two arguments in order: string.Format(ReportGeneratedByMessage, "Fleet A", "user1")
    /// gives "Published reports for Fleet A by user1". Passing only one argument throws a
    /// FormatException.
    /// </summary>
    public const string ReportGeneratedByMessage = "Published reports for {0} by {1}";
    /// <summary>
    /// These are custom date format strings. "MMMM" renders the full month name, and "MMMM yyyy"
    /// adds a space and the four-digit year. Month names follow the culture passed to ToString, or
    /// the current culture if none is given.
    /// </summary>
    public const string MonthFormat = "MMMM";
    public const string MonthYearFormat = "MMMM yyyy";
    public const string Links = "Links";
    public const string SalesOrders = "Sales Orders";
    public const string PurchaseOrders = "Purchase Orders";
    public const string SalesInvoices = "Sales Invoices";
    public const string MappedEntitiesTitle = "Mapped Entities";
    public const string EntityProjectHeaderDetail = "EntityProjectHeaderDetail";
    public const string EntityProjectAuditLogs = "Entity Project Audit Logs";
    public const string PurchaseComparator = "Purchase Comparator";
    public const string PurchaseInvoices = "Purchase Invoices";
    public const string SalesQuotes = "Sales Quotes";
    public const string NonPoInvoice = "Non PO Invoice";
    public const string ClientTrialBalanceReport = "Client Trial Balance Report";
    public const string OutstandingInvoiceReport = "Outstanding Invoice Report";
    public const string GroupPaidInvoiceReport = "Group Paid Invoice Report";
    public const string MasterProfitLossReport = "Master Profit & Loss Report";
    public const string LockedDataRequestTitle = "Locked Vouchers";
    public const string IssueBatchRequestTitle = "Issue Batch Request";
    public const string ACRateTabTitle = "RATES";
    public const string RCDrillDownShowComments = "Show Comments";
    public const string RCDrillDownHideComments = "Hide Comments";
    public const string RCDrillDownCommentsLable = "Comments";
    public const string RCDrillDownMonthlyLable = "Monthly";
    public const string RCDrillDownYearlyLable = "Yearly";
    /// <summary>
    /// EntBankStatementRefreshToken and EntBankStatementRefreshLogsToken differ only by "Logs"
    /// inside the text. As whole-string values they never match each other, so each must be used
    /// exactly where intended.
    /// </summary>
    public const string EntBankStatementRefreshToken = "EntBankStatementRefreshToken";
    public const string EntBankStatementRefreshLogsToken = "EntBankStatementRefreshLogsToken";
    public const string DisputedAPInvoice = "Disputed AP Invoice";
    public const string RateSelection = "Accruals Rate Selection";
    /// <summary>
    /// Like the earlier token members, AccountingCompanyRateTabToken repeats its name as its text.
    /// As a const, its value is compiled into every caller that reads it.
    /// </summary>
    public const string AccountingCompanyRateTabToken = "AccountingCompanyRateTabToken";
  }
}
