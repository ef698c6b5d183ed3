namespace EvraTo.Framework.Budget
{
    /// <summary>
    /// This class represents the constant.
    /// </summary>
    public static partial class Constant
    {
        /// <summary>
        /// The Save Victualling command
        /// </summary>
        public const string SaveVictualling = "SaveVictualling";

        /// <summary>
        /// The module name
        /// </summary>
        public const string ModuleName = "Budget";

        /// <summary>
        /// The copy actual budget
        /// </summary>
        public const string CopyActualBudget = "Copy Actual";

        /// <summary>
        /// The copy previous budget
        /// </summary>
        public const string CopyPreviousBudget = "Copy Previous Budget";

        /// <summary>
        /// The budget empty status
        /// </summary>
        public const string BudgetEmptyStatus = "";

        /// <summary>
        /// The budget completed status
        /// </summary>
        public const string BudgetCompletedStatus = "Completed";

        /// <summary>
        /// The dialog header for copy from previous budget
        /// </summary>
        public const string CopyFromPreviousBudgetDialogHeader = "Copy from Previous Budget";

        /// <summary>
        /// The dialog header for copy from assumption
        /// </summary>
        public const string CopyFromAssumptionDialogHeader = "Copy from Assumption";

        /// <summary>
        /// The dialog header for copy from actual.
        /// </summary>
        public const string CopyFromActualDialogHeader = "Copy from Actual";

        /// <summary>
        /// The generic budget crew costs template
        /// </summary>
        public const string GenericBudgetCrewCostTemplate = "GenericBudgetCrewCostTemplate";

        /// <summary>
        /// The generic budget lub oil template
        /// </summary>
        public const string GenericBudgetLubOilTemplate = "GenericBudgetLubOilTemplate";

        /// <summary>
        /// The generic budget edit crew costs template
        /// </summary>
        public const string GenericBudgetEditCrewCostTemplate = "GenericBudgetEditCrewCostTemplate";

        /// <summary>
        /// The generic budget edit lub oil template
        /// </summary>
        public const string GenericBudgetEditLubOilTemplate = "GenericBudgetEditLubOilTemplate";

        /// <summary>
        /// The command name for updating final recruitment totals
        /// </summary>
        public const string UpdateFinalRecruitmentTotals = "UpdateFinalRecruitmentTotals";

        /// <summary>
        /// The budget completion status changed
        /// </summary>
        public const string BudgetCompletionStatusChanged = "BudgetCompletionStatusChanged";

        /// <summary>
        /// The command name for updating final crew travel totals
        /// </summary>
        public const string UpdateFinalCrewTravelTotals = "UpdateFinalCrewTravelTotals";

        /// <summary>
        /// The command name for updating final crew wages totals
        /// </summary>
        public const string UpdateFinalCrewWagesTotals = "UpdateFinalCrewWagesTotals";

        /// <summary>
        /// The generic budget edit account cost template
        /// </summary>
        public const string GenericBudgetEditAccountCostTemplate = "GenericBudgetEditAccountCostTemplate";

        /// <summary>
        /// The generic budget account cost template
        /// </summary>
        public const string GenericBudgetAccountCostTemplate = "GenericBudgetAccountCostTemplate";

        /// <summary>
        /// The grid view data column footer style
        /// </summary>
        public const string GridViewDataColumnFooterStyle = "GridViewDataColumnFooterStyle";

        /// <summary>
        /// The store view constant
        /// </summary>
        public const string StoreViewConstant = "Stores";

        /// <summary>
        /// The spare view constant
        /// </summary>
        public const string SpareViewConstant = "Spares";

        /// <summary>
        /// The repair view constant
        /// </summary>
        public const string RepairViewConstant = "Repairs";

        /// <summary>
        /// The sq audit view constant
        /// </summary>
        public const string SQAuditViewConstant = "S & Q Audits";

        /// <summary>
        /// The sq ops view constant
        /// </summary>
        public const string SQOpsViewConstant = "S & Q Ops";

        /// <summary>
        /// The sq admin view constant
        /// </summary>
        public const string SQAdminViewConstant = "S & Q Admin";

        /// <summary>
        /// The registration expenses view constant
        /// </summary>
        public const string RegistrationExpensesViewConstant = "Registration Expenses";

        /// <summary>
        /// The management fees view constant
        /// </summary>
        public const string ManagementFeesViewConstant = "Management Fees";

        /// <summary>
        /// The management expenses view constant
        /// </summary>
        public const string ManagementExpensesViewConstant = "Management Expenses";

        /// <summary>
        /// The hull and machinery premiums constant
        /// </summary>
        public const string HullAndMachineryPremiumsConstant = "Hull & Machinery";

        /// <summary>
        /// The recruitment cost constant
        /// </summary>
        public const string RecruitmentCostConstant = "Recruitment Costs";

        /// <summary>
        /// The operational cost constant
        /// </summary>
        public const string OperationalCostConstant = "Operational Costs";

        /// <summary>
        /// The social and union cost constant
        /// </summary>
        public const string SocialAndUnionCost = "Social And Union Costs";

        /// <summary>
        /// The p i premiums constant
        /// </summary>
        public const string PIPremiumsConstant = "P & I Premiums";

        /// <summary>
        /// The deductibles constant
        /// </summary>
        public const string DeductiblesConstant = "Deductibles";

        /// <summary>
        /// The total constant
        /// </summary>
        public const string TotalConstant = "Total Cost ";

        /// <summary>
        /// The confirm copy data from assumption to crew cost constant
        /// </summary>
        public const string ConfirmCopyAssumptionConstant = "Do you want to copy assumption data?";

        /// <summary>
        /// The generic budget edit crew costs percentage template
        /// </summary>
        public const string GenericBudgetEditCrewCostPercentageTemplate = "GenericBudgetEditCrewCostPercentageTemplate";

        /// <summary>
        /// The generic budget edit crew costs three digit template
        /// </summary>
        public const string GenericBudgetEditCrewCostThreeDigitTemplate = "GenericBudgetEditCrewCostThreeDigitTemplate";

        /// <summary>
        /// The surveys and services constant
        /// </summary>
        public const string SurveysAndServices = "Surveys & Services";

        /// <summary>
        /// The other cost constant
        /// </summary>
        public const string OtherCosts = "Other Costs";

        /// <summary>
        /// The budget crew header text style
        /// </summary>
        public const string BudgetCrewHeaderTextStyle = "BudgetCrewHeaderTextStyle";

        /// <summary>
        /// The grid view data style
        /// </summary>
        public const string GridViewCustomFooterDataStyle = "GridViewDataColumnFooterDataStyle";

        /// <summary>
        /// The NoteType for Budget
        /// </summary>
        public const string NoteType = "NOTATT";

        /// <summary>
        /// The create budget dialog header
        /// </summary>
        public const string CreateBudgetDialogHeader = "Create Budget";

        /// <summary>
        /// The edit budget dialog header
        /// </summary>
        public const string EditBudgetDialogHeader = "Edit Budget";

        /// <summary>
        /// The selected budget menu item type
        /// </summary>
        public const string SelectedBudgetMenuItemType = "SelectedBudgetMenuItemType";

        /// <summary>
        /// The BudgetId
        /// </summary>
        public const string BudgetId = "BudgetId";

        /// <summary>
        /// The budget template hierarchy inclusion exclusion
        /// </summary>
        public const string BudgetTemplateHierarchyInclusionExclusion = "BudgetTemplateHierarchyInclusionExclusion";

        /// <summary>
        /// The BudgetIsCopyFromAssumptions
        /// </summary>
        public const string BudgetIsCopyFromAssumptions = "BudgetIsCopyFromAssumptions";

        /// <summary>
        /// The insurance view identifier constant
        /// </summary>
        public const string InsuranceViewIdConstant = "52";

        /// <summary>
        /// The technical view identifier constant
        /// </summary>
        public const string TechnicalViewIdConstant = "54";

        /// <summary>
        /// The safety and risk view identifier constant
        /// </summary>
        public const string SafetyAndRiskViewIdConstant = "56";

        /// <summary>
        /// The administration view identifier constant
        /// </summary>
        public const string AdministrationViewIdConstant = "58";

        /// <summary>
        /// The crew view identifier constant
        /// </summary>
        public const string CrewViewIdConstant = "50";

        /// <summary>
        /// The summary view identifier constant
        /// </summary>
        public const string SummaryViewIdConstant = "5";

        /// <summary>
        /// The posting node
        /// </summary>
        public const char PostingNode = 'P';

        /// <summary>
        /// The summary node
        /// </summary>
        public const char SummaryNode = 'S';

        /// <summary>
        /// The hotel dept constant
        /// </summary>
        public const string HotelDeptConstant = "Hotel Dept";

        /// <summary>
        /// The generic budget summary cost template constant
        /// </summary>
        public const string GenericBudgetSummaryCostTemplateConstant = "GenericBudgetSummaryCostTemplate";

        /// <summary>
        /// The navigation context constant
        /// </summary>
        public const string NavigationContextConstant = "NavigationContext";

        /// <summary>
        /// The collection constant
        /// </summary>
        public const string CollectionConstant = "Collection";

        /// <summary>
        /// The dialog heading constant
        /// </summary>
        public const string DialogHeadingConstant = "DialogHeading";

        /// <summary>
        /// The summary action constant
        /// </summary>
        public const string SummaryActionConstant = "SummaryAction";

        /// <summary>
        /// The command name for updating non fixed invoice totals
        /// </summary>
        public const string UpdateNonFixedInvoiceTotals = "UpdateNonFixedInvoiceTotals";

        /// <summary>
        /// All Values option as lookup for combobox
        /// </summary>
        public const string AllValues = "All";

        /// <summary>
        /// The grid view cell readonly style
        /// </summary>
        public const string GridViewCellReadOnlyStyle = "GridViewCellReadOnlyStyle";

        /// <summary>
        /// TOTAL OVERTIME, To be used in code to identify Total Overtime and handle special calculations
        /// </summary>
        public const string TOTALOVERTIME = "TOTAL OVERTIME";

        /// <summary>
        /// The overtime hours account code
        /// </summary>
        public const string OvertimeHoursAccountCode = "5010200";

        /// <summary>
        /// The total
        /// </summary>
        public const string TOTAL = "TOTAL";

        /// <summary>
        /// The splitup
        /// </summary>
        public const string Splitup = "splitup";

        /// <summary>
        /// The overtime rate
        /// </summary>
        public const string Overtimerate = "overtime rate";

        /// <summary>
        /// The overtime hours
        /// </summary>
        public const string Overtimehours = "overtime hours";

        /// <summary>
        /// The non fixed invoices view
        /// </summary>
        public const string NonFixedInvoicesView = "Crew Manning Cost (NFI)";

        /// <summary>
        /// The fixed invoices view
        /// </summary>
        public const string FixedInvoicesView = "Crew Manning Cost (FI)";

        /// <summary>
        /// The generic budget crew cost invoice template
        /// </summary>
        public const string GenericBudgetCrewCostInvoiceTemplate = "GenericBudgetCrewCostInvoiceTemplate";

        /// <summary>
        /// The generic budget maintainer crew costs template
        /// </summary>
        public const string GenericBudgetMaintainerCrewCostTemplate = "GenericBudgetMaintainerCrewCostTemplate";

        /// <summary>
        /// The Marine Services tender evaluation
        /// </summary>
        public const string MSTSViewId = "5630500";

        /// <summary>
        /// The Bid Request Id key
        /// </summary>
        public const string BidRequestIdKey = "BidRequestId";

        /// <summary>
        /// The budget option identifier
        /// </summary>
        public const string BudgetOptionId = "BudgetOptionId";

        /// <summary>
        /// The budget option details
        /// </summary>
        public const string BudgetOptionDetail = "BudgetOptionDetail";

        /// <summary>
        /// The view identifier key
        /// </summary>
        public const string ViewIdKey = "ViewId";

        /// <summary>
        /// The luboil account identifier
        /// </summary>
        public const string LuboilAccountId = "5440100";

        /// <summary>
        /// The new
        /// </summary>
        public const string New = "New";

        /// <summary>
        /// The update
        /// </summary>
        public const string Update = "Update";

        /// <summary>
        /// The supplier name for auto transfer of data for budget
        /// </summary>
        public const string AUTOGENERATED = "[AUTOGENERATED]";

        /// <summary>
        /// The non fixed invoice code.
        /// </summary>
        public const string NonFixedInvoice = "NF";

        /// <summary>
        /// The bullet
        /// </summary>
        public const string Bullet = "• ";

        /// <summary>
        /// The purchases
        /// </summary>
        public const string LuboilPurchases = "5440100";
    }
}
