/*
 * Defines the fixed strings that name views, dialogs, tab titles, popup messages and keys, so
 * other code can refer to each one by member instead of repeating the literal. Most members are
 * const strings, which the compiler copies into every assembly that uses them, so a changed value
 * only reaches that code once it is rebuilt. The members near the end are static fields that are
 * read at run time instead. One static readonly decimal, MaxOriginalAmount, is set once when the
 * type initialises, to fifteen nines: 999999999999999, which is 10^15 − 1.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Ledger
{
    /// <summary>
    /// The class is static, so it cannot be created or inherited, and every member is reached as
    /// Constants.Name.
    /// </summary>
    public static class Constants
    {
        public const string ModuleName = "Ledger";
        public const string ModuleIcon = "LedgerGeometry";
        public const string StartView = "LedgerStartView";

        //Ledger View
        public const string LedgerStartMainView = "LedgerStartMainView";
        /// <summary>
        /// StartItemView through LedgerTabView each hold a value equal to the member's own name, so
        /// renaming a member here does not change the string it holds.
        /// </summary>
        public const string StartItemView = "StartItemView";
        public const string DataEntryTabView = "DataEntryTabView";
        public const string NotesTabView = "NotesTabView";
        public const string AuditTabView = "AuditTabView";
        public const string NotesEditView = "NotesEditView";
        public const string DocumentsAddEditView = "DocumentsAddEditView";
        public const string CreateLedgerMemoDialogView = "CreateLedgerMemoDialogView";
        public const string LedgerTabView = "LedgerTabView";

        // Agents Ledger View
        public const string AgentsLedgerStartView = "AgentsLedgerStartView";

        //Vessel Sales Ledger
        public const string VesselSalesLedgerStart = "VesselSalesLedgerStart";
        public const string VesselSalesLedgerStartView = "VesselSalesLedgerStartView";
        public const string PreviousYearJournalLedgerTabView = "PreviousYearJournalLedgerTabView";
        public const string PreviousYearReversalLedgerTabView = "PreviousYearReversalLedgerTabView";
        /// <summary>
        /// From here several members whose names end in Dialog, ViewDialog or ViewDailog hold a
        /// value without that ending. For example, AccountListLookupViewDialog is
        /// "AccountListLookupView", so the member name alone does not give the exact string.
        /// </summary>
        public const string AccountListLookupViewDialog = "AccountListLookupView";
        public const string LedgerEntryPrintViewDialog = "LedgerEntryPrintView";
        public const string LedgerEntrySplitViewDialog = "LedgerEntrySplitView";
        public const string TransactionEditViewDialog = "TransactionEditView";
        public const string EntityTransactionEditDialogView = "EntityTransactionEditDialogView";
        public const string LedgerEntryEditDateViewDailog = "LedgerEntryEditDateView";
        public const string EntityLedgerEntryEditDateDialogView = "EntityLedgerEntryEditDateDialogView";
        public const string LedgerEntryRechargeViewDialog = "LedgerEntryRechargeView";
        public const string LedgerEntryAlternativeRatesDialog = "LedgerEntryAlternativeRatesView";
        public const string ReverseLedgerTabView = "ReverseLedgerTabView";
        public const string ConsolidatedReverseLedgerTabView = "ConsolidatedReverseLedgerTabView";
        public const string CopyEditTransactionDialogView = "CopyEditTransactionDialogView";
        public const string LedgerSearchVoucherTransactionNavigationView = "LedgerSearchVoucherTransactionNavigationView";
        public const string EntityLedgerSearchVoucherTransactionNavigationView = "EntityLedgerSearchVoucherTransactionNavigationView";
        /// <summary>
        /// The three members from here on, and EntityPurchaseLedgerViewTitle, hold display text
        /// with spaces rather than identifiers. CategoryForInvoiceJournalType holds "Invoice", the
        /// same value as the Invoice member further down.
        /// </summary>
        public const string VesselGeneralLedgerTabViewTitle = "Vessel General Ledger";
        public const string EntityGeneralLedgerTabViewTitle = "Entity General Ledger";
        public const string BankFileReference = "Bank File Reference";
        public const string EntityPurchaseLedgerViewTitle = "Entity Purchase Ledger";
        /// <summary>
        /// SaveGeneralLedgerTransactionPreviewDialog holds "SaveGLTransactionPopupView", a string
        /// that shares neither its words nor its suffix with the member name.
        /// </summary>
        public const string SaveGeneralLedgerTransactionPreviewDialog = "SaveGLTransactionPopupView";
        public const string OpenInvoiceWithDetailPopupDialog = "OpenInvoiceWithDetailPopupDialog";
        public const string CategoryForInvoiceJournalType = "Invoice";

        //Vessel Purchase Ledger
        public const string VesselPurchaseLedgerMainView = "VesselPurchaseLedgerMainView";
        /// <summary>
        /// The vessel and entity purchase ledger titles differ only by the "Entity " prefix. The
        /// item and tab view members that follow are identifier-style strings.
        /// </summary>
        public const string VesselPurchaseLedgerTabViewTitle = "Purchase Ledger Enquiry";
        public const string EntityPurchaseLedgerTabViewTitle = "Entity Purchase Ledger Enquiry";
        public const string VesselPurchaseLedgerItemView = "VesselPurchaseLedgerItemView";
        public const string EntityPurchaseLedgerItemView = "EntityPurchaseLedgerItemView";
        public const string VesselPurchaseLedgerTabView = "VesselPurchaseLedgerTabView";

        //LST General Report
        public const string GeneralLedgerReportView = "GeneralLedgerReportView";
        //NRS General Report
        public const string NRSGeneralLedgerReportView = "NRSGeneralLedgerReportView";

        //Replace Company Id
        public const string Replied = "GLAS00000003";

        //TaskNavigation
        public const string SalesLedger = "Sales Ledger Enquiry";
        /// <summary>
        /// SalesLedger and EntitySalesLedger are display titles, not view names. SalesLedger ends
        /// in "Enquiry" and EntitySalesLedger does not, so the two cannot be built from each other
        /// by adding a prefix.
        /// </summary>
        public const string EntitySalesLedger = "Entity Sales Ledger";
        public const string SalesLedgerMainView = "SalesLedgerMainView";
        public const string SalesLedgerTabView = "SalesLedgerTabView";
        public const string SalesLedgerItemView = "SalesLedgerItemView";

        public const string RecentVouchersView = "RecentVouchersView";
        /// <summary>
        /// MultiCurrencyType is the text "2", not a number. Code comparing it with an int has to
        /// parse it first, or compare against another string.
        /// </summary>
        public const string MultiCurrency = "Multi";
        public const string MultiCurrencyType = "2";


        public const string EntityPurchaseLedgerMainView = "EntityPurchaseLedgerMainView";
        public const string EntityPurchaseLedgerTabView = "EntityPurchaseLedgerTabView";

        public const string EntityLedgerStartMainView = "EntityLedgerStartMainView";

        /// <summary>
        /// These four keys are in lower camel case. accoutingCompanyDetails and the later
        /// AccountingCompanyDetails differ in both letters and case, so they are two separate keys.
        /// </summary>
        public const string accoutingCompanyDetails = "accoutingCompanyDetails";
        public const string title = "title";
        public const string entityOrVesselName = "entityOrVesselName";
        public const string isVessel = "isVessel";

        public const string RechargeCompanyType = "RechargeCompanyType";
        public const string RechargeCompanyCode = "RechargeCompanyCode";
        public const string AddEditLedgerRecoveryDialogView = "AddEditLedgerRecoveryDialogView";

        //POPUP messages
        public const string VesselNameIsMissing = "Vessel name is missing.";
        /// <summary>
        /// These messages are full sentences ending in a period, a form no other value in this
        /// class takes.
        /// </summary>
        public const string EntityNameIsMissing = "Entity name is missing.";
        public const string AccountingCompanyIsMissing = "Accounting company is missing.";
        public const string AccountingCodeIsMissing = "Account code is missing.";

        /// <summary>
        /// OpenVesselSalesLegder holds exactly the same string as VesselSalesLedgerStartView, so
        /// the two members match by value. VesselSalesLedgerStart, which lacks the View suffix, is
        /// a different string.
        /// </summary>
        public const string OpenVesselSalesLegder = "VesselSalesLedgerStartView";

        /// <summary>
        /// Keys such as coyId, fromDate and toDate are distinct from any member with the same
        /// letters in other case, because default .NET string equality is ordinal and
        /// case-sensitive.
        /// </summary>
        public const string coyId = "coyId";
        public const string coyAndCoyDisplayName = "coyAndCoyDisplayName";
        public const string accountId = "accountId";
        public const string fromDate = "fromDate";
        public const string toDate = "toDate";
        public const string auxiliaryType = "auxiliaryType";

        //Report Viewer
        public const string totalOriginalBalance = "totalOriginalBalance";
        /// <summary>
        /// totalOriginalBalance and totalBaseBalance are key names and hold no amounts themselves.
        /// </summary>
        public const string totalBaseBalance = "totalBaseBalance";
        public const string AuxAccountBalanceDialogView = "AuxAccountBalanceDialogView";
        public const string EntityAuxAccountBalanceDialogView = "EntityAuxAccountBalanceDialogView";

        public const string AddVoucherHeaderDocumentDialogView = "AddVoucherHeaderDocumentDialogView";
        public const string CustomerId = "CustomerId";
        public const string BaseCurrency = "BaseCurrency";
        public const string accCompPreview = "accCompPreview";
        public const string VesselDetails = "VesselDetails";
        public const string ShowAgedInvoices = "ShowAgedInvoices";
        /// <summary>
        /// Invoice equals CategoryForInvoiceJournalType by value, so a comparison against either
        /// member matches the same string.
        /// </summary>
        public const string Invoice = "Invoice";
        public const string ShowAllDepartments = "ShowAllDepartments";
        public const string UserMenuItems = "UserMenuItems";
        public const string TreeSelection = "TreeSelection";
        public const string InvoiceApprovalStatus = "InvoiceApprovalStatus";

        //Vessel Sales Ledger Start View
        public const string VesselSalesLedgerStartViewTitle = "Vessel Sales Ledger";

        //Export to Excel file
        public const string PLAllOfficesExportNavigationView = "PLAllOfficesExportNavigationView";

        /// <summary>
        /// The value of ALAllOfficesExportNavigationView begins with "Agent", not with the member's
        /// AL prefix, whereas PLAllOfficesExportNavigationView's value matches its own name
        /// exactly.
        /// </summary>
        public const string ALAllOfficesExportNavigationView = "AgentAllOfficesExportNavigationView";

        //Calculator
        public const string CalculatorDialogView = "CalculatorDialogView";

        //Vessel Sales Ledger
        public const string Summary = "Summary";
        public const string ClosedAction = "ClosedAction";
        public const string ExportAction = "ExportAction";

        //For inovice amount checking and payment details add
        public const string SaveDataEntryDialogView = "SaveDataEntryDialogView";

        public const string SalesLedgerInvoicesListDialogView = "SalesLedgerInvoicesListDialogView";

        // LST Statement Group
        public const string StatementGroupMaintainerDialogView = "StatementGroupMaintainerDialogView";
        public const string AddEditStatementGroupDialogView = "AddEditStatementGroupDialogView";
        public const string EntityPurchaseLedgerInvoicesListDialogView = "EntityPurchaseLedgerInvoicesListDialogView";
        public const string CustomerStatementReportDialogView = "CustomerStatementReportDialogView";

        //Bank Voucher
        public const string BankVoucherStartView = "BankVoucherStartView";

        /// <summary>
        /// Like LedgerEntrySplitViewDialog, this member carries the Dialog suffix only in its name.
        /// The value here is "EntityLedgerEntrySplitView".
        /// </summary>
        public const string EntityLedgerEntrySplitViewDialog = "EntityLedgerEntrySplitView";

        //View Invoices
        public const string ViewSalesInvoiceDialogView = "ViewSalesInvoiceDialogView";

        public const string PrepaymentsDialogView = "PrepaymentsDialogView";

        public const string PrepaymentsConsolidatedDialogView = "PrepaymentsConsolidatedDialogView";

        public const string GenerateEntPrepaymentVoucherDialogView = "GenerateEntPrepaymentVoucherDialogView";

        public const string AddPromisedPaymentDateDialogView = "AddPromisedPaymentDateDialogView";

        //Intercompany Settlement
        public const string LedgerInterCompanySettlementStartView = "LedgerInterCompanySettlementStartView";

        public const string AddEditEntityLedgerRecoveryDialogView = "AddEditEntityLedgerRecoveryDialogView";
        public const string JournalType = "JournalType";

        public const string VoyageCostCenterDialogView = "VoyageCostCenterDialogView";

        public const string ViewPaymentHistoryDialogView = "ViewPaymentHistoryDialogView";

        //Crew Ledger Start View
        public const string VesselCrewLedgerMainView = "VesselCrewLedgerMainView";

        public const string VesselCrewLedgerTabViewTitle = "Crew Ledger Enquiry";

        /// <summary>
        /// VesselLoanTo holds "Child Inter Vessel" and VesselLoanFrom holds "Parent Inter Vessel".
        /// The text shares no words with either member name, so use the member and not a guessed
        /// string.
        /// </summary>
        public const string VesselLoanTo = "Child Inter Vessel";
        
        public const string VesselLoanFrom = "Parent Inter Vessel";

        public const string GeneralLedgerTranHeader = "General Ledger Transaction";

        public const string IsCrewLedgerView = "IsCrewLedgerView";

        /// <summary>
        /// VesselCrewLedgerAllOffices is title text with spaces, not an identifier like
        /// VesselCrewLedgerMainView.
        /// </summary>
        public const string VesselCrewLedgerAllOffices = "Vessel Crew Ledger All Offices Report";

        //Consolidated Ledger
        public const string VesLedgerConsolidatedStartMainView = "VesLedgerConsolidatedStartMainView";
        public const string LedgerConsolidatedTitle = "Ledger Consolidated";

        //Consoldidated General Ledger  
        public const string TransactionsTabTitle = "TRANSACTIONS";
        /// <summary>
        /// These consolidated tab titles are stored in upper case with spaces. RecentVouchers
        /// ("RECENT VOUCHERS") is a different string from RecentVouchersView.
        /// </summary>
        public const string CostCenterTransactions = "COST CENTRE TRANSACTIONS";
        public const string AccountBalances = "ACCOUNT BALANCES";
        public const string ConsolidatedVoucherActionsDialogView = "ConsolidatedVoucherActionsDialogView";
        public const string ConsolidatedGLCoyListingDialogView = "ConsolidatedGLCoyListingDialogView";
        public const string SearchVoucherConsolidatedStartView = "SearchVoucherConsolidatedStartView";
        public const string RecentVouchers = "RECENT VOUCHERS";
        public const string VesPurchaseLedgerConsolidatedStartView = "VesPurchaseLedgerConsolidatedStartView";
        public const string VesselSalesLedgerConsolidatedStartViewTitle = "Vessel Sales Ledger Consolidated";
        public const string VesselSalesLedgerConsolidatedStartView = "VesselSalesLedgerConsolidatedStartView";
        public const string ParentCompany = "Parent Company";
        public const string ConsolidatedLedgerTabView = "ConsolidatedLedgerTabView";

        //Vessel Purchase Ledger Consolidated
        public const string VesPurLedConsInvoiceListDialogView = "VesPurLedConsInvoiceListDialogView";

        //Sales Ledger Consolidated
        public const string SalesLedgerConsolidatedInvListDialogView = "SalesLedgerConsolidatedInvListDialogView";

        public const string CreateInterCompanyJournalEntryView = "CreateInterCompanyJournalEntryView";
        public const string ShowIntercoVouchersSummaryView = "ShowIntercoVouchersSummaryView";
        public const string DebitText = "Debit";
        public const string CreditText = "Credit";
        /// <summary>
        /// The member name and the value are identical, including the letters "Dailog", so any
        /// lookup of this view has to use that exact spelling.
        /// </summary>
        public const string GenerateConsolidatedPrepaymentVoucherDailogView = "GenerateConsolidatedPrepaymentVoucherDailogView";
        public const string SaveInterCoDataEntryDialogView = "SaveInterCoDataEntryDialogView";

        //For multiple voucher save performance issue
        public const string VoucherDocumentCount = "VoucherDocumentCount";
        public const string Status = "Status";

        //New Save Method params
        public const string SaveInterCoRequest = "SaveInterCoRequest";

        //Customer Statement Report Consolidated(Popup)
        public const string CustomerStatementReportConsolidatedDialogView = "CustomerStatementReportConsolidatedDialogView";
        public const string IsReversal = "IsReversal";
        public const string ViewInvoiceConsolidatedDialogView = "ViewInvoiceConsolidatedDialogView";
        public const string InvoiceOperationConsolidated = "Invoice Operation Consolidated";
        public const string PLExportReportDialogView = "PLExportReportDialogView";
        public const string SLExportReportDialogView = "SLExportReportDialogView";

        //Max original amount
        public static readonly decimal MaxOriginalAmount = 999999999999999;
        /// <summary>
        /// From here on, members are static string fields rather than const. They are not readonly,
        /// so an assignment anywhere changes the value for every later reader. They also cannot be
        /// used where C# needs a constant, such as a switch case label or an attribute argument.
        /// </summary>
        public static string transaction = "transaction";
        public static string baseCurrency = "baseCurrency";
        public static string localCurrency = "localCurrency";
        public static string saveExecutedAction = "saveExecutedAction";
        public static string GltId = "GltId";
        public static string AccountDescription = "AccountDescription";
        public static string AccountType = "AccountType";

        public static string canEdit = "canEdit";
        public static string coyType = "coyType";
        public static string isJournalType = "isJournalType";
        public static string ActionAllowanceDate = "ActionAllowanceDate";

        public static string AccountingCompanyDetails = "AccountingCompanyDetails";

        /// <summary>
        /// True holds "True", the same text that bool.ToString() and bool.TrueString give for true,
        /// so it compares equal to a formatted boolean.
        /// </summary>
        public static string True = "True";

        public static string accountingCompanyLedgerCutoffDate = "accountingCompanyLedgerCutoffDate";

        public static string dateSavedAction = "dateSavedAction";

        public static string callingView = "callingView";
        public static string NoOfLines = "NoOfLines";

        public static string AccountingCompanyType = "AccountingCompanyType";

        public static string Files = "Files";

        /// <summary>
        /// items here and Items below differ only in case, so under the default case-sensitive
        /// string equality they are two different keys.
        /// </summary>
        public static string items = "items";

        public static string accountingCompany = "accountingCompany";
        public static string voucherNumber = "voucherNumber";

        public static string splitHeader = "splitHeader";

        public static string Items = "Items";

        public static string alternatives = "alternatives";

        public static string SelectedAux = "SelectedAux";

        public static string AuxDetailRequest = "AuxDetailRequest";

        public static string alternateRateSuccessfulAction = "alternateRateSuccessfulAction";

        public static string TransactionListDialogView = "TransactionListDialogView";

        public static string EntityTransactionListDialogView = "EntityTransactionListDialogView";

        public static string VoyageBalanceRequest = "VoyageBalanceRequest";

        public static string VoyageTransListView = "VoyageTransListView";

        /// <summary>
        /// AddVessPromisedPaymtDateDialogView is a different string from
        /// AddPromisedPaymentDateDialogView above. The two do not match each other.
        /// </summary>
        public static string AddVessPromisedPaymtDateDialogView = "AddVessPromisedPaymtDateDialogView";

        public static string FundRequestJournalDialogView = "FundRequestJournalDialogView";
        public static string CreateEntRecurringJournalsDialogView = "CreateEntRecurringJournalsDialogView";
        public static string BankFileDetailDialogView = "BankFileDetailDialogView";

        public static string EntityGLTransactionModifyAllAuxView = "EntityGLTransactionModifyAllAuxView";

        /// <summary>
        /// transactionId and the earlier transaction member are separate keys with different
        /// values.
        /// </summary>
        public static string transactionId = "transactionId";

        public static string PostToLedgerDialogView = "PostToLedgerDialogView";

    }
}
