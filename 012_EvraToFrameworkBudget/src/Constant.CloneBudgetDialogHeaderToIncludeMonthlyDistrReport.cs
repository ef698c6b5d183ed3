namespace EvraTo.Framework.Budget
{
    using Telerik.Windows.Controls;

    /// <summary>
    /// This class represents the constant.
    /// </summary>
    public static partial class Constant
    {
        /// <summary>
        /// The clone budget dialog header
        /// </summary>
        public const string CloneBudgetDialogHeader = "Clone Budget";

        /// <summary>
        /// The clone label
        /// </summary>
        public const string Clone = "Clone";

        /// <summary>
        /// The Delete button Name.
        /// </summary>
        public const string Delete = "Delete";
        
        #region Conditional Formatting Mentor Participation

        /// <summary>
        /// The low
        /// </summary>
        public const string Low = "Low";

        /// <summary>
        /// The high one
        /// </summary>
        public const string High = "High";

        /// <summary>
        /// The median one
        /// </summary>
        public const string Median = "Median";

        /// <summary>
        /// The average one
        /// </summary>
        public const string Average = "Average";

        #endregion

        /// <summary>
        /// The currency million share
        /// </summary>
        public const string CurrencyM = "M";

        /// <summary>
        /// The currency kilo share
        /// </summary>
        public const string CurrencyK = "K";

        /// <summary>
        /// The constant no
        /// </summary>
        public const string ConstantNo = "NO";

        /// <summary>
        /// The constant yes
        /// </summary>
        public const string ConstantYes = "YES";

        /// <summary>
        /// The previous budget export file name
        /// </summary>
        public const string PreviousBudgetExportFileName = "Previous Budgets";

        /// <summary>
        /// The select all constant
        /// </summary>
        public const string SelectAllConst = "Select All";

        /// <summary>
        /// Speculative Daily Opex
        /// </summary>
        public const string SpeculativeDailyOpex = "Speculative Daily Opex";

        /// <summary>
        /// worldwide
        /// </summary>
        public const string Worldwide = "Worldwide";

        /// <summary>
        /// ITF
        /// </summary>
        public const string ITF = "ITF";

        /// <summary>
        /// Overtime Constant
        /// </summary>
        public const string OvertimeConst = "overtime";

        /// <summary>
        /// The total before overlap
        /// </summary>
        public const string TOTAL_BEFORE_OVERLAP = "TOTAL (EX. OVERLAP)";

        /// <summary>
        /// Label of the total row that includes overlap; pairs with TOTAL_BEFORE_OVERLAP.
        /// </summary>
        public const string TOTAL_AFTER_OVERLAP = "TOTAL (INC. OVERLAP)";

        /// <summary>
        /// Row identifiers are compared as text, so these values must match the data source
        /// exactly.
        /// </summary>
        public const string AFTER_OVERLAP_CTS_ID = "OVERLAP_AFTER";

        public const string BEFORE_OVERLAP_CTS_ID = "OVERLAP_BEFORE";

        public const string OVERTIME_TOTAL_CTS_ID = "OVERTIME_TOTAL";

        public const string OVERTIME_TOTAL = "OVERTIME TOTAL";

        public const string OVERLAP_CTS_ID = "OVERLAP";

        /// <summary>
        /// Three-letter nationality codes used to pick wage rules for these crew groups.
        /// </summary>
        public const string Indian = "IND";

        public const string Fillipino = "PHL";

        #region para crew tab

        public const string ContractLengthMaintainer = "Contract Length Maintainer";

        public const string GenericBudgetManningPerVesselTemplate = "GenericBudgetManningPerVesselTemplate";

        public const string AddYear = "Add Year";

        public const string EditYear = "Edit Year";

        public const string VesselSubTypeOrCrewRankList = "VesselSubTypeOrCrewRankList";

        public const string Title = "Title";

        public const string ManningPerVesselAction = "ManningPerVesselAction";

        public const string SelectedItem = "SelectedItem";

        public const string DataOverride = "Data already exist. Do you want to override data?";

        public const string DynamicColumnGroupHeaderTemplate = "DynamicColumnGroupHeaderTemplate";

        public const string ManningPerVesselHeaderTextStyle = "ManningPerVesselHeaderTextStyle";

        public const string GridDataRowStyle = "GridDataRowStyle";

        public const string GridHeaderRowStyle = "GridHeaderRowStyle";

        /// <summary>
        /// Sortable timestamp to the millisecond, such as 20240131235959123, used to make names
        /// unique.
        /// </summary>
        public const string TimeStampStringFormat = "yyyyMMddHHmmssfff";

        public const string HeaderId = "HeaderId";

        public const string Action = "Action";

        public const string WagescaleTypeId = "WagescaleTypeId";

        /// <summary>
        /// Account identifiers for crew travel lines; they must match the stored account codes
        /// exactly.
        /// </summary>
        public const string CrewTravelPortAgencyCtsID = "GLAS00000005";

        public const string RoatatedHeaderTextStyle300 = "RoatatedHeaderTextStyle300";

        public const string CrewTravelAirfareCtsID = "GLAS00000003";

        public const string GenericEditContractLengthTemplate = "GenericEditContractLengthTemplate";

        public const string GenericBudgeContractLengthTemplate = "GenericBudgeContractLengthTemplate";

        public const string RankCategory = "RankCategory";
        /// <summary>
        /// The CrewCost - Manning Per Vessel View Dynamic Column Data Binding.
        /// Placeholder {0} will receive Zero-based index of the rank column in the grid.
        /// </summary>
        public const string DynamicColumnDataMemberBindingPrefix = "Columns[{0}].";
        #endregion

        #region View Constants

        /// <summary>
        /// The allotments geometry
        /// </summary>
        public const string AllotmentsGeometry = "AllotmentsGeometry";

        /// <summary>
        /// The welfare account geometry
        /// </summary>
        public const string WelfareAccountGeometry = "WelfareAccountGeometry";

        /// <summary>
        /// The Work and Rest Crew
        /// </summary>
        public const string WorkAndRestCrew = "WorkAndRestCrew";

        /// <summary>
        /// The invoice geometry
        /// </summary>
        public const string InvoiceGeometry = "InvoiceGeometry";

        /// <summary>
        /// The rank maintainer geometry
        /// </summary>
        public const string RankMaintainerGeometry = "RankMaintainerGeometry";

        /// <summary>
        /// The master geometry
        /// </summary>
        public const string MasterGeometry = "MasterGeometry";

        /// <summary>
        /// The crew default image geometry
        /// </summary>
        public const string CrewDefaultImageGeometry = "CrewDefaultImageGeometry";

        /// <summary>
        /// The on board geometry
        /// </summary>
        public const string OnBoardGeometry = "OnBoardGeometry";

        /// <summary>
        /// The style bold
        /// </summary>
        public const string StyleBold = "StyleBold";

        /// <summary>
        /// The template identifier
        /// </summary>
        public const string TemplateId = "TemplateId";

        /// <summary>
        /// The two digit integer value regex
        /// </summary>
        public const string TwoDigitIntegerValueRegex = "^([0-9]{1,3})$";

        /// <summary>
        /// The two digit decimal value regex
        /// </summary>
        public const string TwoDigitDecimalValueRegex = "^[0-9]{1,2}[.][0-9]{1,2}$";
        #endregion

        #region CREW PROJECTION YEAR TAB

        /// <summary>
        /// The add projection year confirmation.
        /// </summary>
        public const string AddProjectionYearConfirmation = "Do you want to add projection year?";
               
        /// <summary>
        /// The generic budget crew projection year template.
        /// </summary>
        public const string GenericBudgetCrewProjectionYearTemplate = "GenericBudgetCrewProjectionYearTemplate";

        /// <summary>
        /// The generic budget crew projection year view template.
        /// </summary>
        public const string GenericBudgetCrewProjectionYearViewTemplate = "GenericBudgetCrewProjectionYearViewTemplate";

        #endregion

        #region Span Cross Row Column

        /// <summary>
        /// The cell with wrap style
        /// </summary>
        public const string CellStyleWrap = "CellStyleWrap";

        /// <summary>
        /// The cell with central alignment
        /// </summary>
        public const string CellStyleCentralAlignment = "CellStyleCentralAlignment";

        #endregion

        #region Budget Tab Ungrouping

        /// <summary>
        /// The budget cost geometry
        /// </summary>
        public const string BudgetCostGeometry = "BudgetCostGeometry";

        #endregion

        /// <summary>
        /// The crew projection geometry
        /// </summary>
        public const string CrewProjectionGeometry = "CrewProjectionGeometry";

        /// <summary>
        /// The victualing geometry
        /// </summary>
        public const string VictualingGeometry = "VictualingGeometry";

        /// <summary>
        /// The Global Assumption geometry
        /// </summary>
        public const string GlobalAssumptionGeometry = "GlobalAssumptionGeometry";

        /// <summary>
        /// The generic budget crew cost non editable remarks
        /// </summary>
        public const string GenericBudgetCrewCostNonEditableRemarks = "GenericBudgetCrewCostNonEditableRemarks";

        /// <summary>
        /// The style data
        /// </summary>
        public const string StyleData = "StyleData";

        /// <summary>
        /// The ISBUDGET
        /// </summary>
        public const string IsBudget8 = "IsBudget8";

        /// <summary>
        /// The PREVIOUSYEAR
        /// </summary>
        public const string PreviousYearHeaderLabel = "PREVIOUS YEAR ({0})";
        /// <summary>
        /// Labels for the account check and sign-off menu actions.
        /// </summary>
        public const string AccountCheckedLabel = "Account checked";
        public const string AccountNotCheckedLabel = "Account not checked";
        public const string AccountSignOffLabel = "Account sign-off";
        public const string AccountClearSignOffLabel = "Account clear sign-off";

        /// <summary>
        /// Resource keys for geometry icons on the budget status buttons; they must match the
        /// resource dictionary keys.
        /// </summary>
        public const string BudgetMarkAsCompleteGeometry = "BudgetMarkAsCompleteGeometry";
        public const string BudgetRequestRevisionGeometry = "BudgetRequestRevisionGeometry";
        public const string BudgetSignoffGeometry = "BudgetSignoffGeometry";
        public const string EndAgreementGeometry = "EndAgreementGeometry";
        public const string RefreshAndSelectBudgetOptionSideItem = "RefreshAndSelectBudgetOptionSideItem";

        /// <summary>
        /// The updated budget details tab staus
        /// </summary>
        public const string UpdatedBudgetDetailsTabStaus = "UpdatedBudgetDetailsTabStaus";

        public const string BudgetAnalysisForecastLabel = "Budget Forecasting";

        /// <summary>
        /// The reports geometry constant
        /// </summary>
        public const string ReportGeometry = "ReportGeometry";

        /// <summary>
        /// Column group names for the forecast grid; column definitions refer to these names.
        /// </summary>
        public const string ActuaslCostColumnGroupName = "ActualCost";

        public const string BudgetColumnGroupName = "AsPerBudget";

        public const string CashForecastTabConstant = "CashForecast";

        public const string OpexForecastTabConstant = "OpexForecast";

        /// <summary>
        /// The budget completion note for crew template
        /// </summary>
        public const string PartialCrewComplementBudgetNote = "Prior to entering the detailed crew budget information please select Edit Budget Information to fill " +
            "in missing crew master data. You can still proceed to update information for other sections.";

        /// <summary>
        /// Captions for the expand and collapse toggle in the budget tree.
        /// </summary>
        public const string AllExpandLabel = "Expand All";
        public const string AllCollapseLabel = "Collapse All";
        /// <summary>
        /// The period end overview geometry constant
        /// </summary>
        public const string PeriodEndOverviewGeometry = "PeriodEndOverviewGeometry";
        /// <summary>
        /// The Import geometry constant
        /// </summary>
        public const string ImportGeometry = "ImportGeometry";

        /// <summary>
        /// Keys passed between views and dialogs; sender and receiver must use the same text.
        /// </summary>
        public const string Alert = "Alert";
        public const string ImportBudgetValidationDetails = "ImportBudgetValidationDetails";
        public const string TotalCount = "TotalCount";
        public const string FailedCount = "FailedCount";
        public const string Calculator = "Calculator";
        public const string IsCommitDraft = "IsCommitDraft";
        public const string IsBudgetCommitted = "IsBudgetCommitted";
        public const string Request = "Request";
        public const string Management = "Management";
        public const string EditBudget = "Edit Budget";
        public const string LockUnlockStatusChanged = "LockUnlockStatusChanged";
        public const string BudgetCommitted = "BudgetCommitted";
        /// <summary>
        /// Save and open dialog filter; only macro-enabled workbooks are listed.
        /// </summary>
        public const string ExcelFilesFilter = "Excel Worksheets|*.xlsm";
        public const string IncludeMonthlyDistrReport = "IncludeMonthlyDistrReport";

    }
}
