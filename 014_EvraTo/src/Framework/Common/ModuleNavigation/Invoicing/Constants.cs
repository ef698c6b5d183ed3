/*
 * String constants for the Invoicing module, mostly of four kinds: view names ending in View or
 * DialogView, icon names ending in Geometry, parameter keys whose value equals their name, and
 * phrases with spaces such as titles and date messages. Some members share a value, such as
 * InvoicingModule with ModuleName and CoyId with AccountingCompanyId. Several others hold a value
 * that differs from their name, so code should pass the constant rather than retype the string.
 * The values are const and compiled into callers, so changing one means rebuilding them.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Invoicing
{
    public static class Constants
    {
        public const string ModuleName = "Invoicing";
        /// <summary>
        /// This is defined from ModuleName, so the two always hold the same text and change
        /// together.
        /// </summary>
        public const string InvoicingModule = ModuleName;


        /// <summary>
        /// ModuleIcon, InvoiceComparatorGeometry and InvoiceManagementIcon are named in different
        /// styles, but each value ends in Geometry.
        /// </summary>
        public const string ModuleIcon = "InvoiceGeometry";
        public const string InvoiceComparatorGeometry = "InvoiceComparatorGeometry";
        public const string InvoiceManagementIcon = "InvoiceManagementGeometry";

        public const string StartView = "InvoicingStartView";
        /// <summary>
        /// The value is InvoicingStartItemsView, not the plain NavItemView held by the Insurance
        /// constant of the same name, so the two classes are not interchangeable.
        /// </summary>
        public const string NavItemView = "InvoicingStartItemsView";

        public const string InvoiceCamparatorView = "InvoiceCamparatorView";
        public const string InvoiceSearchView = "InvoiceSearchView";
        /// <summary>
        /// The member name says add comment, but the string it passes on is
        /// AuthoriseDisputeInvoiceView.
        /// </summary>
        public const string AddCommentView = "AuthoriseDisputeInvoiceView";
        /// <summary>
        /// This holds DisputeNonPOInvoiceView, while the member named DisputeNonPOInvoiceView below
        /// holds DisputeNonPOInvoice, so near-identical names carry different strings.
        /// </summary>
        public const string DisputeNonPOInvoicesView = "DisputeNonPOInvoiceView";
        public const string DeleteInvoiceView = "DeleteInvoiceView";
        public const string ProcessInvoiceView = "ProcessInvoiceView";
        public const string EntityInvoiceOrderDialogView = "EntityInvoiceOrderDialogView";

        /// <summary>
        /// The value adds Main, giving VesselInvoiceManagementMainView, in line with its entity
        /// counterpart below.
        /// </summary>
        public const string VesselInvoiceManagementView = "VesselInvoiceManagementMainView";
        public const string EntityInvoiceManagementMainView = "EntityInvoiceManagementMainView";

        /// <summary>
        /// CoyId and AccountingCompanyId both hold CoyId, so in one string-keyed dictionary they
        /// address the same entry and the later write wins.
        /// </summary>
        public const string CoyId = "CoyId";
        public const string VoucherNumber = "VoucherNumber";
        public const string InvoiceNumber = "InvoiceNumber";
        public const string InvoiceApprovalStatus = "InvoiceApprovalStatus";
        public const string IsCopyToCreditNote = "IsCopyToCreditNote";
        public const string IsCalledForEntitynvoiceManagement = "IsCalledForEntitynvoiceManagement";

        /// <summary>
        /// The value has no View suffix, though the member name has one.
        /// </summary>
        public const string DisputeNonPOInvoiceView = "DisputeNonPOInvoice";

        public const string Title = "Title";

        /// <summary>
        /// These values are phrases with spaces and slashes rather than identifiers, as are
        /// AddRecharge, AddRecovery, CreateMultiInvoiceNonPo and InvoiceComparator further down.
        /// </summary>
        public const string CreateVesselNonPOInvoiceCreditNote = "Register Vessel Invoice / Credit Note";
        public const string CreateEntityNonPOInvoiceCreditNote = "Register Entity Invoice / Credit Note";

        public const string EditNonPOInvoiceDialogView = "EditNonPOInvoiceDialogView";

        public const string EntityAddEditNonPOInvoiceDialogView = "EntityAddEditNonPOInvoiceDialogView";

        public const string AddEditCommitmentsDialogView = "AddEditCommitmentsDialogView";

        public const string Commitments = "Commitments";

        public const string AddRecharge = "Add Recharge";
        public const string AddRecovery = "Add Recovery";

        public const string EditComparatorView = "EditComparatorView";

        /// <summary>
        /// Vessel and entity variants come in pairs of constants, such as ApproveInvoiceDialogView
        /// and EntityApproveInvoiceDialogView, so an entity screen needs its own constant.
        /// </summary>
        public const string ApproveInvoiceDialogView = "ApproveInvoiceDialogView";

        public const string EntityApproveInvoiceDialogView = "EntityApproveInvoiceDialogView";

        public const string ChangeRoutingDialogView = "ChangeRoutingDialogView";

        public const string EntityChangeRoutingDialogView = "EntityChangeRoutingDialogView";

        public const string InvoiceComparatorReportView = "InvoiceComparatorReportView";

        public const string ExceptionInvoiceReportView = "ExceptionInvoiceReportView";

        /// <summary>
        /// AllocateAccountView holds AllocateAccountDialogView, so the member name drops the Dialog
        /// part its value has.
        /// </summary>
        public const string AllocateAccountView = "AllocateAccountDialogView";

        public const string EntityAllocateAccountDialogView = "EntityAllocateAccountDialogView";


        public const string AddEditRecoveryLinesDialogView = "AddEditRecoveryLinesDialogView";

        public const string EntityAddEditRecoveryLinesDialogView = "EntityAddEditRecoveryLinesDialogView";

        public const string RechargeCompanyType = "RechargeCompanyType";

        public const string RechargeCompanyCode = "RechargeCompanyCode";

        /// <summary>
        /// Like the other Is-prefixed members, this is a key whose value equals its name.
        /// </summary>
        public const string IsInvoiceCreatedInInvoiceApproval = "IsInvoiceCreatedInInvoiceApproval";

        public const string EntityAddEditRechargeLinesDialogView = "EntityAddEditRechargeLinesDialogView";

        public const string CustomerId = "CustomerId";

        public const string CostApprovalOverviewStartView = "CostApprovalOverviewStartView";
        public const string EntityCostApprovalOverviewStartView = "EntityCostApprovalOverviewStartView";
        public const string AccountingCompanyId = "CoyId";

        public const string BaseCurr = "BaseCurr";
        public const string LocalCurr = "LocalCurr";
        public const string ChartId = "ChartId";
        public const string ActionForReplaceAccount = "ActionForReplaceAccount";
        public const string VesselDetails = "VesselDetails";
        public const string ShowAgedInvoices = "ShowAgedInvoices";
        public const string Invoice = "Invoice";
        public const string ShowAllDepartments = "ShowAllDepartments";
        public const string UserMenuItems = "UserMenuItems";
        public const string TreeSelection = "TreeSelection";

        public const string IsNavigatedWithAccountingCompanyId = "IsNavigatedWithAccountingCompanyId";

        public const string AwaitingInvoiceApprovalType = "AwaitingInvoiceApprovalType";

        public const string IsComparatorInvoice = "IsComparatorInvoice";

        public const string AddEditAgentsAdvancesOrInvoiceDialogView = "AddEditAgentsAdvancesOrInvoiceDialogView";

        public const string ForAgentInvoices = "ForAgentInvoices";

        public const string AgentId = "AgentId";

        /// <summary>
        /// AgentAdvancesLookupView is a view name among the agent keys ForAgentInvoices, AgentId
        /// and ActionForAddingAgents.
        /// </summary>
        public const string AgentAdvancesLookupView = "AgentAdvancesLookupView";

        public const string ActionForAddingAgents = "ActionForAddingAgents";

        public const string CurrencyId = "CurrencyId";

        public const string InvoiceLookupRequest = "InvoiceLookupRequest";
        public const string SelectedAdvances = "SelectedAdvances";

        public const string InvoiceComparatorAnalysisView = "InvoiceComparatorAnalysisView";

        /// <summary>
        /// DisputedInvoicesView holds DisputedInvoiceView, with Invoice in the singular, which
        /// differs from the member name.
        /// </summary>
        public const string DisputedInvoicesView = "DisputedInvoiceView";
        public const string AddEditSalesARDialogView = "AddEditSalesARDialogView";

        public const string PurchasingInvoiceAnalysisView = "PurchasingInvoiceAnalysisView";
        public const string AddEditCrewInvoiceDialogView = "AddEditCrewInvoiceDialogView";

        public const string ReplaceAccountCodesDialogView = "ReplaceAccountCodesDialogView";
        public const string EntityReplaceAccountCodesDialogView = "EntityReplaceAccountCodesDialogView";

        public const string ComparatorExceptionNavigationView = "ComparatorExceptionNavigationView";

        public const string ComparatorExceptionGeometry = "ComparatorExceptionGeometry";

        public const string PendingInvoicesReportNavigationView = "PendingInvoicesReportNavigationView";
        public const string EntityDisputeNonPOInvoiceDialogView = "EntityDisputeNonPOInvoiceDialogView";

        public const string EntityInvoiceComparatorNavigationView = "EntityInvoiceComparatorNavigationView";

        public const string EditEntityComparatorView = "EditEntityComparatorView";

        public const string AuthoriseDisputeEntityInvoiceView = "AuthoriseDisputeEntityInvoiceView";
        public const string ProcessEntityComparatorInvoiceView = "ProcessEntityComparatorInvoiceView";
        public const string DeleteEntityComparatorInvoiceView = "DeleteEntityComparatorInvoiceView";

        public const string EntityInvoiceComparatorReportView = "EntityInvoiceComparatorReportView";

        public const string EntityInvoiceSearchListView = "EntityInvoiceSearchListView";

        public const string NonPOInvoiceDocDialogView = "NonPOInvoiceDocDialogView";

        public const string EditEntityComparatorInvoiceView = "EditEntityComparatorInvoiceView";
        public const string EditEntityUnmatchedInvoiceView = "EditEntityUnmatchedInvoiceView";
        public const string EntityUnmatchedViewOrderDialogView = "EntityUnmatchedViewOrderDialogView";

        public const string CreateEntityNonPOCrewInvoiceCreditNote = "Register Entity Crew Invoice / Credit Note";

        public const string OcrDocValidationInfoDialogView = "OcrDocValidationInfoDialogView";
        public const string ApproveInvoiceForNonPOOpexDialogView = "ApproveInvoiceForNonPOOpexDialogView";
        public const string SeafarerRecoveriesStartView = "SeafarerRecoveriesStartView";
        public const string JuniorOfficerGeometry = "JuniorOfficerGeometry";
        /// <summary>
        /// These values are sentences saying that a date is mandatory, not keys.
        /// </summary>
        public const string FromDateMandatory = "From date is mandatory";
        public const string ToDateMandatory = "To date is mandatory";
        public const string SaveSeafarerRecoverySummaryDialogView = "SaveSeafarerRecoverySummaryDialogView";
        public const string SeafarerRecoveryAuditLogsDialogView = "SeafarerRecoveryAuditLogsDialogView";
        /// <summary>
        /// The value ends in DialogViews, plural, unlike the member name, so a string typed from
        /// the name would not match.
        /// </summary>
        public const string SeafarerRecoveriesDialogView = "SeafarerRecoveriesDialogViews";

        /// <summary>
        /// These are further start views, and CreateJournalGeometry and RefreshGeometry below are
        /// icon names by their Geometry suffix.
        /// </summary>
        public const string VesselCashAccountOverviewStartView = "VesselCashAccountOverviewStartView";
        public const string SeafarerSuspenseJournalStartView = "SeafarerSuspenseJournalStartView";
        public const string CreateJournalGeometry = "CreateJournalGeometry";
        public const string RefreshGeometry = "RefreshGeometry";
        public const string ReviewSubmittedVcaDialogView = "ReviewSubmittedVcaDialogView";
        /// <summary>
        /// The Insurance constants also hold VesselId with the same value, but each class has its
        /// own copy.
        /// </summary>
        public const string VesselId = "VesselId";
        public const string IsNavigationFromOverviewScreen = "IsNavigationFromOverviewScreen";
        public const string SeafarerRecoveryDuplicatesDialogView = "SeafarerRecoveryDuplicatesDialogView";
        public const string IsGenerateCashInvoice = "IsGenerateCashInvoice";
        public const string CashAccountApprovedLogDetailsView = "CashAccountApprovedLogDetailsView";
        public const string TransactionMonth = "TransactionMonth";
        public const string SelecetdVcaLine = "SelecetdVcaLine";
        /// <summary>
        /// ZPAccountCode is the only two-letter value here, and its name marks it as an account
        /// code rather than a view or parameter key.
        /// </summary>
        public const string ZPAccountCode = "ZP";

        /// <summary>
        /// The value does not repeat the member name, so a search should look for the constant
        /// rather than its text.
        /// </summary>
        public const string RegisterObcaInvoice= "VOBA Transaction";
        public const string SeafarerRecoveryInvoiceLinkDialogView = "SeafarerRecoveryInvoiceLinkDialogView";
        public const string SeafarerRecoveryEditCompanyDialogView = "SeafarerRecoveryEditCompanyDialogView";
        public const string SeafarerRecovery = "SeafarerRecovery";
        public const string RefreshAction = "RefreshAction";
        public const string EttId = "EttId";
        public const string IsVesselAuxAvailable = "IsVesselAuxAvailable";
        public const string SeafarerRecoveryEditPcnDialogView = "SeafarerRecoveryEditPcnDialogView";
        /// <summary>
        /// The consolidated overview is a third start view next to CostApprovalOverviewStartView
        /// and its entity variant.
        /// </summary>
        public const string CostApprovalOverviewConsolidatedStartView = "CostApprovalOverviewConsolidatedStartView";
        public const string SeafarerRecoveryApplyCopyDialogView = "SeafarerRecoveryApplyCopyDialogView";
        /// <summary>
        /// SelectedItemsForCopy and SelectedCopyItem are separate keys, one plural and one
        /// singular.
        /// </summary>
        public const string SelectedItemsForCopy = "SelectedItemsForCopy";
        public const string SelectedCopyItem = "SelectedCopyItem";
        public const string SaveRecoveryErrors = "SaveRecoveryErrors";
        public const string OnSaveSummaryDialogCloseAction = "OnSaveSummaryDialogCloseAction";

        /// <summary>
        /// This is a phrase with spaces, while IsMultiInvoiceNonPo and
        /// NormalToMultiInvTypeChangeNonPO below are keys equal to their names.
        /// </summary>
        public const string CreateMultiInvoiceNonPo = "Create Multi Invoice NonPo";

        public const string IsMultiInvoiceNonPo = "IsMultiInvoiceNonPo";
        public const string NormalToMultiInvTypeChangeNonPO = "NormalToMultiInvTypeChangeNonPO";

        /// <summary>
        /// This is a phrase with spaces, separate from the comparator view names above.
        /// </summary>
        public const string InvoiceComparator = "Invoice Comparator";
        public const string MultiAllocateAccountView = "MultiAllocateAccountView";

        public const string SelectedInvoices = "SelectedInvoices";
        public const string VesselCashAccountMappingStartView = "VesselCashAccountMappingStartView";
        public const string CopyVesselCashAccountsDialogView = "CopyVesselCashAccountsDialogView";
        /// <summary>
        /// This view name ends in Dialog rather than DialogView.
        /// </summary>
        public const string VesselCashAccountCodeValidationDialog = "VesselCashAccountCodeValidationDialog";

        public const string AccountType = "AccountType";
        public const string SelectedVoucherLine = "SelectedVoucherLine";
        public const string InvoiceCurrencyId = "InvoiceCurrencyId";
        public const string CoyCurrencyId = "CoyCurrencyId";

        // Parameter keys InvoicingNavigation passes to the invoicing views.
        public const string Action = "Action";
        /// <summary>
        /// The block is sorted in ordinal string order, which puts the lowercase-initial keys last,
        /// and keeping that order makes duplicates easy to spot.
        /// </summary>
        public const string ActionToBePerformed = "ActionToBePerformed";
        public const string AllowRecharge = "AllowRecharge";
        public const string Amount = "Amount";
        public const string ChartHeaderId = "ChartHeaderId";
        public const string CrewSpecificAccountType = "CrewSpecificAccountType";
        public const string CustomerCompany = "CustomerCompany";
        public const string Description = "Description";
        public const string EntityCompanyName = "EntityCompanyName";
        public const string HasRecoveryLines = "HasRecoveryLines";
        /// <summary>
        /// InvoiceId is a separate key from InvoiceNumber and VoucherNumber declared earlier.
        /// </summary>
        public const string InvoiceId = "InvoiceId";
        public const string InvoiceSourceType = "InvoiceSourceType";
        public const string InvoiceTitle = "InvoiceTitle";
        public const string Invoices = "Invoices";
        public const string IsAuthorised = "IsAuthorised";
        public const string IsDisputeResolved = "IsDisputeResolved";
        public const string IsEntity = "IsEntity";
        public const string IsSeafarerRecoverySelected = "IsSeafarerRecoverySelected";
        public const string LineDetails = "LineDetails";
        public const string OrderStage = "OrderStage";
        public const string RecoveryLines = "RecoveryLines";
        public const string RecoveryList = "RecoveryList";
        public const string SeafarerRecoveryConsumeLines = "SeafarerRecoveryConsumeLines";
        public const string SelectedDetailLineId = "SelectedDetailLineId";
        public const string SelectedInvoiceDetail = "SelectedInvoiceDetail";
        public const string Status = "Status";
        public const string VesselEntity = "VesselEntity";
        public const string VesselName = "VesselName";
        /// <summary>
        /// These values keep the lowercase first letter of their member names, so a case-sensitive
        /// key lookup needs that exact casing.
        /// </summary>
        public const string isFreightOrder = "isFreightOrder";
        public const string usersMaxLimitForAuthCreditNote = "usersMaxLimitForAuthCreditNote";
        public const string usersMaxLimitForAuthInvoice = "usersMaxLimitForAuthInvoice";
    }
}
