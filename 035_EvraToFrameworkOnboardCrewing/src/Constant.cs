/*
 * Holds the onboard crewing module's shared literal values as compile-time constants, so code
 * elsewhere can refer to one name instead of repeating a string or number. The values fall into a
 * few groups: text shown to users (titles, labels, messages), string keys and tokens whose value
 * usually equals the field name, fixed identifier codes, and format strings for file names, dates
 * and file-dialog filters. There is no state and no behaviour, so nothing here depends on call
 * order. Every member is a public const, which matters when a value changes, as the class comment
 * explains.
 */
namespace EvraTo.Framework.OnboardCrewing
{
    /// <summary>
    /// Every member is a public const, so the C# compiler copies each value into any assembly that
    /// uses it. If a value changes here, every dependent assembly must be rebuilt, or it keeps the
    /// old value. Renaming a field is caught at compile time. Changing a key's string value is not
    /// caught, because the code that matches it still compiles.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// Composite format string with five placeholders, for use with string.Format. The {2:MMM}
        /// placeholder formats its argument as the abbreviated month name of the current culture,
        /// so a DateTime in March gives "Mar" under an English culture. The other placeholders take
        /// their arguments' default ToString text. A fourth underscore-joined section ({4}) follows
        /// a space after the month and {3}.
        /// </summary>
        public const string CrewOnBoardExcelFileName = "OnboardAccDetails_{0}_{1}_{2:MMM} {3}_{4}";
        /// <summary>
        /// Description|pattern filter in the form file dialogs accept. Formatting with "Excel 2007"
        /// and ".xlsx" gives "Excel 2007 Excel Files|*.xlsx". The second argument should therefore
        /// include its leading dot, because only the asterisk is supplied here.
        /// </summary>
        public const string ExcelFileFormat = "{0} Excel Files|*{1}";
        /// <summary>
        /// At the standard 96 DPI, one pixel equals 0.75 point. Multiplying 16 pixels by this value
        /// gives 12 points, and dividing 12 points by it gives 16 pixels.
        /// </summary>
        public const double PointToPixelConvertorValue = 0.75;
        /// <summary>
        /// Produces a 17-digit stamp: four digits of year, then two each for month, day, hour,
        /// minute and second, then three of milliseconds. "hh" is the 12-hour clock, so 14:05
        /// renders its hour as "02". "MM" is month and "mm" is minute; swapping their case changes
        /// the output.
        /// </summary>
        public const string TimeStampDateFormat = "yyyyMMddhhmmssfff";

        /// <summary>
        /// From here on, many values equal their own field name. Such strings act as keys or tokens
        /// that are matched by exact text, so the value must stay byte-for-byte the same even if
        /// the field is renamed.
        /// </summary>
        public const string CrewGeometry = "CrewGeometry";
        public const string EngineLogBook = "EngineLogBook";
        /// <summary>
        /// Treats every month as 30 days, so 90 days counts as exactly 3 months. With integer
        /// division, 95 days also gives 3.
        /// </summary>
        public const int DaysToMonths = 30;
        public const string Male = "Male";
        public const string Female = "Female";
        public const string Responsibilities = "Responsibilities";
        public const string ViewSummary = "View Summary";
        public const string ViewGeometry = "ViewGeometry";
        public const string Refresh = "Refresh";
        public const string RefreshStats = "RefreshStats";
        public const string RefreshGeometry = "RefreshGeometry";
        public const string ManifestGeometry = "ManifestGeometry";
        public const string Report = "Report";
        public const string Print = "Print";
        public const string PrintGeometry = "PrintGeometry";
        public const string PortGartuitiesSummary = "PortGartuitiesSummary";
        public const string SlopchestCommission = "Slopchest Commission";
        public const string SlopchestDeductionList = "Slopchest Deduction List";
        public const string StatementTransferToGalley = "Statement Transfer To Galley";
        public const string SlopchestMonthlyReport = "SlopchestMonthlyReport";

        /// <summary>
        /// Threshold in days; 90 days is three months under the 30-day rule above.
        /// </summary>
        public const int DocumentAboutToExpireDays = 90;

        /// <summary>
        /// Values with spaces, such as "Crew Change" and "Add Crew", read as display text. Their
        /// space-free neighbours, such as "NavigateToCrewChange", follow the key pattern. Both
        /// kinds share this one class, so the value itself shows which kind a member is.
        /// </summary>
        public const string CrewChange = "Crew Change";
        public const string NavigateToCrewChange = "NavigateToCrewChange";
        public const string AddCrew = "Add Crew";
        public const string CabinAllocation = "Cabin Allocation";
        public const string CrewChangeGeometry = "CrewChangeGeometry";
        public const string AllocateAccountGeometry = "AllocateAccountGeometry";

        /// <summary>
        /// Add and Edit variants come in pairs for each transaction kind. A change to one title
        /// usually needs the matching change to its partner.
        /// </summary>
        public const string EditPayments = "Edit Payments";
        public const string AddPayments = "Add Payments";

        public const string EditReceipts = "Edit Receipts";
        public const string AddReceipts = "Add Receipts";

        public const string EditPurchases = "Edit Purchases";
        public const string AddPurchases = "Add Purchases";

        public const string AddAdjustmentCredit = "Add Adjustment (Credit)";
        public const string EditAdjustmentCredit = "Edit Adjustment (Credit)";

        public const string EditTransferToGalley = "Edit Transfer To Galley";
        public const string AddTransferToGalley = "Add Transfer To Galley";

        public const string EditLabel = "Edit";
        public const string EditGeometry = "EditGeometry";

        public const string DeleteGeometry = "DeleteGeometry";
        public const string DeleteLabel = "Delete";

        /// <summary>
        /// Unlike most titles, the Add and Edit values for charterers and crew sales start with a
        /// space, while the owners pair does not. Code that compares or trims these titles sees
        /// that leading space.
        /// </summary>
        public const string AddCharterers = " Add Sales To Charterers";
        public const string EditCharterers = " Edit Sales To Charterers";
        
        public const string AddOthersPayments = "Add Others Payments";
        public const string EditOthersPayments = "Edit Others Payments";

        public const string AddSalesToCrew = " Add Sales To Crew";
        public const string EditSalesToCrew = " Edit Sales To Crew";

        public const string Sales = "Sales";
        public const string Purchases = "Purchases";

        public const string PlusGeometry = "PlusGeometry";

        public const string Crew = "Crew";
        public const string AddOwners = "Add Sales To Owners";
        public const string EditOwners = "Edit Sales To Owners";

        public const string Owners = "Owners";
        public const string Charterers = "Charterers";

        public const string CharterersAccount = "Charterers Account";
        public const string OwnersAccount = "Owners Account";
        public const string OthersPayment = "Others (Payments)";


        public const string CashAccountMonthlyReport = "Cash Account Monthly Report";
        public const string ArrowRightGeometry = "ArrowRightGeometry";

        public const string VesselsCashAccountSummary = "Vessel's Cash Account Summary";
        public const string SubmitEarnings = "Submit Earnings";
        public const string SubmitForApprovalJobGeometry = "SubmitForApprovalJobGeometry";
        public const string RollbackGeometry = "RollbackGeometry";

        public const string SubmitDeductions = "Submit Deductions";
        /// <summary>
        /// The leading and trailing spaces let these be joined straight onto other text. For
        /// example, a vessel name + CrewListAsOn + first date + To + second date gives "Name
        /// Onboard Crew List as on &lt;first&gt; To &lt;second&gt;" with single spaces. CrewList
        /// has spaces on both sides for the same reason.
        /// </summary>
        public const string CrewListAsOn = " Onboard Crew List as on ";
        public const string To = " To ";
        public const string CrewList = " Onboard Crew List ";
        public const string Earnings = "Earnings";
        public const string Expenses = "Expenses";
        public const string AdminLaundry = "Admin/Laundry";
        public const string HoldCleaning = "Hold Cleaning";
        public const string Deductions = "Deductions";
        /// <summary>
        /// Slopchest and SlopchestAccount both hold "Slopchest", so a string comparison against
        /// either one matches the same text.
        /// </summary>
        public const string Slopchest = "Slopchest";
        public const string MailTelecom = "Mail/Telecom";
        public const string Submit = "Submit";

        public const string GeneratePaySlip = "Generate Pay Slip";
        public const string ReceiptOfOrderGeometry = "ReceiptOfOrderGeometry";
        public const string SalesToCrew = "Sales To Crew";

        public const string AddExtraAllotmentTitle = "Add Extra Allotment";
        public const string EditExtraAllotment = "Edit Extra Allotment";
        public const string AllotmentSaved = "AllotmentSaved";
        public const string ExtraAllotment = "Extra Allotment";
        public const string Actions = "Actions";
        public const string CloseAllotments = "Close Allotments";

        public const string CopyGeometry = "CopyGeometry";
        public const string CopyAllotments = "Copy Allotments";
        public const string InspectionGeometry = "InspectionGeometry";
        /// <summary>
        /// The account values are bare words ("Cash", "Welfare", "Slopchest") without the word
        /// "Account", unlike the constant names.
        /// </summary>
        public const string CashAccount = "Cash";
        public const string WelfareAccount = "Welfare";
        public const string SlopchestAccount = "Slopchest";
        public const string TransactionType = "Transaction Type";
        public const string FilterGeometry = "FilterGeometry";
        public const string PaymentsSaved = "Payment details saved sucessfully.";

        public const string PaymentReceiptUpdated = "PaymentReceiptUpdated";
        /// <summary>
        /// Three-letter ISO 4217 currency codes, compared as plain uppercase strings.
        /// </summary>
        public const string UsdCurrencyShortCode = "USD";
        public const string EurCurrencyShortCode = "EUR";

        public const string FinanceGeometry = "FinanceGeometry";

        public const string PhysicalDetailsSaved = "PhysicalDetailsSaved";

        public const string SubmitDeductionGeometry = "SubmitDeductionGeometry";
        public const string SubmitEarningsGeometry = "SubmitEarningsGeometry";

        public const string GalleyDetailsSaved = "GalleyDetailsSaved";

        public const string CashAccountGeometry = "CashAccountGeometry";
        public const string PurchasesSalesSaved = "PurchasesSalesSaved";
        public const string WelfareAccountGeometry = "WelfareAccountGeometry";
        public const string SlopchestAccountGeometry = "SlopchestAccountGeometry";

        public const string CrewEarningDeductionGeometry = "CrewEarningDeductionGeometry";

        /// <summary>
        /// The value ("ExpenseGeometry") differs from the field name, so searching for the name's
        /// text will not find where the value is matched.
        /// </summary>
        public const string CrewExpensesGeometry = "ExpenseGeometry";
        public const string RefreshTransactions = "RefreshTransactions";
        public const string SubmitGeometry = "SubmitForApprovalJobGeometry";

        /// <summary>
        /// The .NET month-name specifier on its own; it gives the culture's abbreviated month name,
        /// as in the file-name pattern above.
        /// </summary>
        public const string MonthString = "MMM";
        public const string SubmitForApproval = "Submit For Approval";
        public const string RefreshAccountDetails = "RefreshAccountDetails";
        public const string RefreshManageCrewOnSigners = "RefreshManageCrewOnSigners";

        public const string RefreshAppraisal = "RefreshAppraisal";
        public const string RefreshCrewManagement = "RefreshCrewManagement";
        public const string AlertCrewChangeToken = "AlertCrewChangeToken";

        public const string SubmitAccountGeometry = "SubmitAccountGeometry";

        public const string DocumentUpdated = "DocumentUpdated";
        public const string AmountEditTemplate = "AmountEditTemplate";
        public const string AmountCellTemplate = "AmountCellTemplate";

        public const string GridViewCellReadOnlyStyle = "GridViewCellReadOnlyStyle";
        public const string AllotmentEditableCellStyle = "AllotmentEditableCellStyle";
        public const string ConfirmedAllotmentEditableCellStyle = "ConfirmedAllotmentEditableCellStyle";
        public const string AmountGroupHeaderStyle = "AmountGroupHeaderStyle";

        public const string DynamicColumnHeaderStyle = "DynamicColumnHeaderStyle";
        public const string DynamicColumnGroupHeaderTemplate = "DynamicColumnGroupHeaderTemplate";

        public const string GridViewDataColumnFooterStyle = "GridViewDataColumnFooterStyle";

        /// <summary>
        /// Totals and balance column captions. TotalBalance holds just "Total", so its shown text
        /// is shorter than its name.
        /// </summary>
        public const string TotalEarnings = "Total Earnings";
        public const string TotalDeduction = "Total Deduction";
        public const string TotalBalance = "Total";
        public const string Balance = "Balance";

        public const string DynamicColumnTotalHeaderStyle = "DynamicColumnTotalHeaderStyle";

        public const string CashAdvanceRequest = "Cash Adv. Request";

        public const string RequisitionGeometry = "RequisitionGeometry";
        public const string NANManager = "Next Assigned Notification (NAN)";
        public const string All = "All";
        /// <summary>
        /// Month name and four-digit year, joined by a space, for example "Mar" plus the year under
        /// an English culture.
        /// </summary>
        public const string ApplicationMonthYearDateFormat = "MMM yyyy";

        public const string ResetTransactions = "ResetTransactions";
        public const string PendingAvailabilityRequest = "Pending Availability Request";

        public const string RefreshLandingPage = "RefreshLandingPage";
        public const string RefreshFleetOverviewPage = "RefreshFleetOverviewPage";
        /// <summary>
        /// Fixed identifier codes with a four-letter prefix and eight digits. They are compared as
        /// exact strings, so the whole literal must match, including the leading zeros.
        /// </summary>
        public const string FinalBalanceOfWageReasonId = "SYST00000228";
        public const string CashAdvanceToCrewPsn = "WAGI00000029";
        public const string CloseAllotmentGeometry = "CloseAllotmentGeometry";
        public const string ProceedToCloseToken = "ProceedToCloseToken";
        public const string AddCertificate = "Add Certificate";
        /// <summary>
        /// Onboard and OnboardTitle hold the same mixed-case text, while ONBOARD is uppercase. An
        /// ordinal (case-sensitive) comparison treats "Onboard" and "ONBOARD" as different, so the
        /// constant must match the casing of the value it is checked against.
        /// </summary>
        public const string Onboard = "Onboard";
        public const string ONBOARD = "ONBOARD";
        public const string OnboardTitle = "Onboard";
        public const string Onshore = "Onshore";

        /// <summary>
        /// Validation messages shown to the user; DocumentNumberMinimumMessage states a
        /// three-character minimum.
        /// </summary>
        public const string PassportBlankMessage = "Passport number cannot be blank";
        public const string DocumentNumberMinimumMessage = "Document number should be mininum 3 characters.";

        public const string PerformanceGeometry = "PerformanceGeometry";
        public const string UpdateCrewAppraisalStatus = "UpdateCrewAppraisalStatus";
        public const string ReopenAppraisalToken = "ReopenAppraisalToken";
        public const string RefreshCrewList = "RefreshCrewList";

        /// <summary>
        /// Mixed-case and uppercase forms of the same status text, kept apart for the same
        /// case-sensitivity reason as the Onboard pair.
        /// </summary>
        public const string SignedOff = "Signed Off";
        public const string SIGNEDOFF = "SIGNED OFF";
        public const string SaveObjective = "SaveObjective";
        public const string IssueDateBlankMessage = "Issue date cannot be blank.";

        public const string DocumentEdit = "DocumentEdit";
        public const string TrainingNeedRecord = "TrainingNeedRecord";
        public const string SaveReviewObjective = "SaveReviewObjective";
        public const string ReviewObjectives = "ReviewObjectives";
        public const string AddEditAppraisal = "AddEditAppraisal";
        public const string AttachmentAppraisalChanged = "AttachmentAppraisalChanged";
        public const string JoiningBriefing = "JoiningBriefing";
        public const string UpdateAppraisalDueDate = "UpdateAppraisalDueDate";
        public const string EditAppraisal = "Edit Appraisal";
        public const string QuestionCellTemplate = "QuestionCellTemplate";

        public const string PersonSigningOffVesselId = "GLAS00000003";
        public const string Scale = "Scale";
        public const string CrewDetails = "CrewDetails";
        public const string VesselName = "VessleName";
        public const string RefreshDocuments = "RefreshDocuments";
        public const string RefreshTrainingDetailsList = "RefreshTrainingDetailsList";
        public const string AddAllotment = "AddAllotment";
        public const string CloseCrewList = "CloseCrewList";
        public const string EditTrainingNeeds = "Edit Training Needs";
        public const string IsLastAppraisal = "IsLastAppraisal";
        public const string IsFromPerformance = "IsFromPerformance";
        public const string VesselId = "VesselId";
        public const string EditAvailabilityLabel = "Edit Availability";
        public const string AddAvailabilityLabel = "Add Availability";
        public const string RefreshAvailability = "Refresh Availability";
        public const string AddLabel = "Add";
        public const string ViewAppraisal = "View Appraisal";
        /// <summary>
        /// Rank and role codes in the same prefix-plus-digits form; they are compared as whole
        /// strings.
        /// </summary>
        public const string MasterRankId = "VSHP00000002";
        public const string StaffCaptainRankId = "VSHP00000002";
        public const string HODFilledById = "GLAS00000010";
        public const string PrintRequest = "PrintRequest";
        public const string ExpensesRequestLabel = "Expenses Request";
        public const string ExpenseRequestRefreshToken = "ExpenseRequestRefreshToken";
        public const string TransactionMonth = "TransactionMonth";

        public const string SelectedItems = "SelectedItems";
        public const string AccountCurrency = "AccountCurrency";
        public const string ColumnList = "ColumnList";
        public const string AccountStatus = "AccounStatus";
        public const string TotalExpenses = "Total Expenses";
        public const string ExpensesRequest = "Expenses Request";

        public const string SubmitOffsigner = "Submit Offsigner";
        public const string StaticInputCellStyle = "StaticInputCellStyle";
        /// <summary>
        /// Three-letter country code in the ISO 3166-1 alpha-3 style.
        /// </summary>
        public const string Philippines = "PHL";

        public const string GrossPayableGeometry = "GrossPayableGeometry";
        public const string PayDays = "PayDays";

        public const string PayId = "PayId";

        public const string OphId = "OphId";

        public const string CrewCombineSuccessMessage = "Crew combined successfully.";
        public const string ActivateWorkAndRest = "Activate Work and Rest";
        public const string DeactivateWorkAndRest = "Deactivate Work and Rest";
        public const string ActivateWorkAndRestSuccessMessage = "Crew activated successfully.";
        public const string DeactivateWorkAndRestSuccessMessage = "Crew deactivated successfully.";
        public const string ActivateWorkAndRestFailureMessage = "Failure to activate work and rest";
        public const string DeactivateWorkAndRestFailureMessage = "Failure to deactivate work and rest";
        public const string AccountHistoryGeometry = "HistoryGeometry";
        public const string AccountHistory = "Account History";
        public const string ShipManOfficeId = "GLAS00000001";
        /// <summary>
        /// Four placeholders. The first is followed by a space, and the last three are joined by
        /// hyphens, so three parts that make up a date come out as "Crew_List_&lt;name&gt;
        /// &lt;a&gt;-&lt;b&gt;-&lt;c&gt;". Any format those parts need must come from the caller,
        /// because no format specifiers appear here.
        /// </summary>
        public const string CrewListFileName = "Crew_List_{0} {1}-{2}-{3}";
        public const string EditFixedAllotment = "Edit Fixed Allotment";

        public const string VesselError = "VesselError";
        public const string OfficeError = "OfficeError";
        public const string VesselCrewChangeMessageToUpdateSignOnSignOffDate = "User can update sign on and sign off date from Crew change.";
        public const string OfficeCrewChangeMessageToUpdateSignOnSignOffDate = "Crew change handled by office,you cannot update sign on and sign off date.";
        public const string SignOn = "Sign On";
        public const string SignOnCrew = "Sign On Crew";
        public const string PCNLabelText = "PCN";
        public const string UnsyncPCNLabelText = "Temporary PCN";
        public const string NavigateHistoryView = "NavigateHistoryView";
        public const string NavigateAppraisalAddView = "NavigateAppraisalAddView";
        public const string CostCenter = "Cost Center";
        public const string JobCode = "Job Code";

        public const string Unassigned = "Unassigned";
        public const string AddTeamActivateMessage = "Added from add team";
        public const string EditTeamDeactivateMessage = "Removed from edit team";
        public const string EditTeamActivateMessage = "Added from edit team";
        /// <summary>
        /// The literals and "\n" separators are all constants, so the compiler joins them into one
        /// constant string. It shows as four lines when rendered, which suits a multi-line
        /// tooltip-style message.
        /// </summary>
        public const string TemporaryAccountFromManage = "Temporary Account-Crew Member signed on" + "\n" 
                                                        +"by vessel, this icon will disappear when the office" + "\n" 
                                                        + "confirms the joiner onshore." + "\n" 
                                                        + "The reliever record will also disappear.";
        public const string SavedOffSigner = "SavedOffSigner";
        public const string AccountingCompanyId = "AccountingCompanyId";
        public const string CrewOBAttachmentUpdated = "CrewOBAttachmentUpdated";
        public const string CashAccountDocCategoryId = "GLAS00000005";
        public const string RefreshAttachments = "RefreshAttachments";
        /// <summary>
        /// Status text "Open"; ReOpen below uses a hyphenated "Re-Open", so the two do not share a
        /// prefix for string matching.
        /// </summary>
        public const string OpenAccountStatus = "Open";
        public const string DynamicColumnHeaderTemplateEarning = "DynamicColumnHeaderTemplateEarning";
        public const string DynamicColumnHeaderTemplateDeduction = "DynamicColumnHeaderTemplateDeduction";
        public const string CurrencyId = "CurrencyId";
        public const string IsNavigationFromOverviewScreen = "IsNavigationFromOverviewScreen";
        public const string ReOpen = "Re-Open";

        public const string PeriodSummaryDetails = "PeriodSummaryDetails";
        public const string PeriodStartDate = "PeriodStartDate";
        public const string PeriodEndDate = "PeriodEndDate";

        /// <summary>
        /// Appraisal routing codes in the same fixed-identifier form as the other prefixed codes.
        /// </summary>
        public const string SendToAppraisee = "GLAS00000056";
        public const string BehalfOfAppraisee = "GLAS00000052";

        /// <summary>
        /// User-facing note that joins the payment flow to crew earnings and deductions text; the
        /// ampersand is literal here, not markup.
        /// </summary>
        public const string PaymentNoteForCrewEarnings = "Slopchest Commission will also be added to Crew Earnings & Deductions";
        public const string AccountType = "AccountType";
        public const string ApproveAndClose = "Approve & Close";

        public const string SubmitAccount = "Submit Account";
        /// <summary>
        /// Guidance messages for the two completion actions, submitting for approval and
        /// approve-and-close. They differ only in the final clause, so an edit to shared wording
        /// should be applied to both.
        /// </summary>
        public const string PleaseMarkAccountsCompletedSubmitApproval = "Please mark the accounts as completed to submit for approval.";
        public const string PleaseMarkAccountsCompletedApproveAndCloseAccounts = "Please mark the accounts as completed to approve and close the accounts.";
    }
}
