/*
 * Holds the budget module's user-facing texts as public const strings in one static class, so
 * validation, confirmation and result messages are referenced by name instead of being retyped at
 * each use. The class has no state and no methods. Each member is a compile-time constant that the
 * C# compiler copies into every assembly that reads it, so an edited text reaches another assembly
 * only after that assembly is rebuilt. A few texts contain composite-format placeholders such as
 * {0} and {1}, and they read correctly only after formatting with matching arguments.
 */
namespace EvraTo.Framework.Budget
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited and holds no instance state, so
    /// members are read as Messages.Name. Because every member is const, each one can also appear
    /// where C# requires a constant, such as attribute arguments, switch case labels or default
    /// parameter values, which a static readonly field could not do.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Validation texts like this one name the field that failed. The class only stores the
        /// wording, and nothing here decides when the text is raised or which input triggers it.
        /// </summary>
        public const string InsertValidDataInCrewComplement = "Insert valid data in Crew Complement.";
        public const string NotesSavedMessage = "Budget note saved successfully";
        public const string BudgetOtherCrewCostUpdated = "Budget Other Crew Cost Updated Successfully";
        /// <summary>
        /// This member and the next form a success and failure pair for one operation. Many later
        /// members follow the same Success/Failure or Successfully/Failed naming, which helps
        /// locate the counterpart when one side of a pair is reworded.
        /// </summary>
        public const string BudgetCrewTraningUpdated = "Budget Crew Training Cost updated successfully.";
        public const string BudgetCrewTraningFailed = "Budget Crew Training Cost update failed.";
        public const string BudgetCostEdited = "Budget Option Cost Updated Successfully";
        public const string BidRequestSave = "Bid Request saved successfully.";
        public const string BudgetPeriod = "Budget period is mandatory.";
        /// <summary>
        /// Worded as a yes-or-no question rather than a statement, like the other Confirm and
        /// Confirmation members, so it only reads correctly where both answers are offered.
        /// </summary>
        public const string DeleteConfirmMessage = "Are you sure you want to delete selected item?";
        public const string ManagementTypeMessage = "Management Type cannot be blank.";
        public const string MarineOperationTechnicalOfficeMessage = "Marine Operation Technical Office cannot be blank.";
        public const string VesselSubTypeMessage = "Vessel Sub Type cannot be blank.";
        public const string VesselTypeMessage = "Vessel Type cannot be blank.";
        public const string TradingAreaMessage = "Trading Area cannot be blank.";
        /// <summary>
        /// The text says the option is created later and that a system notification follows, so it
        /// reports that the request was accepted, not that the option already exists.
        /// BudgetOptionSaveFailureMessage is the matching failure text.
        /// </summary>
        public const string BudgetOptionSave = "The budget option will be created shortly. You will get a system notification once it is created. Kindly refresh the list to view the same.";
        public const string BudgetOptionSaveFailureMessage = "The budget option could not be created.";
        public const string ChartOfAccountMessage = "Chart of Account cannot be blank.";
        public const string WageGroupCanNotBeBlank = "Wage group cannot be blank.";
        public const string WagesCannotBeBlank = "Wages cannot be blank.";
        public const string CollectiveBargainingAggrementMessage = "Collective Bargaining Agreement cannot be blank.";
        /// <summary>
        /// The stated rule is strictly greater than zero. By this wording a count of 0 is rejected
        /// and 1 is the smallest accepted value.
        /// </summary>
        public const string NumberOfVessels = "Number of vessels should be graeter than zero.";
        public const string SaveFailMessage = "There is some problem saving your changes. Please try again later.";
        public const string SaveFailDataErrorMessage = "There is some problem saving your changes. Please correct data and try again later.";
        /// <summary>
        /// Unlike the failure texts above, this one tells the user how to leave without saving, by
        /// pressing cancel, as well as what is missing.
        /// </summary>
        public const string SaveWarningMessage = "Please add an item before saving. Press cancel if you want to exit.";
        public const string SaveSuccessMessage = "Changes saved successfully.";
        public const string CrewComplementMessage = "Crew Complement cannot be Empty.";
        public const string MandatorySearch = "At least select budget from and budget to for one year data.";
        /// <summary>
        /// The text states a rule that the two totals must agree. The comparison itself, and any
        /// tolerance it allows, are not part of this class.
        /// </summary>
        public const string MisMatchedMasterTotalOperationalTotal = "Operational total cost does not matched with master total cost.";
        /// <summary>
        /// This member and its neighbours from MandatorySearch to BudgetFromAndBudgetTo describe
        /// one search filter: both years must be present, to may not precede from, and the span may
        /// be at most one year. By that wording, from Y with to Y+1 passes, to Y-1 fails
        /// FromToMismatch, and Y to Y+2 fails OneYearSearch.
        /// </summary>
        public const string FromToMismatch = "Budget to year cannot be less than Budget from year.";
        public const string OneYearSearch = "Budget to year and Budget from year difference cannot be more than one year period.";
        public const string BudgetFromAndBudgetTo = "Budget from or budget to cannot be blank.";
        public const string StatusUpdatedSuccessfully = "Status updated successfully.";
        public const string FailedToUpdateStatus = "Failed to update status.";
        /// <summary>
        /// The limit of 3 exists only inside this text. Nothing in this class enforces it, so the
        /// number must be edited by hand to stay in step with any check that uses it.
        /// </summary>
        public const string SubmitGMAndBDCountMessage = "Cannot submit more than 3 budgets at a time.";
        public const string SubmitGMAndBDFailure = "A problem occurred while submitting budget(s) to GM and BD.";
        public const string SubmitGMAndBDSuccess = "Submitted budget(s) to GM and BD successfully.";
        public const string ImportBidRequestsSuccess = "Imported bid request(s) successfully.";
        public const string ImportBidRequestsFailure = "A problem occurred while importing bid request(s).";
        public const string BudgetNameCannotBeBlankMessage = "Budget Name cannot be blank.";
        public const string BudgetTypeCannotBeBlankMessage = "Budget Type cannot be blank.";
        public const string PresentationDownloadingShortlyMessage = "The presentation will be downloaded shortly.";
        public const string BudgetSubmitToGmShortlyMessage = "Budget(s) will be submitted to GM and BD shortly.";
        public const string VesselFlagCannotBeBlankErrorMessage = "Vessel flag cannot be blank.";
        public const string CBABlankErrorMessage = "CBA cannot be blank.";
        public const string DirectEmploymentBlankErrorMessage = "Direct employment cannot be blank.";
        public const string ClientBlankErrorMessage = "Client cannot be blank.";
        public const string VesselsBlankErrorMessage = "Atleast one record needed for vessels";
        public const string UpdateOvertimeHoursOverlapSuccessMessage = "Overtime hours and overlap percentage updated successfully.";
        public const string UpdateOvertimeHoursOverlapFailureMessage = "A problem occurred while updating overtime hours and overlap percentage.";
        public const string InclusionExclusionSuccessMessage = "Inclusion/Exclusion updated successfully.";
        public const string InclusionExclusionFailureMessage = "Atleast one record needed for inclusion/exclusion.";
        public const string SaveInclusionExclusionRecordNotFoundMessage = "Atleast one Cost Element should be mapped with CBA.";
        public const string TitleIsMandatoryMessage = "Title cannot be blank.";
        public const string SelectionIssue = "There is some problem in bid request selection. Please select the bid request to try again.";
        public const string BudgetOptionDelete = "Budget Option deleted successfully";
        public const string BudgetOptionDeleteFailed = "Budget Option deletion failed.";
        /// <summary>
        /// The \n escape puts the question on its own line, so the text relies on a display that
        /// honours line breaks. This member and the next both end with the same question.
        /// </summary>
        public const string ProceedWithCrewComplementMismatch = "The crew complement count is not matching with the bid request crew complement count. \nAre you sure you want to continue?";
        public const string ProceedWithCrewComplementMismatchBug8 = "Note: Changing the crew complement will affect the Crew budget cost if already entered. Kindly verify the budget after these changes. \nAre you sure you want to continue?";
        public const string ChartOfAccountIdChangedConfirmation = "Kindly ensure you have selected appropriate chart of account. Once it is saved cannot be edited again.";
        /// <summary>
        /// Splits into five lines at its \n escapes, with the last three lines giving the suggested
        /// ways to widen the search. The trailing spaces after the semicolon lie outside the
        /// literal and do not change the text.
        /// </summary>
        public const string CopyFromPreviousBudgetNoDatFoundAlertMessage = "The system could not find the budgets based on the search filters selected.\nYou can expand your search criteria by doing the following.\ni) Increase the range of budget year\nii) Increase the range of built year\niii) Increase the range of deadweight";              
        public const string CopyBudgetSuccessfully = "Budget copied successfully.";
        public const string CopyBudgetFailedMappingNotFound = "Budget cannot be copied since no mapping was found.";
        public const string CopyBudgetError = "Error occurred while saving the budget.";        
        public const string CancelConfirmation = "All the changes will be lost. Do you want to continue?";
        public const string ProceedWithCostMismatch = "There are some entries which have mismatch in total value. Are you sure you still want to proceed?";
        public const string CouldnotCopyBudgetAlertMessage = "Cannot copy budget since one or more nodes are marked as completed, kindly change the status to copy.";
        public const string BudgetOptionEdit = "Budget Option saved successfully.";
        public const string CrewComplementEditSuccess = "Crew complement saved successfully.";
        public const string CrewComplementEditFailure = "Error occurred while saving crew complement.";
        /// <summary>
        /// The wording rejects only a from value greater than the to value, so equal values pass.
        /// The next two members state the same rule for age ranges and deadweight ranges.
        /// </summary>
        public const string BudgetFromDateLessThanBudgetToDate = "Budget from date cannot be greater than budget to date.";
        public const string FromAgeLessThanToDate = "Age from cannot be greater than age to.";
        public const string FromDeadWeightLessThanToDate = "Deadweight from cannot be greater than deadweight to.";
        public const string VesselTypeMandatory = "Vessel type cannot be blank.";
        public const string VesselSubTypeMandatory = "Vessel sub type cannot be blank.";
        /// <summary>
        /// {0} is a composite-format placeholder. Passed through string.Format with one argument,
        /// it is replaced by that value. Shown unformatted, the braces appear literally, and
        /// string.Format throws FormatException when no argument is supplied.
        /// </summary>
        public const string WageScaleChangeConfirmation = "Are you sure you want to update the cost based on {0}? This will update the Additional bonus cost accordingly.";
        public const string FileIsInProcessMessage = "The process cannot access the file because it is being used by another process.";
        public const string ExportSuccessMessage = "Data exported succesfully";
        public const string TechnicalVesselTypeNotSelected = "Technical Vessel Type Not Selected";
        public const string TechnicalVesselSubTypeNotSelected = "Technical Vessel Sub Type Not Selected";
        public const string SpeculativeDailyOpexGenerate = "Speculative Daily Opex report will be downloaded shortly.";
        public const string SpeculativeDailyOpexNotGenerate = "Speculative Daily Opex report could not be generated.";
        /// <summary>
        /// The \" escapes put literal double quotes around the button caption inside the text.
        /// </summary>
        public const string SpeculativeDailyOpexValidationOnBasicSearch = "Kindly make sure all the required parameters are filled up. Click on the \"Advanced\" button for more details.";
        public const string ApplyTechnicalProjectionSuccess = "Projection percentage applied successfully.";
        public const string ApplyTechnicalProjectionFailure = "Could not able to apply projection years.";
        public const string FixedInvAssumptionSuccessMessage = "Records saved successfully.";
        public const string FixedInvAssumptionFailureMessage = "Could not save records.";
        public const string YearExists = "The year already exists.";
        /// <summary>
        /// This member and ConfirmationForCloneInCaseDataExistsNoOverride report the same
        /// situation. This one asks whether to continue, while the other only states the fact and
        /// offers no choice.
        /// </summary>
        public const string ConfirmationForCloneInCaseDataExists = "Data already exists for the selected year.Are you sure you still want to clone?";
        public const string DetailsSavedFailed = "Details saved failed.";
        public const string NationalitiesSavedSuccessfully = "Nationality(ies) added successfully.";
        public const string VesselTypesSavedSuccessfully = "Vessel Type(s) added successfully.";
        public const string ConfirmationForDataNotFound = "Could not save records. Data not found";
        public const string DataNotFoundToCloneOnYearSelection = "No data found to clone for selected year";
        public const string ConfirmationForCloneInCaseDataExistsNoOverride = "Data already exists for the selected year.";
        public const string DetailsSavedSuccessfully = "Details saved successfully.";
        public const string PleaseCheckMandatoryFields = "Plaese check the data for mandatory fields.";
        public const string AssumptionCostCannotBeZero = "Cost cannot be zero.";
        public const string DefaultSeniorityIsRequired = "Default seniority can not be blank.";
        public const string Rankaddedsuccessfully = "Rank added successfully.";
        public const string ExportFailureMessage = "Data export failed";
        public const string PercentageAppliedSuccessfully = "Percentage applied successfully.";
        public const string CombinationDoesNotExists = "The selected combination does not exists.";
        public const string DiscountValueCannotBeZero = "Discount Value cannot be zero.";
        public const string EffectiveFromIsMandatory = "Effective from cannot be blank.";
        public const string RateIsMandatory = "Rate cannot be blank.";
        public const string DuplicateEffectiveFromDate = "Duplicate effective from date.";
        public const string SameNameTemplateExists = "A template with same name exists.";
        /// <summary>
        /// States that the current record has unsaved changes and asks the user to save or cancel
        /// first, so it describes a blocked action rather than a failed one.
        /// </summary>
        public const string SaveOrCancelToProceedMessage = "The current record has un-saved changes! Please Save or Cancel to proceed.";
        public const string YearCannotBeBlank = "Year cannot be blank.";
        /// <summary>
        /// This member and the next state one rule from the side of each field. Both wordings
        /// accept equal years.
        /// </summary>
        public const string FromYearGreaterThanToYear = "From year cannot be greater than to year.";
        public const string ToYearCannotBeLessThanFromYear = "To year cannot be less than from year.";
        /// <summary>
        /// The \n puts the question on its own line. The text warns that the cost becomes zero for
        /// every CBA, not only the selected one.
        /// </summary>
        public const string DeleteForCBAAlertMessage = "Cost will get updated to zero for all the CBAs. \nAre you sure you want to continue?";
        /// <summary>
        /// Caps a percentage at 100, with 100 itself allowed.
        /// PercentageValueNotEqualToHunderedError is the separate text for the stricter case where
        /// only exactly 100 is accepted.
        /// </summary>
        public const string PercentageValueGreaterThanHunderedError = "Percentage cannot be greater than 100.";
        public const string BudgetPresentaionReportErrorMessage = "The budget presentation report could not be created.";
        public const string DuplicateVesselBudgetErrorMessage = "Budget option for the same year and vessel already exists, duplicate budgets cannot be created.";
        /// <summary>
        /// By their wording, quantity must be above zero, unit cost only non-zero, and total cost
        /// at least zero. So a negative unit cost is not excluded by its text, and a zero total
        /// passes TotalCostPositive.
        /// </summary>
        public const string QuantityIsMandotory = "Quantity should be greater than zero";
        public const string UnitCostIsMandotory = "Unit Cost should not be zero";
        public const string TotalCostPositive = "Total cost cannot be less than zero";
        public const string DescriptionMissingMessage = "Description cannot be blank";
        public const string DuplicateDescription = "Description already exists.";
        /// <summary>
        /// The limit is inclusive: a from year Y with to year Y+3 falls within the wording, and Y+4
        /// does not. Compare OneYearSearch, which caps its filter at one year.
        /// </summary>
        public const string FromYearAndToYearDifferenceGreaterThanThreeYearsErrorMessage = "The difference between from year and to year should be less than or equal to 3 years.";
        public const string NationalityMandatoryErrorMessage = "Nationality cannot be blank";
        public const string BudgetCommitedSuccessMessage = "Budget committed sucessfully.";
        public const string BudgetCommitedFailedMessage = "Failed to commit budget.";
        public const string DraftBudgetCommitedSuccessMessage = "Draft budget committed sucessfully.";
        public const string DraftBudgetCommitedFailedMessage = "Failed to commit draft budget.";

        public const string CurrencyBlankErrorMessage = "Currency cannot be blank.";
        public const string ApproveConfirmationMessage = "Are you sure you want to approve the budget option?";
        public const string RejectConfirmationMessage = "Are you sure you want to reject the budget option?";
        public const string WonConfirmationMessage = "Are you sure the budget option is won?";
        public const string CrewComplementChangeConfirmation = "Do you wish to change the crew complement?";
        public const string CrewComplementSourceBlankErrorMessage = "Crew complement source cannot be blank.";
        public const string OverrideActionBlankErrorMessage = "Override action cannot be blank.";
        /// <summary>
        /// {0} here and on the next line takes one argument naming the item whose status changed.
        /// Both texts need formatting before display.
        /// </summary>
        public const string XStatusUpdatedSuccessfullyMessage = "{0} status updated successfully.";
        public const string XStatusFailureMessage = "Error occured while updating {0} status.";
        public const string SignOffStatusUpdatedSuccessfullyMessage = "Sign-Off status updated successfully for all accounts.";
        public const string DistributionListSaveSuccessMessage = "Distribution details saved successfully.";
        public const string DistributionListSaveFailureMessage = "Error occured while saving the distribution details";
        public const string PercentageValueNotEqualToHunderedError = "Percentage value should be 100.";
        public const string PercentageSetToDefaultConfirmationMessage = "Do you want to set the percentage to default?";
        public const string VesselNameIsMissing = "Vessel name is missing.";
        public const string DateIsMissing = "Date is missing.";
        public const string ReportTypeMessage = "Report type is missing.";
        public const string BankAccountMessage = "Bank account is missing.";
        /// <summary>
        /// As with SubmitGMAndBDCountMessage, the limit of 3 lives only in the text and is not
        /// enforced here.
        /// </summary>
        public const string MoreThanThreeBankAccountMessage = "Can not add more than 3 bank accounts.";
        public const string SearchParameterAreChangedSearchAgain = "Search parameter are changed, please search again .";
        public const string FileWithInvalidExtension = "Cannot select file. Extension not valid.";
        public const string DocumentIsMissing = "Document is missing.";
        public const string StartDateIsMissing = "Start Date is missing.";
        /// <summary>
        /// This member and the next are one rule, that both years are equal, worded from each
        /// field's side.
        /// </summary>
        public const string StartDateYearAndBudgetYearShouldBeSame = "Start date year should be same as Budget Year.";
        public const string BudgetYearAndStartDateYearShouldBeSame = "Budget Year should be same as Start date year.";
        public const string InvalidTemplate = "Invalid Template.";
        /// <summary>
        /// Takes two arguments in order. {0} sits inside single quotes after coy, and {1} follows
        /// the word year. Swapping the arguments in a format call puts each value in the other's
        /// place without raising any error.
        /// </summary>
        public const string BudgetImportedSuccessfuly = "Budget imported successfully for coy '{0}' and year {1}.";
        public const string BudgetImportedFailed = "Budget imported failed.";
        public const string DuplicateAccountsFound = "Duplicate accounts found.";
        public const string CannotImportFileBecauseItIsBeingUsedByAnotherProcess = "Cannot import file because it is being used by another process.";
        public const string RemoveLineItemConfirmationMessage = "Are you sure you want to delete this column?";
        /// <summary>
        /// Two placeholders with a \n between them, so the second argument appears on its own line
        /// after the first, which is shown inside single quotes.
        /// </summary>
        public const string SplitUpItemAlreadyExistMessage = "Splitup item '{0}' already exist against account \n '{1}'.";
        public const string OverwriteCommitedBudgetMessage = "Are you sure you want to overwrite the committed budget as draft?";
        public const string AtLeastSelectOneSection = "Select atleast one section to download.";
        public const string BudgetEdited = "Budget Cost Updated Successfully.";
        public const string BudgetEditFailure = "Budget Cost could not be Updated.";
        public const string CrewComplementCountMessage = "Crew compliment is missing.";
        /// <summary>
        /// {0} is shown inside single quotes. The failure text on the next line takes the same
        /// single argument.
        /// </summary>
        public const string GenericBudgetImportedSuccessfuly = "Budget '{0}' Cost updated successfully.";
        public const string GenericBudgetImportedFailed = "Budget '{0}' Cost update failed.";
        public const string AreYouSureYouWantToCancelTheCurrentOperation = "Are you sure you want to cancel the current operation? Unsaved data will be lost.";
        public const string MonthlyTotalGreaterThanLimit = "Maximum Monthly Total cost is exceed.";
        
        public const string DifferentChartErrorMessage = "Vessel selected for copy is of a different chart.";

        /// <summary>
        /// States that the distributed amounts must add up to the year's allocated budget. The
        /// comparison itself is not part of this class.
        /// </summary>
        public const string AmountDoesNotMatchMessage = "Total yearly distribution does not match the allocated budget for the year.";

        public const string BudgetExportSuccess = "Budget Detail Template excel exported successfully.";

        public const string FailedToGenerateReport = "Failed to generate report.";

        public const string NoDetailsFound = "No details found.";

        /// <summary>
        /// {0} receives the name of the column that was exceeded. This text and the three below
        /// report that a maximum was exceeded without stating the limit, so no number appears in
        /// any of them.
        /// </summary>
        public const string ColumnCostGreaterThanLimit = "{0} exceeds the maximum allowed cost.";
        public const string CostGreaterThanLimit = "The Cost value exceeds the maximum allowed limit.";
        public const string TotalGreaterThanLimit = "The Total value exceeds the maximum allowed limit.";
        public const string UnitCostGreaterThanLimit = "The Unit Cost value exceeds the maximum allowed limit.";
    }
}
