/*
 * Holds the user-facing text of the account maintenance screens as public members, grouped by
 * feature regions, so prompts, validation errors, success notices, confirmation questions and
 * export file names come from one place. Most entries are fixed sentences that can be shown as
 * they stand. Those with {0}-style slots are composite format strings for string.Format, and the
 * caller must pass at least as many arguments as the highest slot index plus one. A static list
 * maps string identifiers to delete-confirmation texts, and three static methods turn day or
 * currency counts into singular or plural sentences. All members but the list, the three methods
 * and the last field are const, so their text is fixed when the code is built.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    /// <summary>
    /// Every const string here is copied into each assembly that reads it. After a text is edited,
    /// projects that use it must be rebuilt before they show the new wording; the list and the last
    /// field are fields, so they are read at run time instead.
    /// </summary>
    public class Messages
    {
        #region Account Accrual

        /// <summary>
        /// Composite format string with one slot. The space after {0} stays in the result, so
        /// filling the slot with ABC gives "Entity Auxiliary Maintenance - ABC " with the trailing
        /// blank still in place.
        /// </summary>
        public const string EntityAuxiliaryMaintenance = "Entity Auxiliary Maintenance - {0} ";
        /// <summary>
        /// Two-slot file name with no extension, which the caller adds. string.Format with "A" and
        /// "B" gives EntityAuxiliaryMaintenance_A_B. Passing only one argument throws
        /// FormatException because {1} has nothing to bind to.
        /// </summary>
        public const string EntityAuxiliaryMaintenancefilename = "EntityAuxiliaryMaintenance_{0}_{1}";

        /// <summary>
        /// Pairs with MonthGreaterThanMessage. Together the two texts describe a window that opens
        /// at the previous month and closes at the current month, one message for each side that is
        /// crossed.
        /// </summary>
        public const string MonthLessThanMessage = "User cannot select month less than previous month.";

        /// <summary>
        /// Covers the upper side of the window described with MonthLessThanMessage: any month after
        /// the current one falls under this text.
        /// </summary>
        public const string MonthGreaterThanMessage = "User cannot select month greater than current month.";

        /// <summary>
        /// Packs three conditions into one sentence: the date is a month end, that month is the
        /// previous or the current one, and the date is later than the last accrue date.
        /// </summary>
        public const string MonthValidSelectionMessage = "Accrue date must be last day of previous month or current month and it must be greater than last accrue date.";

        /// <summary>
        /// Same three conditions as MonthValidSelectionMessage, widened to a fleet: the last accrue
        /// date to beat is the latest one across every company in the selected fleet.
        /// </summary>
        public const string FleetAccrualMonthValidSelectionMessage = "Accrue date must be last day of previous month or current month and it must be greater than last accrue date of all companies under selected fleet.";

        /// <summary>
        /// Single-company form of the rule that FleetAccrualDateGreaterThanMessage states for a
        /// whole fleet.
        /// </summary>
        public const string DateGreaterThanMessage = "Date must be greater than last accrual date.";

        /// <summary>
        /// Fleet form of DateGreaterThanMessage. The date must beat each company's last accrual, so
        /// the latest of those dates is the one that decides.
        /// </summary>
        public const string FleetAccrualDateGreaterThanMessage = "Accrue Date must be greater than last accrual date of all companies under selected fleet.";

        /// <summary>
        /// Names a different lower bound from the accrual-date messages above, the general ledger
        /// cut off date. A date can pass one bound and still fail this one.
        /// </summary>
        public const string DateGreaterThanGeneralLedgerCutOffDateMessage = "The date must be greater than general ledger cut off date.";

        /// <summary>
        /// Fleet form of the cut-off rule: the date must be after the cut-off date of all companies
        /// under the fleet, not just one of them.
        /// </summary>
        public const string FleetAccrualGeneralLedgerCutOffDateMessage = "Accrue date must be greater than general ledger cut-off date of all companies under selected fleet.";

        /// <summary>
        /// Has no slot, so it can be shown directly without string.Format.
        /// </summary>
        public const string AccrualDateMissing = "Accrual Date is missing.";

        /// <summary>
        /// States a once-per-month limit for a single company. FleetCoyAccrueMoreThanOnce covers
        /// the case where only some companies in a fleet have already accrued.
        /// </summary>
        public const string AccrueMoreThanOnce = "User cannot accrue orders more than once in same month.";

        /// <summary>
        /// Worded for a partial clash: it says "some of" the accounting companies, so it fits a
        /// fleet where at least one company but not necessarily all has accrued this month.
        /// </summary>
        public const string FleetCoyAccrueMoreThanOnce = "Accrual is done in same month for some of the accounting companies.";

        #endregion

        #region Infragistics

        /// <summary>
        /// The text offers two search routes: a batch number alone, or both a from date and a to
        /// date. A single date on its own fits neither route.
        /// </summary>
        public const string FromDateToDateBatchNumberRequired = "Please provide either 'Batch No' or 'From Date' and 'To Date' to search records.";

        #endregion

        #region Account Rolling

        /// <summary>
        /// Short required-field text for the rolling screen, in the same "X is missing." pattern
        /// used across this class.
        /// </summary>
        public const string RollCompanyRequired = "Company is missing.";

        #endregion

        #region Fx Vessel Revaluation

        /// <summary>
        /// Required-field text for the revaluation date, following the "X is missing." pattern.
        /// </summary>
        public const string RevaluationDateIsMissing = "Revaluation date is missing.";

        /// <summary>
        /// Not a sentence but a single word with no spaces, so it reads as a name to match against
        /// rather than a text to show. Changing it changes every match that uses this constant.
        /// </summary>
        public const string AccountMasterAttribute = "AccountMaster";

        #endregion

        #region Depreciation

        /// <summary>
        /// Depreciation required-field texts all follow the "X is missing." pattern, so a new field
        /// added here should keep that wording for consistency.
        /// </summary>
        public const string DepreciationRateIsMissing = "Depreciation rate is missing.";

        public const string DepreciationAmountIsMissing = "Depreciation amount is missing.";

        /// <summary>
        /// The name says non-zero but the text asks for greater than zero, so a negative quantity
        /// is also covered by this wording.
        /// </summary>
        public const string QuantityMustBeNonZero = "Quantity must be greater than zero.";

        public const string DepreciationTypeIsMissing = "Depreciation type is missing.";

        public const string VoyageGroupTypeIsMisssing = "Voyage group type is missing.";

        /// <summary>
        /// Holds "Yes", not "OK", although the name speaks of an OK button. It pairs with
        /// DialogCancelButtonContent, which holds "No", to label a two-choice dialog as a yes/no
        /// question.
        /// </summary>
        public const string DialogOkButtonContent = "Yes";

        /// <summary>
        /// Holds "No" for the negative choice. Keep it in step with DialogOkButtonContent so the
        /// two button labels still read as an answer pair.
        /// </summary>
        public const string DialogCancelButtonContent = "No";

        #endregion

        #region Account Maintenance

        /// <summary>
        /// Outcome text for a finished approval. It is paired with the question in
        /// ConfirmApprovalMessage, which is asked first.
        /// </summary>
        public const string ApprovedSuccessfulMessage = "Approved successfully.";

        /// <summary>
        /// The uniqueness scope in the text is one accounting company. The same short code under a
        /// different company is not covered by this wording.
        /// </summary>
        public const string ShortCodeAlreadyExistsMessage = "Short code already exists for another vessel in accounting company.";

        /// <summary>
        /// Built from four literals joined with +. Because every part is constant, the whole is
        /// still one constant expression. The spaces at the end of the first three parts keep the
        /// words apart once they are joined.
        /// </summary>
        public const string AddingMoreThanOneVesselToCompanyMessage = "Please be aware that the addition of multiple vessels " +
                "within an accounting company will be relevant only within ShipSure Accounts. Multi vessel functionality is not included within any other module " +
                "within ShipSure ie. Purchasing, Budgeting etc. Multiple vessels should only be added if ShipSure Accounts is the only module with a financial " +
                "impact that will be used for this accounting company.";

        /// <summary>
        /// Shown when the same vessel management is chosen a second time. NoVesselSelectedMessage
        /// covers the opposite case, where none is chosen at all.
        /// </summary>
        public const string VesselAlreadyExistsMessage = "Vessel management already selected.";

        public const string ValidationErrorMessage = "Please check for validation errors.";

        public const string NoVesselSelectedMessage = "Vessel management needs to be selected.";

        public const string CompanyCodeAlreadyExistsMessage = "Company code already exists.";

        /// <summary>
        /// The first management type selected acts as the reference; any later choice must match
        /// it, and this text covers a mismatch.
        /// </summary>
        public const string DifferentVesselManagementSelectedMessage = "Cannot select management type different from the first management type already selected.";

        /// <summary>
        /// A yes/no question, so it is meant for a confirmation dialog rather than a plain notice.
        /// </summary>
        public const string ConfirmApprovalMessage = "Are you sure you want to approve?";

        public const string ActivationSuccessfulMessage = "Activated successfully.";

        public const string AgreementEndSuccessfulMessage = "Agreement ended successfully.";

        #endregion

        #region Accounting Company

        /// <summary>
        /// Question text for a confirmation dialog. SubmittedSuccessfullyMessage is the matching
        /// outcome once the user agrees.
        /// </summary>
        public const string ConfirmSubmitionMessage = "Are you sure you want to Submit?";

        public const string BasicInfoSaveSuccessfulMessage = "Basic info saved successfully.";

        public const string SettingSaveSuccessfulMessage = "Settings Saved successfully.";

        public const string ContactsSaveSuccessfulMessage = "Contacts saved successfully.";

        /// <summary>
        /// One slot for the verb. Filled with Saved it reads "Users saved successfully."; filled
        /// with Removed it reads "Users removed successfully.".
        /// </summary>
        public const string UsersUpdateSuccessfulMessage = "Users {0} successfully.";

        /// <summary>
        /// Lower-case verb meant for the {0} slot of UsersUpdateSuccessfulMessage. A capital letter
        /// here would show up in the middle of a sentence.
        /// </summary>
        public const string Saved = "saved";

        public const string SepaCountriesSaved = "SEPA countries saved successfully.";

        /// <summary>
        /// Lower-case verb, the counterpart of Saved, for the same {0} slot in
        /// UsersUpdateSuccessfulMessage.
        /// </summary>
        public const string Removed = "removed";

        public const string UpdateFailed = "Failed to update users.";

        /// <summary>
        /// Failure text for the logo upload. The size and name limits the user must meet are worded
        /// separately in MaximumLogoSizeMessage, ZeroLogoSizeMessage and
        /// MaximumLogoFileNameMessage.
        /// </summary>
        public const string FailedUploadingLogoMessage = "Failed to upload logo.";

        public const string SubmittedSuccessfullyMessage = "Submitted successfully.";

        public const string LogoSelectionMessage = "Select a picture.";

        public const string InvalidFileMessage = "Invalid file selected.";

        /// <summary>
        /// Joined from two literals. The trailing space on the first keeps "year" and "should"
        /// apart in the single constant that results.
        /// </summary>
        public const string MinimumDateDifferenceMessage = "The difference between the start and end dates for financial year " +
            "should be 12 months always.";

        /// <summary>
        /// Rule for non-periodic currencies only: the effective date must fall on day 1 of its
        /// month.
        /// </summary>
        public const string EffectiveDateFirstDayMessage = "Effective date for non periodic currency has to be first day of the month.";

        public const string DeletingContactMessage = "Are you sure to delete selected contact?";

        public const string AdditionalContactAlreadyAddedMessage = "Additional contact already added.";

        public const string SepaCountryAlreadyAddedMessage = "Sepa country already added.";

        public const string UserAlreadyAddedMessage = "User already added.";

        /// <summary>
        /// Upper bound for the logo file, 50 KB. With ZeroLogoSizeMessage this gives an allowed
        /// size range of more than 0 bytes and at most 50 KB.
        /// </summary>
        public const string MaximumLogoSizeMessage = "Maximum logo size allowed is 50 KB.";

        /// <summary>
        /// Lower bound for the logo file: a 0-byte file falls under this text, while a 1-byte file
        /// does not.
        /// </summary>
        public const string ZeroLogoSizeMessage = "Logo file size has to be greater than zero byte.";

        /// <summary>
        /// The limit counts the extension. "logo.png" is 8 characters, and a 27-character base name
        /// plus ".png" makes 31, which exceeds 30.
        /// </summary>
        public const string MaximumLogoFileNameMessage = "Maximum logo file name length (with file extension) allowed is 30.";

        #endregion

        #region Forex Rate

        /// <summary>
        /// States the 5% figure as fixed text. The same figure appears in
        /// ApproveCurrencyVarianceGreaterThanLimitMessage and
        /// RoundedBudgetVarianceGreaterLimitMessage, so a new limit means editing all three texts.
        /// </summary>
        public const string VarianceGreaterThanLimitMessage = "The variance is greater than 5%.";

        /// <summary>
        /// A rule about the base currency: its rate must be exactly 1.
        /// </summary>
        public const string CurrencyRateOfUSD = "Currency Rate of USD Dollar Should be 1.";

        public const string RateAddedMessage = "Rate added succesfully.";

        public const string RateSavedMessage = "Rate saved succesfully.";

        /// <summary>
        /// The second literal opens with an escaped newline. Where the display honours line breaks,
        /// the question appears on its own line below the 2-month warning.
        /// </summary>
        public const string EffectiveDateGreaterThanAllowedLimitMessage = "The value of new effective date is greater than 2 months from last effective date." +
            "\nAre you sure you want to continue?";

        /// <summary>
        /// The second literal starts with a space, which separates the comma from "these" once the
        /// two parts are joined.
        /// </summary>
        public const string EffectiveDateLessThanCurrentDateMessage = "The value of selected effective date is less than current effective date of some currencies," +
            " these won't be available for editing.";

        /// <summary>
        /// The wording rejects zero as well as negatives, so only a rate strictly above 0 avoids
        /// it.
        /// </summary>
        public const string RateCanNotBeZeroMessage = "Currency Rate cannot be less then or equal to Zero.";

        public const string MinimumDateMessage = "Date cannot be less then minimum date 01/01/1901.";

        /// <summary>
        /// Stricter than EffectiveDateLessThanCurrentDateMessage: here an equal date is also
        /// refused, not only an earlier one.
        /// </summary>
        public const string EffecteiveDateLessThenCurrentEffectiveDate = "Effective Date cannot be less than or equal to current effective date.";

        /// <summary>
        /// Batch outcome pair with BatchUpdateCurrencyRateFailedMessage; one or the other reports
        /// the end of a whole batch, not of a single rate.
        /// </summary>
        public const string BatchUpdateCurrencyRateSuccessfulMessage = "The rates are updated successfully.";

        public const string BatchUpdateCurrencyRateFailedMessage = "The Rates updation failed.";

        public const string AuthorisationLimitSuccessfulMessage = "The authorisation limits updated successfully.";

        public const string AuthorisationLimitFailedMessage = "The authorisation limit updation failed.";

        /// <summary>
        /// Worded for the order of approvals: a pending approval at an earlier effective date
        /// blocks approving a later one.
        /// </summary>
        public const string SelectLowerDateForApprovalMessage = "Approvals pending for Effective Date prior to selected Effective Date.";

        /// <summary>
        /// Covers an empty selection, where zero effective dates are marked for approval.
        /// </summary>
        public const string SelectAtleastOneForApprovalMessage = "Select at least one effective date for approval.";

        /// <summary>
        /// {0} takes the file name. With report.pdf it reads "File report.pdf is greater than 2
        /// MB.".
        /// </summary>
        public const string FileIsLargeMultipleMessage = "File {0} is greater than 2 MB.";

        /// <summary>
        /// One slot for the file name, in the same form as FileIsLargeMultipleMessage, so a list of
        /// per-file texts reads alike.
        /// </summary>
        public const string FileNotCorrectMultipleMessage = "File {0} is not a acceptable type.";

        /// <summary>
        /// Covers the empty-file case for a named file: {0} is the file name, giving for example
        /// "File a.txt is a 0 byte file.".
        /// </summary>
        public const string FileIs0SizeMultipleMessage = "File {0} is a 0 byte file.";

        #endregion

        #region Documents

        public const string DocumentSaveSuccessMessage = "Document saved successfully.";

        public const string DocumentSaveFailureMessage = "Could not save document.";

        public const string DocumentDeleteSuccessMessage = "Document deleted successfully.";

        public const string DocumentDeleteFailureMessage = "Could not delete document.";

        /// <summary>
        /// A question for a confirmation dialog. DocumentDeleteSuccessMessage and
        /// DocumentDeleteFailureMessage report the outcome once the user agrees.
        /// </summary>
        public const string DocumentDeleteConfirmationMessage = "Are you sure you want to delete this attachment?";

        #endregion

        #region notifications and administration       
        
        /// <summary>
        /// Covers a recipient record that exists but has no email address, as distinct from
        /// RecipientRequired, where no recipient is chosen.
        /// </summary>
        public const string RecipientWithOutEmail = "Selected recipient does not contain email address.";

        /// <summary>
        /// A notice and a question in one text. The question is the last sentence, so a yes answer
        /// means going ahead with the logo override.
        /// </summary>
        public const string AccountingCompanyLogoChangeMessage = "Please insert logo only if you wish to override the default logo used in reporting. Are you sure you want to continue?";
        
        #endregion

        #region Deativation Date

        /// <summary>
        /// Sets an order of dates: the deactivation date must come after the agreement or
        /// management end date.
        /// </summary>
        public const string DeactivationAgreementEndDatesInvalidMessage = "Deactivation date should be greater than agreement / management end date.";

        /// <summary>
        /// Sets an order of dates: the deactivation date must come after the coy end date.
        /// </summary>
        public const string DeactivationCoyEndDateInvalidMessage = "Deactivation date should be greater than coy end date.";

        /// <summary>
        /// Here equality is allowed: the running cost end date may equal the agreement end date but
        /// not pass it.
        /// </summary>
        public const string RunningCostEndAgreementEndDatesInvalidMessage = "Running cost end date cannot be after Agreement end date.";

        /// <summary>
        /// Together with the deactivation messages above, this places deactivation on or after the
        /// running cost end date, and after the agreement and coy end dates.
        /// </summary>
        public const string DeactivationEndDateInValid = "Deactivation date cannot be before running cost end date.";

        /// <summary>
        /// Shown while an edit is open. It asks the user to save or cancel first, so no other
        /// action starts with unsaved changes.
        /// </summary>
        public const string CannotPerformAccountingCompanyActionMessage = "Please save or cancel before performing any action.";

        public const string UnknownExeptionOccuredMessage = "An unknown exception occurred!";

        /// <summary>
        /// Importing requires an effective date first; the text names the field in quotes exactly
        /// as the screen label reads.
        /// </summary>
        public const string EnterEffectiveDateForImportMessage = "Please enter 'Effective date' for Importing data from excel";

        /// <summary>
        /// Precondition text for approval: basic info must be selected before an approval proceeds.
        /// </summary>
        public const string BasicInfoSelection = "Please select basic info before approval.";
        #endregion

        #region Accounting Company Agreement End Date

        /// <summary>
        /// {0} takes the management start date in whatever text the caller supplies. A DateTime
        /// passed directly is printed with the current culture's default date and time pattern.
        /// </summary>
        public const string AgreementEndDateMaxManagementDateMessage = "Agreement end date has to be after management start date {0}.";

        /// <summary>
        /// Same one-slot form as AgreementEndDateMaxManagementDateMessage, with {0} taking the coy
        /// start date.
        /// </summary>
        public const string MaxCoyEndDateMessage = "Coy end date has to be after coy start date {0}.";

        /// <summary>
        /// The mandatory-date texts here follow an "X is mandatory." pattern, unlike the "X is
        /// missing." pattern used elsewhere in this class.
        /// </summary>
        public const string CoyEndDateMandatory = "Coy End Date is mandatory.";

        public const string AgreementEndDateMandatory = "Agreement End Date is mandatory.";

        public const string DeactivationDateMandatory = "Deactivation date is mandatory.";

        public const string RCDateMandatory = "RC Date is mandatory.";

        /// <summary>
        /// {0} takes the RC start date; the end date must be after it, so an equal date also falls
        /// under this text.
        /// </summary>
        public const string RCEndDateMaxRCDateMessage = "RC end date has to be after RC start date {0}.";

        /// <summary>
        /// The lower bound for the effective date is the last approved date; an equal date is not
        /// covered by this wording.
        /// </summary>
        public const string EffectiveDateBelowMinimumErrorMessage = "Effective date can not be smaller than last approved date.";

        /// <summary>
        /// Hard upper bound: more than 7 days after today is refused.
        /// </summary>
        public const string EffectiveDateOverThresholdErrorMessage = "Effective date can not be greater than 7 days from current date.";

        /// <summary>
        /// Soft band below the 7-day limit. A date 5 days ahead gets only this notice, one 8 days
        /// ahead gets EffectiveDateOverThresholdErrorMessage, and one 1 day ahead gets neither.
        /// </summary>
        public const string EffectiveDateFutureButUnderThresholdMessage = "Effective date is greater than 2 days from current date.";

        public const string VesselIsMandatory = "Vessel is mandatory.";

        /// <summary>
        /// Names two labels for one field, auxiliary code and short name, separated by a slash.
        /// </summary>
        public const string VesselAuxCodeIsMandatory = "Vessel auxiliary code / Short name is mandatory.";

        /// <summary>
        /// Start-date counterpart of the RC date checks.
        /// RCStartManagementStartDatesValidationMessage adds the rule that this date may not
        /// precede the management start date.
        /// </summary>
        public const string RunningCostStartDateIsMandatory = "Running cost start date is mandatory.";

        #endregion

        #region Execl Import

        /// <summary>
        /// General read failure. ImproperDataInExcel covers a file that opens but whose layout does
        /// not match the template.
        /// </summary>
        public const string ErrorInReadingExcelFile = "Error in reading excel file.";

        public const string ImproperDataInExcel = "Format of import file is incorrect. Please refer template.";

        /// <summary>
        /// {0} takes a currency code. The text says the last row of each duplicated currency was
        /// kept, so rows for EUR at 1.1 and then 1.2 leave 1.2. One escaped newline puts the
        /// instructions on a second line.
        /// </summary>
        public const string DuplicateCurrencyInExcel = "Duplicate records for currency {0} were found in the spreadsheet and the last row of the relevant currency " +
                       "group has been uploaded.\nPlease click on Cancel to review the spreadsheet or review on screen to confirm that correct rate has been uploaded or" +
                       " to modify and click on Next.";

        /// <summary>
        /// Fixed short text with no slot. It covers a file that is blank or empty at the start.
        /// </summary>
        public const string ExcelBlankOrEmptyStart = "File is incorrect.";

        #endregion

        #region Vessel Management

        /// <summary>
        /// Minimum of 3 characters: "AB" falls under this text and "ABC" does not.
        /// </summary>
        public const string VesselManagementShortCodeMinimumLengthMessage = "Vessel management short code has to be minimum 3 characters.";

        /// <summary>
        /// An editable grid row still being edited must be committed first, so the saved data
        /// includes it.
        /// </summary>
        public const string VesselEditableGridRowNotCommitted = "Commit vessel row before save.";

        #endregion

        /// <summary>
        /// Covers a duplicate across two lists, the key contact and the additional contacts, unlike
        /// AdditionalContactAlreadyAddedMessage, which is about one list.
        /// </summary>
        public const string AdditionalContactAlreadyAddedAsKeyContactMessage = "Additional secondary contact already added as key contact.";

        public const string DescriptionMissingMessage = "Description is missing.";

        public const string ItemDescriptionMissingMessage = "Item description is missing.";

        public const string RemoveConfirmMessage = "Are you sure you want to remove selected item?";

        /// <summary>
        /// {0} is followed by a full stop. An argument "Access denied" gives "File cannot be
        /// opened. Access denied.", and an argument that already ends in a full stop yields two.
        /// </summary>
        public const string CannotOpenFile = "File cannot be opened. {0}.";

        public const string UserNameMissingMessage = "Name is missing.";

        public const string CountryMissingMessage = "Country is missing.";

        public const string NoDetailsFound = "No details found.";

        /// <summary>
        /// Removing the company logo is not final: the text says the default logo takes over in
        /// reporting.
        /// </summary>
        public const string RemoveLogoConfirmationMessage = "If you remove company logo, default logo will be used in reporting. Are you sure you want to continue?";

        /// <summary>
        /// Unlike RemoveLogoConfirmationMessage, this removal is permanent and mentions no default.
        /// </summary>
        public const string RemoveFundRequestLogoConfirmationMessage = "Logo will be removed permanently. Are you sure you want to continue?";

        public const string CategoryNameRequired = "Category name is missing.";

        public const string CategorySavedSuccessfully = "Category saved successfully.";

        public const string ContractCompanyRequired = "Contract company is missing.";

        /// <summary>
        /// Range rule of one year. The two date fields are linked, so moving the from date moves
        /// the to date; ToDateAlertMessage covers the reverse.
        /// </summary>
        public const string FromDateAlertMessage = "Requests can be searched within range of one year. Changing 'From date' will affect 'To date'. Are you sure you want to continue?";

        public const string ToDateAlertMessage = "Requests can be searched within range of one year. Changing 'To date' will affect 'From date'. Are you sure you want to continue?";

        /// <summary>
        /// Strict order: an equal from and to date also falls under this text.
        /// FromDateLessThanEqualsToDateMessage is the variant that allows equality.
        /// </summary>
        public const string FromDateLessThanToDateMessage = "From date should be less than to date.";

        /// <summary>
        /// Same strict order as FromDateLessThanToDateMessage, worded from the to-date side.
        /// </summary>
        public const string ToDateLessThanFromDateMessage = "To date should be greater than from date.";

        /// <summary>
        /// Lenient variant: from and to on the same day passes, and only a from date after the to
        /// date is covered.
        /// </summary>
        public const string FromDateLessThanEqualsToDateMessage = "From date should be equal to or less than to date.";

        public const string AccountIsMissing = "Account is missing";

        /// <summary>
        /// {0} sits in single quotes, so a chart named Main reads "Operating Chart 'Main' saved
        /// successfully.".
        /// </summary>
        public const string ChartHeaderAddedSuccessfullyMessage = "Operating Chart '{0}' saved successfully.";

        public const string AccountingCompanyAuxFlag = "Aux Flags saved successfully.";

        /// <summary>
        /// Same quoted one-slot form as ChartHeaderAddedSuccessfullyMessage, for client charts.
        /// </summary>
        public const string ClientChartHeaderAddedSuccessfullyMessage = "Client Chart '{0}' saved successfully.";

        /// <summary>
        /// Same quoted one-slot form, worded for an updated chart header.
        /// </summary>
        public const string ChartHeaderUpdatedSuccessfullyMessage = "Chart header '{0}' saved successfully.";

        public const string AccountCodeMissing = "Account code is missing.";

        public const string AccountDescriptionMissing = "Account description is missing.";

        public const string PSTypeMissing = "P/S type is missing.";

        public const string AccountTypeMissing = "Account type is missing.";

        public const string CurrencyTypeMissing = "Currency type is missing.";

        public const string CurrencyMissing = "Currency is missing.";

        /// <summary>
        /// Required-field text for the field the screen labels as the EvraTo type.
        /// </summary>
        public const string AccUsedByEvraToMissing = "EvraTo type is missing.";

        public const string VesselTypeMissing = "Vessel type is missing.";

        public const string AccountAddedSuccessfullyMessage = "Account saved to account library successfully.";

        public const string AccountRequestSaveSuccessfulMessage = "Account request saved successfully.";

        public const string AccountRequestSaveFailedMessage = "Account request save failed.";
        
        /// <summary>
        /// Same linked one-year range as FromDateAlertMessage, written for account requests with "1
        /// year" in digits.
        /// </summary>
        public const string FromDateAccRequestAlertMessage = "Account requests can be searched within range of 1 year. Changing 'From date' will affect 'To date'. Are you sure you want to continue?";

        /// <summary>
        /// Reverse direction of FromDateAccRequestAlertMessage: changing the to date moves the from
        /// date.
        /// </summary>
        public const string ToDateAccRequestAlertMessage = "Account requests can be searched within range of 1 year. Changing 'To date' will affect 'From date'. Are you sure you want to continue?";

        public const string SummaryAccountSavedSuccessfullyMessage = "Summary account saved successfully.";

        public const string PostingAccountSavedSuccessfullyMessage = "Posting account saved successfully.";

        public const string RootAccountSavedSuccessfullyMessage = "Root account saved successfully.";

        public const string RejectReasonMissing = "Reason is missing.";

        public const string RejectAccountRequestFailed = "Reject account request failed.";

        public const string RejectAccountRequestSuccessfully = "Account request rejected successfully.";

        /// <summary>
        /// {0} sits in single quotes: a chart named Main gives "Account mapping for chart 'Main'".
        /// </summary>
        public const string ChartExportHeaderName= "Account mapping for chart '{0}'";
        /// <summary>
        /// Four slots with a space after {0}. string.Format with "X", 1, 2, 3 gives
        /// "Chart_Mapping_X 1-2-3", and fewer than four arguments throws FormatException. There is
        /// no extension in the text.
        /// </summary>
        public const string ChartMappingFileName = "Chart_Mapping_{0} {1}-{2}-{3}";

        /// <summary>
        /// A bare name with no spaces, used as a template name, not as text to show.
        /// PeriodicCurrencyTemplate is its counterpart.
        /// </summary>
        public const string AllCurrencyTemplate = "AllCurrencyTemplate";

        public const string PeriodicCurrencyTemplate = "PeriodicCurrencyTemplate";

        public const string RequestedForChartMissing = "Requested for chart is missing.";

        public const string DeleteOperatingChartFailed = "Delete operating chart failed.";

        public const string DeleteOperatingChartSuccessful = "Operating chart deleted successfully.";

        /// <summary>
        /// Kept in identifier order, so index n holds Identifier "n". Identifiers are strings, so a
        /// match needs "5", not the number 5. Texts 1, 2 and 4 each name one use (budget, account
        /// request, accounting company); 3, 5, 6 and 7 name the uses whose identifiers add up to
        /// them, for example 6 = 4 + 2, accounting company and account request. The reference is
        /// readonly, but List&lt;T&gt; and its entries are not, so any change is seen by every
        /// later reader.
        /// </summary>
        public static readonly List<Lookup> DeleteChartResults = new List<Lookup>() { new Lookup() { Identifier = "0", Description = "Are you sure you want to delete selected operating chart?" },

            new Lookup() { Identifier = "1", Description = "Budget is created for this chart.\nAre you sure you want to delete selected operating chart?" },

            new Lookup() { Identifier = "2", Description = "Account request has been raised for this chart.\nAre you sure you want to delete selected operating chart?" },

            new Lookup() { Identifier = "3", Description = "Chart is being used for account request and for budget.\nAre you sure you want to delete selected operating chart?" },

            new Lookup() { Identifier = "4", Description = "Chart is being used by some accounting company.\nAre you sure you want to delete selected operating chart?" },

            new Lookup() { Identifier = "5", Description = "Chart is being used by accounting company, and budget.\nAre you sure you want to delete selected operating chart?" },

            new Lookup() { Identifier = "6", Description = "Chart is being used by accounting company and for account request.\nAre you sure you want to delete selected operating chart?" },

            new Lookup() { Identifier = "7", Description = "Chart is being used by accounting company, for account request and for budget.\nAre you sure you want to delete selected operating chart?" }
        };

        /// <summary>
        /// Removes an account from a chart only. AccountDeletedFromChartMessage is the matching
        /// outcome text.
        /// </summary>
        public const string DeleteAccountFromChart = "Are you sure you want to delete selected account from Chart?";

        /// <summary>
        /// Worded as unmapping, not deleting; MappedBankAccountDeletedMessage reports the outcome
        /// in the same terms.
        /// </summary>
        public const string DeleteMappedBankAccount = "Are you sure you want to unmap selected bank account from the list?";

        public const string FromDateMissing = "From date is missing.";

        public const string ToDateMissing = "To date is missing.";

        public const string ReportDateMissing = "Report date is missing.";

        public const string AsAtDateMissing = "As at date is missing.";

        /// <summary>
        /// Ledger report bound: the from date must lie inside the financial year.
        /// ClientAccountsLedgerToDateMessage states the same for the to date.
        /// </summary>
        public const string ClientAccountsLedgerFromDateMessage = "Report from date is outside financial year";
        
        public const string ClientAccountsLedgerToDateMessage = "Report to date is outside financial year";

        /// <summary>
        /// Variant of the to-date check aimed at the previous financial year instead of the current
        /// one.
        /// </summary>
        public const string PreviousFinYearAccLedgerMessage = "Report to date is outside previous financial year";

        public const string AuxiliaryOneIsMissingMessage = "Auxiliary 1 is missing.";

        public const string AccountDeletedFromChartMessage = "Account successfully deleted from chart.";

        public const string MappedBankAccountDeletedMessage = "Bank account unmapped successfully.";

        #region Master chart
        /// <summary>
        /// A question for a confirmation dialog. DeleteMasterChartFailed and
        /// DeleteMasterChartSuccessful report the two outcomes.
        /// </summary>
        public const string DeleteMasterChartResults = "Are you sure you want to delete selected Master chart?";

        public const string DeleteMasterChartFailed = "Delete Master chart failed.";

        public const string DeleteMasterChartSuccessful = "Master chart deleted successfully.";

        /// <summary>
        /// The chart-master required fields come in pairs for each segment (cargo, leisure,
        /// offshore, entity): the segment itself and its operating chart.
        /// </summary>
        public const string CargoChartMasterMissing = "Cargo is missing.";

        public const string CargoOperatingChartMasterMissing = "Cargo operating chart is missing.";

        public const string LeisureChartMasterMissing = "Leisure is missing.";

        public const string LeisureOperatingChartMasterMissing = "Leisure operating chart is missing.";

        public const string OffshoreChartMasterMissing = "Offshore is missing.";

        public const string OffshoreOperatingChartMasterMissing = "Offshore operating chart is missing.";

        public const string EntityChartMasterMissing = "Entity is missing.";

        public const string EntityOperatingChartMasterMissing = "Entity operating chart is missing.";

        public const string ClientChartAlreadyAdded = "Client chart has been already added.";

        /// <summary>
        /// Selection rule for the account tree: the root level is refused here, and
        /// SummaryMasterCannotBeSelected refuses the summary level.
        /// </summary>
        public const string RootCannotBeSelected = "Root level account cannot be selected.";

        public const string SummaryMasterCannotBeSelected = "Summary account cannot be selected.";

        public const string RootCannotBeDeleted = "Root level account cannot be deleted.";

        /// <summary>
        /// {0} takes the summary account, shown in single quotes. Deletion is blocked while that
        /// account has at least one active child.
        /// </summary>
        public const string SummaryAccountCannotBeDeleted = "Summary account '{0}' has active child account(s) so cannot be deleted.";

        public const string MasterChartAdded = "Master Chart saved successfully.";

        public const string MessageRequired = "Message is mandatory.";

        public const string TitleRequired = "Title is mandatory.";

        public const string YearRequired = "Year is mandatory.";

        public const string RecipientRequired = "Recipient is mandatory.";

        public const string CategoryRequired = "Category is mandatory.";

        public const string UserRequired = "User is mandatory.";

        /// <summary>
        /// Generic text for a rejected address; it gives no reason, so the same text serves every
        /// failed email check.
        /// </summary>
        public const string InvalidEmail = "Entered email address is invalid.";
        #endregion

        #region Drag and Drop

        public const string DragErrorCannotSave = "Error on save, could not perform drag operation.";

        #endregion

        /// <summary>
        /// A question, so it is meant for a confirmation dialog. A yes answer means the save goes
        /// ahead despite the active mapping.
        /// </summary>
        public const string ConfirmSaveMasterChartDetail = "Master chart account contains active mapping account. Would you like to save?";

        public const string MasterSummaryAccountWithChildernAccount = "Summary account has active child accounts.";

        public const string CrewReportGenerationFailedErrorMessage = "Could not generate report.";

        /// <summary>
        /// Reports a failure to send the request, not a failure of the report itself, which is
        /// processed later.
        /// </summary>
        public const string InterCompanySettlementReportRequestFailedSentForProcessing = "Inter company settlement report request failed to sent for processing.";

        public const string DataExtractReportRequestFailedSentForProcessing = "Data extract report request failed to sent for processing.";

        public const string AccountDeletedFromMasterChartMessage = "Account successfully deleted from master chart.";

        public const string InvalidAccountEditConfirmMessage = "This account is currently inactive in this chart. Do you want to activate it again?";

        public const string DepreciationChangeAccountIsMissing = "Depreciation charge account is missing";

        public const string AccumDepreciationAccountIsMissing = "Accum depreciation account is missing";

        public const string MapAtleastOneAccountMessage = "Map at least one account.";

        public const string ClientChartDetailSucsessMessage = "Client chart details saved successfully.";

        public const string ClientChartIsMissing = "Client chart is missing";

        /// <summary>
        /// States 50 as the mapping limit, so 50 accounts are allowed and the 51st falls under this
        /// text.
        /// </summary>
        public const string CanNotMapAccountsMoreThan50 = "Cannot map accounts more than 50.";

        public const string BankDetailsSavedSuccessfully = "Bank details saved successfully.";

        /// <summary>
        /// Precondition text: closing the ledger depends on the report status being "final issued".
        /// </summary>
        public const string UpdateReportToFinalIssued = "You can close ledger only if report status is final issued.";

        public const string RollClearAccountIsMissing = "Roll and Clear Transfer account is missing";

        public const string AuxiliariesSavedSuccessfully = "Auxiliaries saved successfully.";

        /// <summary>
        /// Blocks edits to an inactive chart. Its text has no space after "Chart.", so it shows as
        /// "Inactive Chart.Data cannot be changed.".
        /// </summary>
        public const string DataCannotBeChangedForInactiveChart = "Inactive Chart.Data cannot be changed.";

        public const string AccountCodeMustBeNumeric = "Account Code must be numeric.";

        /// <summary>
        /// {0} takes the company. With ABC it asks "Are you sure you want to Roll and Clear company
        /// ABC?".
        /// </summary>
        public const string ConfirmCommitMessage = "Are you sure you want to Roll and Clear company {0}?";

        /// <summary>
        /// Outcome text after ConfirmCommitMessage. {0} is the same company, giving "Roll and Clear
        /// has successfully completed for ABC.".
        /// </summary>
        public const string RollAndClearCompletedSuccessfully = "Roll and Clear has successfully completed for {0}.";

        public const string GeneralLedgerClosedSuccessfully = "General Ledger closed successfully.";

        public const string PeriodClosedSuccessfully = "Period closed successfully.";

        public const string PeriodOpenedSuccessfully = "Period opened successfully.";
        public const string PurchaseLedgerClosedSuccessfully = "Purchase Ledger closed successfully.";

        public const string SalesLedgerClosedSuccessfully = "Sales Ledger closed successfully.";

        public const string AgentsLedgerClosedSuccessfully = "Agents Ledger closed successfully.";

        public const string GeneralLedgerOpenedSuccessfully = "General Ledger opened successfully.";

        public const string PurchaseLedgerOpenedSuccessfully = "Purchase Ledger opened successfully.";

        public const string AgentsLedgerOpenedSuccessfully = "Agents Ledger opened successfully.";

        public const string SalesLedgerOpenedSuccessfully = "Sales Ledger opened successfully.";

        public const string ReportStatusUpdateSuccessfully = "Report status updated successfully.";

        /// <summary>
        /// Batch searches use a 30-day range. Changing the from date moves the to date, and
        /// ToDateBatchAlertMessage covers the reverse.
        /// </summary>
        public const string FromDateBatchAlertMessage = "Batch requests can be searched within range of 30 days. Changing 'From date' will affect 'To date'. Are you sure you want to continue?";

        public const string ToDateBatchAlertMessage = "Batch requests can be searched within range of 30 days. Changing 'To date' will affect 'From date'. Are you sure you want to continue?";
        
        /// <summary>
        /// The name says 90 days but the user sees "3 months". Only the text reaches the screen, so
        /// that wording is what users are told.
        /// </summary>
        public const string FromDateBatchAlertMessage90Days = "Batch requests can be searched within range of 3 months. Changing 'From date' will affect 'To date'. Are you sure you want to continue?";

        /// <summary>
        /// Reverse direction of FromDateBatchAlertMessage90Days, with the same "3 months" wording.
        /// </summary>
        public const string ToDateBatchAlertMessage90Days = "Batch requests can be searched within range of 3 months. Changing 'To date' will affect 'From date'. Are you sure you want to continue?";

        public const string CoyManagementStartDateMissing = "Coy start date is missing.";

        /// <summary>
        /// Order rule between two dates: the accrual date must be strictly earlier than the last
        /// invoice date.
        /// </summary>
        public const string ValidSearchDate = "Accrual Date must be less than last invoice date";

        public const string DeleteReportDetails = "Are you sure you want to delete selected report?";

        public const string ReportDetailsDeletedSuccessfully = "Report definition deleted successfully.";

        public const string ReportDetailsDeletedUnsuccessfully = "Report definition not deleted.";

        /// <summary>
        /// Mapping and unmapping share one outcome text, so it reads correctly for either direction
        /// or a mix of both.
        /// </summary>
        public const string VesselMapUnmapSuccessfully = "Vessel(s) Mapped/Unmapped successfully.";

        public const string CouldNotMapVessel = "Could not map Vessel(s) .";

        public const string CouldNotMapFleet = "Could not map Fleet(s) .";

        public const string FleetMapUnmapSuccessfully = "Fleet(s) Mapped/Unmapped successfully.";

        /// <summary>
        /// Two slots joined by an underscore, for example "Currency History Rates A_B"; there is no
        /// extension.
        /// </summary>
        public const string CurrencyHistoryRatesFileName = "Currency History Rates {0}_{1}";

        public const string ReportDefinitionSavedSuccessfully = "Report definition saved successfully.";
        
        public const string UnableToSaveReportDefinition = "Unable to save report definition.";
        
        /// <summary>
        /// Partial-success text: some fleets may be mapped while others are skipped, so it can
        /// follow a save that did not fully fail.
        /// </summary>
        public const string ErrorDifferentChart = "Some Fleet(s) were not mapped because their Vessels have different Chart.";

        /// <summary>
        /// The account code ZP is named in the text, so the rule it reports is tied to that one
        /// code.
        /// </summary>
        public const string InvoiceWithAccountZPCanNotBeSelected = "Invoice with account ZP can not be selected.";

        /// <summary>
        /// {0} takes the account list as one string. Joining "A1" and "B2" with ", " first gives
        /// "Accounts A1, B2 used for invoices are not available in Chart".
        /// </summary>
        public const string AccountsAreNotAvailableInChart = "Accounts {0} used for invoices are not available in Chart";

        /// <summary>
        /// {0} names what lacks a control account, for example a company or supplier type passed as
        /// text.
        /// </summary>
        public const string ControlAccountNotAvailableMessage = "The control account is not available for {0}.";

        /// <summary>
        /// {0} takes the order number, shown without quotes.
        /// </summary>
        public const string AccountsForOrderAreNotAvailableInChart = "The accounts for order {0} are not available in chart.";

        public const string SearchParameterAreChangedSearchAgain = "Search parameter are changed, please search again .";

        public const string AccountingCompanyMessage = "Accouting company id is missing";

        public const string VesselNameIsMissing = "Vessel name is missing.";

        public const string ToAccountIdMissing = "To account id is missing.";

        public const string DateIsMissing = "Date is missing.";

        public const string ReportTypeMessage = "Report type is missing.";

        public const string CustomerMissingMessage = "Customer is missing.";

        public const string SupplierTypeMissingMessage = "Supplier type is missing";

        /// <summary>
        /// Two literals; the second opens with an escaped newline, so the question sits on its own
        /// line below the end-of-month notice.
        /// </summary>
        public const string InvoiceCantBePostedConfirmation = "As you are posting the accruals before the End of Month date please note that certain invoices will not be able to be posted until after the EOM date." +
                       "\nAre you sure you want to continue?";

        /// <summary>
        /// The counterpart question when posting is not restricted: accruing posts the selected PO
        /// and invoices to the ledger directly.
        /// </summary>
        public const string InvoiceCanBePostedConfirmation = "Are you sure you want to accrue selected PO & invoices as they will be posted to Ledger?";

        public const string InvoiceTypeIsMissing = "Select invoice type";

        public const string InprogressExchangeReval = "Cannot navigate In-Progress exchange revaluation batch.";

        public const string FleetIsMissing = "Fleet is missing.";

        /// <summary>
        /// Joined from two literals. The first ends with a space after "run." so the sentences stay
        /// apart; the report is refused when fleet members differ in chart.
        /// </summary>
        public const string FleetHavingMultipleChartsMessage = "This fleet has different Chart ID’s therefore report cannot be run. "
            + "Please modify Fleet membership to ensure they share the same chart of accounts.";

        /// <summary>
        /// Same two-part form as FleetHavingMultipleChartsMessage, for a mismatch in financial year
        /// start instead of chart.
        /// </summary>
        public const string FleetHavingDifferentFinancialStartYearMessage = "This fleet has different Financial year start date, therefore report cannot be run. "
            + "Please modify Fleet membership to ensure they share the same financial year start.";

        /// <summary>
        /// Covers an account range whose from account comes after its to account.
        /// </summary>
        public const string InvalidAccountCodeRangeMessage = "Sequence of From Account and To Account is invalid.";

        public const string ToAccountBlankMessage = "To account can not be blank.";

        public const string AuxiliaryMessage = "Auxiliary 2 can not be blank";

        public const string AreYouSureYouWantToCancelTheCurrentOperation = "Are you sure you want to cancel the current operation? Unsaved data will be lost.";

        public const string AreYouSureYouWantToSaveBankAccountDetails = "Are you sure you want to save bank account details?";

        /// <summary>
        /// Upper bound of 3 bank accounts: the third may be added, the fourth falls under this
        /// text. AtleastOneBankAccRequired sets the lower bound of 1.
        /// </summary>
        public const string MoreThanThreeBankAccountMessage = "Can not add more than 3 bank accounts.";

        public const string BankAccountMessage = "Bank account is missing.";

        public const string InvoiceAccruedSuccessfully = "Invoice accrued successfully";

        public const string DryRunSuccessful = "Dry run successful";

        public const string DryRunFailed = "Dry run failed";

        public const string AccrualFailed = "Invoice accrual failed";

        public const string InvalidDateSelectedMessage = "Invalid year selected";

        /// <summary>
        /// Upper bound for financial year selection: at most one year beyond the current one.
        /// </summary>
        public const string FinanancialYearSelctionValidation = "Financial year to be selected can only be one year ahead in future.";

        /// <summary>
        /// Picks the wording by count: any value other than 1 takes the plural. 3 gives "The
        /// variance of 3 Currencies selected for approval is greater than 5%.", 0 gives "0
        /// Currencies", and only 1 gives "1 Currency".
        /// </summary>
        public static string ApproveCurrencyVarianceGreaterThanLimitMessage(int count)
        {
            // count.ToString() uses the current culture, which for an int affects only how the
            // minus sign of a negative value is written.
            return ((count != 1) ? ("The variance of " + count.ToString() + " Currencies selected for approval is greater than 5%.") :
                ("The variance of " + count.ToString() + " Currency selected for approval is greater than 5%."));

        }

        /// <summary>
        /// Builds the overdue notice from a day count that is printed as given, with no change of
        /// sign, unlike InOverDueRangeMessage.
        /// </summary>
        public static string AlreadyOverDueMessage(int count)
        {
            // Only exactly 1 takes the singular. 1 gives "Overdue by 1 day." and 4 gives "Overdue
            // by 4 days.".
            return (count != 1) ? ("Overdue by " + count.ToString() + " days.") : ("Overdue by " + count.ToString() + " day.");
        }

        /// <summary>
        /// The count is negated before it is printed, so a date still ahead arrives as a negative
        /// number of days: -3 becomes "Due in 3 days.".
        /// </summary>
        public static string InOverDueRangeMessage(int count)
        {
            // Three outcomes, checked in order. 1 or -1 takes the singular, so -1 gives "Due in 1
            // day."; 0 gives "Due today" with no full stop; anything else takes the plural, so -5
            // gives "Due in 5 days.".
            return (count == 1 || count == -1) ? ("Due in " + ((-count).ToString()) + " day.") :
                ((count == 0) ? "Due today" : ("Due in " + ((-count).ToString()) + " days."));
        }

        /// <summary>
        /// Three slots joined by hyphens after an underscore: "A", "B", "C" give
        /// CompanyAccountPayableInvoice_A-B-C. There is no extension.
        /// </summary>
        public const string CompanyAccountPayableInvoiceFileName = "CompanyAccountPayableInvoice_{0}-{1}-{2}";

        /// <summary>
        /// Same three-slot form as CompanyAccountPayableInvoiceFileName, for receivable invoices.
        /// </summary>
        public const string CompanyAccountReceivableInvoiceFileName = "CompanyAccountReceivableInvoice_{0}-{1}-{2}";

        public const string ReportDefinitionNameRequired = "Report Definition Name is mandatory.";

        public const string ReportTypeRequired = "Report Type is mandatory.";

        /// <summary>
        /// Singular form of AccountsAlreadyExistInDefinitionConfirmation; pick this one when
        /// exactly one account is selected.
        /// </summary>
        public const string AccountAlreadyExistInDefinitionConfirmation = "Selected account already exists in current definition. Are you sure you want to continue?";

        public const string AccountsAlreadyExistInDefinitionConfirmation = "Selected account(s) already exist in current definition. Are you sure you want to continue?";

        /// <summary>
        /// Warns that changing the definition type clears the account lines, so a yes answer
        /// discards them.
        /// </summary>
        public const string ClearCurrentAccountLineConfirmation = "Selecting a new report definition type will clear the current account line/s. Are you sure you want to continue?";

        public const string ReportDefinitionTypeSelection = "Please select report definition type.";

        public const string AccountCodeRequired = "Account code is mandatory.";

        public const string FromAccountCodeRequired = "From Account code is mandatory.";

        public const string ToAccountCodeRequired = "To Account code is mandatory.";

        public const string AccountDescriptionRequired = "Account Description is mandatory.";

        public const string LevelRequired = "Level is mandatory.";

        /// <summary>
        /// Lower bound only: 0 and negatives fall under this text. LevelMustBeOneTwoOrThree narrows
        /// the allowed values to 1, 2 or 3.
        /// </summary>
        public const string LevelShouldBeGreaterThanZero = "Level should be greater than 0.";

        /// <summary>
        /// Allowed set of three values: 4 falls under this text, while 0 falls under both this text
        /// and LevelShouldBeGreaterThanZero.
        /// </summary>
        public const string LevelMustBeOneTwoOrThree = "Level must be 1,2 or 3.";

        public const string ReportWithSameNameAndTypeAlreadyExists = "Report with same name and type already exists.";

        public const string CurrentFinancialYearValidationMessage = "Report End-Date is outside financial year";

        public const string PreviousFinancialYearValidationMessage = "Report End-Date is outside previous financial year";

        /// <summary>
        /// Two slots, each in single quotes: {0} is the account being activated and {1} its
        /// inactive parent, which is activated along with it.
        /// </summary>
        public const string ActivatingParentAccounts = "Since this account '{0}' has parent account '{1}' which is inactive, we are activating the parent account too.";

        public const string HeaderSavedSuccessfully = "Fixed assets header saved successfully.";

        public const string HeaderSaveFailed = "Fixed assets header save failed.";

        public const string FixedAssetsSuccessfullyAddedToRegister = "Fixed asset successfully added to register.";

        /// <summary>
        /// A note, not an error: the default date at add-to-register time is the invoice's purchase
        /// date, and the text asks the user to change it to the last depreciation date.
        /// </summary>
        public const string FixedAssetsSuccessfullyAddedToRegisterNote = "Note that the default date while add to register is the initial purchase date of the invoice. This date should be changed to the date of last depreciation.";

        public const string FixedAssetAddToRegisterFailed = "Fixed asset add to register failed.";

        public const string DetailSavedSuccessfully = "Fixed asset detail saved successfully.";

        /// <summary>
        /// {0} is the voucher number and {1} what it was generated for. An escaped newline puts the
        /// voucher line below the saved notice.
        /// </summary>
        public const string AssetDetailSavedSuccessfullGLVoucherMessage = "Fixed asset detail saved successfully.\nVoucher number : {0} generated for {1}.";

        /// <summary>
        /// One slot for the voucher number; the voucher type is fixed in the text as Impairment.
        /// </summary>
        public const string AssetDetailSavedSuccessfullGLImpairementVoucherMessage = "Fixed asset detail saved successfully.\nVoucher number : {0} generated for Impairment.";

        /// <summary>
        /// Three slots across two voucher lines: {0} and {1} as in
        /// AssetDetailSavedSuccessfullGLVoucherMessage, and {2} the impairment voucher number, so
        /// three arguments are required.
        /// </summary>
        public const string AssetDetailSavedSuccessfullMessage = "Fixed asset detail saved successfully.\nVoucher number : {0} generated for {1}.\nVoucher number : {2} generated for Impairment.";

        public const string DetailSaveFailed = "Fixed asset detail save failed.";

        public const string SupplierIsMissing = "Supplier is missing.";

        public const string AssetDescriptionIsMissing = "Asset description is missing.";

        public const string ReportGeneratedSuccessfullyMessage = "Report generated successfully.";

        public const string DepreciationDateIsMissing = "Depreciation date is missing.";

        /// <summary>
        /// Three slots, in this order: the chosen date, the last depreciation date and the
        /// accounting company.
        /// </summary>
        public const string DepreciationDateIsEarlier = "The depreciation date {0} is earlier than the date of last depreciation {1} for accounting company {2}.";

        /// <summary>
        /// Same three slots and order as DepreciationDateIsEarlier, for the case where the two
        /// dates are equal.
        /// </summary>
        public const string DepreciationDateIsSame = "The depreciation date {0} is same as the date of last depreciation {1} for accounting company {2}.";

        /// <summary>
        /// One slot, for the accounting company. The date rule is the same month-end window as
        /// MonthValidSelectionMessage.
        /// </summary>
        public const string DepreciationMonthValidSelectionMessage = "Depreciation date must be last day of previous month or current month and it must be greater than last depreciation date for accounting company {0}.";

        /// <summary>
        /// Multi-company form of DepreciationMonthValidSelectionMessage with no slot. An escaped
        /// newline splits the two conditions.
        /// </summary>
        public const string DepreciationMonthMultiCoyValidMessage = "Depreciation date must be the last day of the previous month or current month,\n And it must be greater than the last depreciation date of all the selected accounting companies.";

        /// <summary>
        /// {0} takes the chosen depreciation date. The text covers both the equal and the earlier
        /// case across the selected companies.
        /// </summary>
        public const string DeprDateMultiCoyLastDepreciationMessage = "The depreciation date {0} is the same or earlier than the last depreciation date of some of the selected accounting companies.";

        public const string NoReportMessage = "No report to display";

        public const string SelectCompanyMessage = "Select company.";

        public const string SelectVesselMessage = "Select vessel.";

        /// <summary>
        /// The range may be at most one year; a pair of dates exactly one year apart is not covered
        /// by this wording.
        /// </summary>
        public const string LessThanOneYearMessage = "Selected From Date and To Date should not be more than one year";

        public const string RunningCostSuccessful = "Running cost recalculation successfully completed.";

        public const string RunningCostFailed ="Running cost recalculation failed.";

        public const string ReportDefDoesNotExists = "Please set up Report definition to run the running cost re-calculation.";

        public const string AccrualDatesUpdated = "Accrual Date(s) successfully updated.";

        public const string TaxCodeRequired = "Tax code is missing.";

        public const string TaxRateMissingMessage = "Tax rate is missing.";

        public const string ChartTypeIsMissing = "Chart Type is missing.";

        public const string ChartRebuildFailed = "Failure during Chart rebuild!";

        public const string ChartRebuildSuccess = "Chart rebuild done successfully.";

        public const string CompanyRequired = "Select 1 or more companies.";

        /// <summary>
        /// {0} takes the companies as one string. "A" and "B" joined with ", " give "...accounting
        /// companies: A, B.".
        /// </summary>
        public const string ClientChartMissingForCompanies = "Please set up Client chart for accounting companies: {0}.";

        /// <summary>
        /// All selected companies must share one client chart; a single company cannot trigger this
        /// text.
        /// </summary>
        public const string ClientChartShouldBeSame = "Accounting Companies selected should have same client chart.";

        public const string ExportFileName = "Account Lines";

        public const string ListExportedSuccessfully = "Account lines exported successfully.";

        public const string AccountNotAddedInReportDefinition = "Selected account needs to be added to report definition.";

        public const string MissingFinancialYear = "Financial year is missing.";

        public const string ToDateGreaterThanFromDate = "To date cannot be less than or equal to from date.";

        public const string InvalidFinancialYear = "Report End-Date must be within current or prev.Financial year.";

        public const string ReportDateThresholdMessage = "Cannot select greater than threshold date.";

        /// <summary>
        /// Three slots: "A", "B", "C" give "Transaction Export-A_B-C". There is no extension.
        /// </summary>
        public const string RunningCostTransactionExport = "Transaction Export-{0}_{1}-{2}";

        public const string RunningCostTransactionExportSuccess = "Running cost transaction data exported successfully.";

        public const string CrewBudgetVarianceReportSuccess = "Crew budget variance details report downloaded successfully.";

        public const string QuarterlyReportFromDateValidation = "From date should be current financial year start date for quarterly report.";

        /// <summary>
        /// The quarterly rule has two halves: the from date is the current financial year start
        /// (QuarterlyReportFromDateValidation), and the to date is a quarter end.
        /// </summary>
        public const string QuarterlyReportToDateValidation = "To date should be one of the quarter end date for quarterly report.";

        public const string LogsReportGeneratedSuccessfully = "Master Chart of Account Logs report generated successfully.";

        public const string GLAuditListReportSuccess = "General ledger audit list report downloaded successfully.";

        public const string OutstandingSalesReportSuccess = "Outstanding sales invoice report downloaded successfully.";

        public const string ClientChartRebuildFailed = "Client chart rebuild failed!";

        public const string ClientChartRebuildSuccess = "Client chart rebuild is successfull.";

        public const string AuxiliaryTypeRequired = "Auxiliary type is required.";

        /// <summary>
        /// Joined from two literals with a space after "run." It covers companies whose client
        /// charts differ.
        /// </summary>
        public const string ClipperClientChartValidationMessage = "Selected companies has different Client Chart ID’s therefore report cannot be run. "
            + "Please modify client chart to ensure companies share the same client chart.";

        /// <summary>
        /// {0} takes the posting account in single quotes. Use in a chart header blocks marking the
        /// account inactive.
        /// </summary>
        public const string CannotMarkPostingAccInactive = "The posting account '{0}' is used in chart header, so it cannot be marked inactive.";

        /// <summary>
        /// Three slots joined by underscores after the prefix: "A", "B", "C" give
        /// RCRecalculationLogs_A_B_C.
        /// </summary>
        public const string RCCalcLogsFileName = "RCRecalculationLogs_{0}_{1}_{2}";

        public const string RollAndClearForController = "Financial year has been updated for the selected coy. Please click on Refresh to proceed further.";

        /// <summary>
        /// The window is four financial years: the current one plus the previous three.
        /// </summary>
        public const string DateNotWithinFourFinancialYears = "Report End-Date must be within current or previous 3 financial years.";

        public const string DeleteFixedAssetConfirmations = "Selected fixed asset will be deleted permanently. Do you want to continue?";

        public const string DeleteTravelInterfaceErrorConfirmations = "Selected travel interface error transaction will be deleted permanently.\nDo you want to continue?";

        /// <summary>
        /// {0} takes a count of other transactions. 3 gives "There are 3 other transaction(s)..."
        /// and the "(s)" form covers 1 as well.
        /// </summary>
        public const string UpdateSameAccountTravelError = "There are {0} other transaction(s) with this amendment and same account code, Do you want to update these transaction(s) as well?";

        /// <summary>
        /// {0} is a count of transactions sharing the COY ID, in the same "(s)"-free wording as the
        /// rest of the sentence.
        /// </summary>
        public const string UpdateSameEntityMTSError = "There are {0} transactions with the same COY ID that has to be amended. Do you want to amend all of the other transactions?";

        /// <summary>
        /// One literal that holds several sentences of guidance followed by a question. Only the
        /// last sentence is the question the yes/no answer applies to.
        /// </summary>
        public const string UpdateNonAPEntityMTSError = "This invoice is an internal Fabrikam Company but does not have the A/P automatic invoicing enabled. Please check the History Log for this invoice and review the column TYPE. If Type Comparator no action required. If Type Client please contact operations to request that the Invoice is emailed to the client. Do you wish to continue to insert the Sales Invoice?";

        public const string UploadFileConfirmations = "Selected file will be uploaded. Do you want to continue?";

        public const string MTSInterfaceFileProcessedSuccessfully = "The MTS interface file processed successfully.";

        public const string MTSInterfaceTransactionProcessedSuccessfully = "The MTS interface pending voucher processed successfully.";

        public const string TravelInterfaceTransactionProcessedSuccessfully = "The travel interface pending voucher processed successfully.";

        /// <summary>
        /// A question: a yes answer posts every valid depreciation amount to the ledger in one go.
        /// </summary>
        public const string CommitFixedAssetDepreciationConfirmations = "This option will post all valid depreciation amount to ledger. Continue?";

        /// <summary>
        /// Reports that the posting was requested, not completed, so the actual posting may finish
        /// later.
        /// </summary>
        public const string PostDepreciationSuccessMessge = "The depreciation posting is requested.";

        public const string PostDepreciationFailedMessge = "The depreciation posting was failed.";

        public const string DeleteFixedAssetFailed = "Delete fixed asset failed.";

        public const string DeleteTravelInterfaceErrorFailed = "Delete travel interface error transaction failed.";

        public const string UpdateTravelInterfaceErrorFailed = "Travel interface error transaction(s) update failed.";

        public const string DeleteFixedAssetSuccessful = "Fixed asset deleted successfully.";

        public const string DeleteTravelInterfaceError = "Travel interface error transaction deleted successfully.";

        public const string UpdateTravelInterfaceError = "Travel interface error transaction(s) updated successfully.";

        public const string DeleteFixedAssetDetailLineConfirmations = "Selected fixed asset detail line will be deleted permanently. Do you want to continue?";

        public const string DeleteFixedAssetDetailLineFailed = "Delete fixed asset detail line failed.";

        public const string DeleteFixedAssetDetailLineSuccessful = "Fixed asset detail line deleted successfully.";

        public const string ReasonForChangeIsMandatory = "Reason for change is mandatory.";

        public const string EntityNameIsMissing = "Entity name is missing.";

        public const string CompanyNameIsMissing = "Company name is missing.";

        public const string OperatingChartAddedSuccessfully = "Operating chart added successfully.";

        public const string OperatingChartAddFailed = "Failed to add operating chart.";

        public const string ParentUpdatedSuccessfully = "Parent updated successfully.";

        public const string ParentUpdateFailed = "Failed to update Parent.";

        public const string MasterAccountIsMandatory = "Master account is mandatory.";

        public const string PeriodEndDateMandatory = "Period end date is mandatory.";

        /// <summary>
        /// Like PostDepreciationSuccessMessge, this reports a generated request.
        /// CentralizedCloseSuccessful is the text for a close that has actually finished.
        /// </summary>
        public const string RequestCentralizedCloseCreated = "Centralized close ledger request is generated.";

        public const string HFMValmevexProcessingRequestSendSuccessfully = "The HFM valmevex processing request sent successfully.";

        public const string CentralizedCloseSuccessful = "Centralized close ledger is successful.";

        public const string FromAccountMissing = "From account is missing.";

        public const string ToAccountMissing = "To account is missing.";

        /// <summary>
        /// Either field satisfies the rule, as the "Or" in the text says.
        /// </summary>
        public const string AccCompanyOrYearIsMandatory = "Accounting company Or Rolled year is mandatory";

        public const string AddToRegisterFixedAssetConfirmations = "Are you sure you want to add fixed asset to register?";

        public const string AgentIsMissing = "Agent is missing";

        /// <summary>
        /// One slot in parentheses: "A" gives "Fixed Asset Project Code (A)". The file name form is
        /// FixedAssetProjectCodefilename.
        /// </summary>
        public const string FixedAssetProjectCode = "Fixed Asset Project Code ({0})";

        /// <summary>
        /// Two slots joined by underscores: "A", "B" give FixedAssetProjectCode_A_B. There is no
        /// extension.
        /// </summary>
        public const string FixedAssetProjectCodefilename = "FixedAssetProjectCode_{0}_{1}";

        /// <summary>
        /// Parenthesised one-slot title, the same form as FixedAssetProjectCode.
        /// </summary>
        public const string FixedAssetSubclass = "Fixed Asset Subclass ({0})";

        /// <summary>
        /// Two-slot file name, the same form as FixedAssetProjectCodefilename.
        /// </summary>
        public const string FixedAssetSubclassfilename = "FixedAssetSubclass_{0}_{1}";

        public const string AgentInvoiceReportSuccess = "Agent invoice report downloaded successfully.";

        public const string ControllerLogs = "Controller Logs";

        /// <summary>
        /// One slot after an underscore: "A" gives ControllerLogs_A. ControllerLogs is the matching
        /// title.
        /// </summary>
        public const string ControllerLogsfilename = "ControllerLogs_{0}";

        public const string InvoiceDetailSuccessfullyExcludedFromFixedAsset = "Invoice detail successfully excluded from fixed asset.";

        public const string GenerlalLedgerSuccessfullyExcludedFromFixedAsset = "General ledger detail successfully excluded from fixed asset.";

        public const string FailedToExcludeFromFixedAsset = "Failed to exclude from fixed asset.";

        public const string TaxCodeSaveFailureAlertMessage = "Failed to save tax codes. Please refresh the tab and retry.";

        /// <summary>
        /// Covers a credit larger than the asset's net book value. A credit equal to it is not
        /// covered by this wording.
        /// </summary>
        public const string AssetNetbookValueLessThanCreditAmount = "Cannot link selected credit entry to the asset. The asset's net book value is less than credit amount";

        public const string SuccessfullyLinkedToFixedAsset = "Selected credit entry successfully linked to asset";

        public const string FailToLinkCreditInvoice = "Failed to link selected credit entry to asset.";

        public const string LinkToCreditInvoiceConfirmMessage = "Selected credit entry will be linked to the selected asset. Do you want to continue?";

        public const string AddConfirmMessage = "Are you sure you want to add selected asset?";

        public const string SuccessfullyAddedAsset = "Asset added successfully";

        public const string FailedToAddAsset = "Failed to add asset";

        /// <summary>
        /// The window is three financial years for the as-at date, one fewer than in
        /// DateNotWithinFourFinancialYears.
        /// </summary>
        public const string AsAtDateMustBeInLast3FinancialYear = "As At Date must be within last three financial years.";

        public const string DeleteAttachmentConfirmMessage = "Are you sure you want to remove this attachment?";

        public const string ImpairmentJVDocumentSavedSuccessfully = "Impairment voucher documents saved successfully.";

        public const string JVDocumentSavedSuccessfully = "Voucher documents saved successfully.";

        public const string CustomerIsMissing = "Customer is missing";

        public const string AuditListingReportSuccess = "Audit listing report downloaded successfully.";

        public const string EndDateMissing = "End date is missing.";

        public const string PrevYearDateMissing = "Previous year date is missing.";

        /// <summary>
        /// Strict order: an equal previous-year date and end date also falls under this text.
        /// </summary>
        public const string PrevYearDateShouldBeLess = "Previous year date should be less than End date";

        /// <summary>
        /// The three amounts are named together; the text does not say whether each one alone or
        /// their total is compared with the net book value.
        /// </summary>
        public const string DepreciationResidualImpairmentCannotBeGreaterThanNetBookValue = "Accumulated Depreciation, Residual Amount and Impairment Amount cannot be greater than Net Book value";

        public const string OutstandingCustomerCreditLimitReportSuccess = "Outstanding Customer Credit Limit report downloaded successfully.";

        public const string TrialBalanceVarianceAnalysisReportSuccess = "Trial Balance Variance Analysis report downloaded successfully.";

        /// <summary>
        /// The end date must be a Friday. Any other weekday falls under this text.
        /// </summary>
        public const string FridayEndDate = "Day of end date should be friday of the week.";

        public const string PurchaseOrderSuccessfullyExcludedFromFixedAsset = "Purchase order successfully excluded from fixed asset.";

        public const string AccountsAlreadyExistInMappedConfirmation = "Selected account(s) already exist in mapped account. Are you sure you want to continue?";

        public const string CrewServiceTypeAccountsAlreadyExistInMappedConfirmation = "This will impact description on previous service in reports/transactions.\nAre you sure you want to continue?";

        public const string ServiceSavedSuccessfully = "Service added successfully.";

        public const string ServiceUpdatedSuccessfully = "Service updated successfully.";

        public const string AccountSavedSuccessfully = "Account Saved Successfully.";

        public const string FailedToSaveAccount = "Failed to save Account.";

        public const string UploadInvoiceFileConfirmations = "There are Documents to upload. Do you want to upload them now?";

        /// <summary>
        /// {0} takes the uploaded count: 4 gives "4 Documents have been uploaded.".
        /// DocumentUploadFailuresMessage covers the case where none were uploaded.
        /// </summary>
        public const string DocumentUploadSuccessMessage = "{0} Documents have been uploaded.";

        public const string DocumentUploadProcessStarted = "Documents upload have been started.";

        public const string DocumentUploadFailuresMessage = "No Documents have been uploaded.";

        public const string AccountNotAddedInMappedAccount = "Selected account needs to be added in mapped account.";

        public const string UpdateMtsInterfaceError = "Mts interface error transaction updated successfully.";

        public const string UpdateMtsInterfaceErrorFailed = "MTS interface error transaction update failed.";

        public const string CoyIdRequired = "Coy id is required.";

        public const string VoyageCodeMissing = "Voyage code is missing.";

        public const string VoyageStartDateMissing = "Voyage start date is missing.";

        public const string InvalitalteFenCode = "Invalid Voyage Code.";

        public const string EnterAtleast3CharactersForSearchCompanyMessage = "Please enter at least 3 characters to search for a company.";

        /// <summary>
        /// {0} takes the voyage code in single quotes. ConfirmDeleteVoyageWarning follows as a
        /// second, stronger warning.
        /// </summary>
        public const string DeleteVoyage = "Delete voyage '{0}'?";

        /// <summary>
        /// Second confirmation after DeleteVoyage. Its upper-case WARNING marks the removal as
        /// permanent.
        /// </summary>
        public const string ConfirmDeleteVoyageWarning = "WARNING! This delete operation will permanently remove this voyage from the file. Are you sure you want to continue?";

        public const string AccountsAreNotAvailableInChartFailure = "Invoices with invalid accounts cannot be seelcted.";

        public const string ConfirmInvoiceAccrue = "Are you sure you want to accrue the selected invoices as they will be posted to Ledger?";

        public const string FileIsInProcessMessage = "The process cannot access the file because it is being used by another process.";

        public const string ExportSuccessMessage = "Data exported successfully.";

        public const string AccrualExportFileName = "Entity Invoice Accrual Export";

        public const string InvoiceDeleteSuccessMessage = "Invoice deleted successfully.";

        public const string ConfirmInvoiceDelete = "Are you sure you want to delete the selected invoice?";

        public const string InvoiceDeleteFailureMessage = "Invoice delete operation has failed.";

        public const string InvalidAccountExportFileName = "Entity Invalid Account Invoice Accrual Export";

        public const string ExclusionDetailsSavedSuccessfully = "Exclusion details saved successfully";

        public const string AtleastOneBankAccRequired = "At least one bank account required.";

        public const string SettingDetailsSavedSuccessfully = "Setting details saved successfully";

        public const string FailedToSaveContacts = "Failed to save contacts.";

        public const string FundRequestDetailDeletedSuccessfully = "Fund request detail deleted successfully.";

        public const string ItemAlreadyAddedMessage = "Item already added.";

        public const string FundRequestGenerateSuccess = "Fund Request Generated Successfully";

        public const string FundRequestGenerateFailure = "Fund Request Generation Failed";

        /// <summary>
        /// Offers two ways forward (add the items, or generate without them), so the dialog that
        /// shows it needs two matching choices.
        /// </summary>
        public const string FundReqExtraOrdinaryItemValidation = "This Fund Request doesn't have any extraordinary items added. Do you want to add the items or proceed to generate the request without these items?";

        public const string ConfirmDeleteFundReqMessage = "This delete operation will permanently remove this fund request.\nAre you sure you want to continue?";

        public const string FundRequestDetailSavedSuccessfully = "Fund Request detail saved successfully.";

        public const string FundRequestDetailSaveFailed = "Fund Request detail save failed.";

        public const string ConfirmFundRequestDetailSubmitForApproval = "Are you sure you want to send the Fund Request for approval?";

        public const string ConfirmFundRequestDetailApprove = "Are you sure you want to approve this Fund Request?";

        public const string ConfirmRegenerateFundReqMessage = "This operation will regenerate this fund request.\nAre you sure you want to continue?";

        public const string FundRequestRegenratedSuccessfully = "Fund request regenerated successfully.";

        public const string ConfirmFundRequestDetailSubmitToClient = "Are you sure you want to submit this Fund Request to Client?";

        public const string MemoNotMailedMessage = "The memo has been recorded but not sent by mail.";

        public const string DocumentsRequestHasBeenQueuedForProcessing = "Documents request has been queued for processing.";

        public const string DocumentsFetchSuccessfully = "Documents fetch process completed successfully.";

        public const string DocumentsFetchFailed = "Documents fetch process failed.";

        public const string SalesInvoiceRegenerateDocRequestSuccessful = "Sales invoice regenerate document request successfully sent for processing.";

        public const string SalesInvoiceRegenerateDocRequestFailed = "Sales invoice regenerate document request failed.";

        public const string MonthIsMissing = "Month is missing.";

        /// <summary>
        /// The split percentages must total exactly 100: 60 + 30 gives 90 and falls under this
        /// text.
        /// </summary>
        public const string TotalSplitPercentIsNotEqualTo100 = "Total split percentage is not equal to 100.";

        public const string ClearExistingData = "Do you want to override existing data?";

        public const string PleaseSelectTravelCoy = "Selected entity does not belong to Travel Coy.";

        public const string PaymentScheduleSaveSuccess = "Schedule payment details updated successfully.";

        /// <summary>
        /// Despite the name, this is a rule text: payment percentages must sum to 100.
        /// </summary>
        public const string PaymentScheduleSaveFailed = "Schedule payment percentage should sum up to 100.";

        public const string ConfirmRemoveVesselUnderExtarct = "Are you sure you want to remove the selected vessel(s)?";

        public const string VesselsUnderExtarctRemovedSuccssful = "Vessel(s) removed successfully";

        public const string VesselsUnderExtarctRemovedFailed = "Vessel(s) failed to remove";

        public const string CoyIdRequestSaveSuccessfulMessage = "Vessel added successfully";

        public const string CoyIdRequestSaveFailedMessage = "Vessel failed to add";

        public const string EntityAddedSaveSuccessfulMessage = "Company added Successfully";

        public const string ConfirmRemoveCompanyMessage = "Are you sure you want to remove the selected accounting company/companies?";

        public const string CompanyRemovedSuccssful = "Company/Companies removed successfully";

        public const string CompanyRemovedFailed = "Company/Companies failed to remove";

        public const string EntityAcccountCodeAddSuccessfulMessage = "Account Code added Successfully";

        public const string EntityAcccountCodeAddFailed = "Account Code failed to add";

        /// <summary>
        /// Four bands to be read together: under 30, 30 to 60, 61 to 90, and over 90. Between them
        /// they cover every whole day count once, so 45 falls only in the 30 - 60 text and 91 only
        /// in the last.
        /// </summary>
        public const string LeastAgedDaysMessage = "Aged days < 30 days.";

        public const string AgedDaysNormalRangeMessage = "Aged days is in range 30 - 60 days.";

        public const string AgedDaysWarningRangeMessage = "Aged days is in range 61 - 90 days.";

        /// <summary>
        /// Top band, starting at 91 days, since 90 still belongs to AgedDaysWarningRangeMessage.
        /// </summary>
        public const string AgedDaysCriticalRangeMessage = "Aged days > 90 days.";

        public const string FRPaymentRecievedSuccessful = "Promise to pay details saved successfully.";

        public const string FRPaymentUpdateSuccessful = "Promise to pay details updated successfully.";

        public const string FRReferenceUpdateSuccessful = "Fund request reference details updated successfully.";

        public const string FRReferenceSavedSuccessful = "Fund request reference details saved successfully.";

        public const string FRReferenceUpdateFailure = "Failed to update fund request reference details.";

        public const string FRPaymentRecievedFailure = "Could not save Payment Details.";

        public const string AccCodeAddedSaveSuccessfulMessage = "Account code added successfully";

        public const string ConfirmRemoveAccCodeMessage = "Are you sure you want to remove the selected account code(s)?";

        public const string AccCodeRemovedSuccssful = "Account code(s) removed successfully";

        public const string AccCodeRemovedFailed = "Account code(s) failed to remove";

        public const string AccCodeIsMissing = "Account Code is missing.";

        /// <summary>
        /// Asks for a new search before generating VAT whenever the search inputs have changed
        /// since the last search.
        /// </summary>
        public const string SearchInputsChanged = "There is changed in search parameters, please search first and then generate VAT.";

        public const string VatCommitConfirmation = "Are you sure you want to perform VAT report commit?";

        /// <summary>
        /// The re-commit form of VatCommitConfirmation, for a month already committed.
        /// </summary>
        public const string VatReCommitConfirmation = "VAT report commit is already done for this month. Are you sure you want to perform VAT report commit again?";
        
        /// <summary>
        /// Fixed text with the count 0 built in, for the empty selection. It has no slot, so any
        /// non-zero count needs other text.
        /// </summary>
        public const string ZeroCompaniesSelected = "0 Company(s) Selected";

        public const string ZeroAccountsSelected = "0 Account(s) Selected";

        /// <summary>
        /// Two slots separated by a space, for example "A" and "B" give "VAT Report is already
        /// committed for A B.".
        /// </summary>
        public const string GenerateVatIsCommitted = "VAT Report is already committed for {0} {1}.";

        public const string CollectorCountryMappUnmapSaveSuccess = "Details saved successfully";

        public const string AccDetailsRemoveSuccessfulMessage = "Account details removed successfully.";

        public const string AccDetailsRemoveFailureMessage = "Account details failed to remove";

        public const string ConfirmRemoveAccountMessage = "Are you sure you want to remove the selected account details?";

        public const string ServicePeriodDateDisable = "Sales invoice service period dates is not enabled for this accounting company.";

        public const string AccountCodeSetupRemaining = "Account codes are not set up in Deferred income maintainer for this accounting company.";

        public const string FailedToGenerateReport = "Failed to generate report.";

        public const string DeleteDocumentConfirmationMessage = "Are you sure want to delete selected document?";

        public const string AtleastOneDocumentAlertMessage = "Please add atleast one document to proceed further.";

        public const string CannotViewDocumentFileDoesNotExist = "Document does not exist.";

        public const string NOIDetailSavedSuccessfully = "NOI details saved successfully.";

        public const string NOIDetailSaveFailed = "NOI details save failed.";

        public const string DocumentUpdatedSuccessMessage = "Document updated successfully.";

        public const string DocumentAddedSeccessMessage = "Document added successfully.";

        public const string DocumentFailedToAddMessage = "Failed to add document.";

        public const string DocumentFailedToUpdateMessage = "Failed to update document.";

        public const string DeleteItemConfirmationMessage = "Are you sure you want to delete selected Item?";

        public const string DeleteItemSuccessMessage = "Promise to Pay Details deleted successfully";

        public const string DeleteItemFaliureMessage = "Promise to pay details delete failed";

        public const string ContatNameExitsMessage = "Name Already Exits";

        public const string FRDocumentUploadSuccess = "Fund request documents have been uploaded successfully.";

        public const string FRDocumentUploadFaliure = "Failed to upload fund request documents.";

        public const string ServiceAddingFailed = "Service adding failed.";

        public const string ServiceUpdateFailed = "Service update failed.";

        public const string AmountNotEqualToTotalFunds = "Amount Not Equal To TotalFunds.";

        public const string DaysNotEqualToMonthlyBudget = "please select budget type as Daily Rate as you selected mid-day to generate the fund request.";

        public const string ATCDetailsSavedSuccessfully = "ATC Code details added successfully.";

        public const string ATCDetailsUpdatedSuccessfully = "ATC Code details updated successfully.";

        public const string NoAccountTypeSelectedMessage = "Account type needs to be selected.";

        public const string AtleastOneTyansTypeSelected = "At least one transaction type needs to be selected.";

        public const string AutoAccountsSavedSuccessMessage = "Auto Accounts saved successfully.";

        public const string AutoAccountsSavedFailureMessage = "Failed to save Auto Accounts.";

        /// <summary>
        /// {0} takes the verb for the blocked action: "approved" gives "This request cannot be
        /// approved as the fund request total amount is negative.".
        /// </summary>
        public const string TotalFunReqCannotBeNegative = "This request cannot be {0} as the fund request total amount is negative.";

        /// <summary>
        /// Fixed verb "approved" with no slot; the vessels it mentions are listed apart from this
        /// text.
        /// </summary>
        public const string TotalFunReqVesselCannotBeNegative = "This request cannot be approved as the total amount for following vessel(s) is negative.";

        /// <summary>
        /// Joined from two literals; the first ends with an escaped newline, so the instruction
        /// sits on its own line. The vessel list is shown apart from it.
        /// </summary>
        public const string BankAccountNotAddedForVessels = "Below vessels don't have bank account details added,\n"
                                                            +"please add details before proceeding to submit for approval.";

        public const string LedgerClosingScheduleSavedSuccessMessage = "Ledger closing schedule saved successfully.";

        public const string LedgerClosingScheduleSavedFailureMessage = "Ledger closing schedule saved failed.";

        public const string OrderStatusPrintSuccess = "The order status report has been downloaded successfully";

        public const string OrderStatusPrintFailed = "The order status report has failed";

        /// <summary>
        /// One slot for the verb, for example "saved" gives "Fleet message saved successfully.".
        /// </summary>
        public const string FleetMsgSaveSuccess = "Fleet message {0} successfully.";

        public const string FleetMsgSaveFailed = "Failed to save fleet message.";

        /// <summary>
        /// Ends without punctuation or a slot, so whatever follows in the dialog is joined directly
        /// after "period".
        /// </summary>
        public const string ConfirmCopyNOIDetails = "Are you sure you want to copy NOI Details from period";

        public const string PartialPaymentPrintSuccess = "The Partial Payment report has been downloaded successfully";

        public const string PartialPaymentPrintFailed = "The Partial Payment report has failed";

        public const string UnbalanceJournalPrintSuccess = "The Unbalance Journal report has been downloaded successfully";

        public const string UnbalanceJournalPrintFailed = "The Unbalance Journal report has failed";

        public const string UserAssignEntityPrintFailed = "The User Assign Entity report has failed";

        public const string UserAssignEntityPrintSuccess = "The User Assign Entity report has been downloaded successfully";

        /// <summary>
        /// One slot before "date": "From" gives "From date is missing.", so the label passed in
        /// should start with a capital.
        /// </summary>
        public const string DateMissing = "{0} date is missing.";

        public const string ParentCoyDeletedSuccess = "Parent Coy Deleted Successfully.";

        public const string ParentCoyDeletedFailure = "Parent Coy Delete Unsuccessfully.";

        public const string ParentCoyMissing = "Company Name is missing.";

        public const string ParentCoyAddedSuccessfully = "Parent Coy Added Successfully.";

        public const string ParentCoyEditedSuccessfully = "Parent Coy Edited Successfully";

        public const string FailedToSaveDetails = "Failed to save details.";

        public const string DifferentChartId = "Coy ID(s) have different Chart ID.";

        public const string DifferentCoyCurrency = "Coy ID(s) have different Coy Currency.";

        public const string DifferentFinYear = "Coy ID(s) have different Financial year.";

        public const string ChildCoyCannotBeSameAsParent = "Child Coy Id cannot be same as Parent Coy Id.";

        public const string AlternateCodeMissingMessage = "Cannot save as alternate code does not exist.";

        public const string InvalidAccount = "Invoice with invalid account can not be selected.";

        public const string AccCodeSaveFailedMessage = "Failed to save account code.";

        public const string CompanySaveFailedMessage = "Failed to save company.";

        public const string AccountCodeSaveFailureAlertMessage = "Failed to save account codes. Please refresh the tab and retry.";

        public const string ChargeBearerSaved = "Charge Bearer saved successfully.";

        public const string ChargeBearerSaveFailedMessage = "Failed to save Charge Bearer.";

        public const string DuplicateChargeBearer = "Charge Bearer for selected company is already set.";

        public const string OutstandingSalesCyvoFenReportSuccess = "Outstanding sales invoice cyvofen report downloaded successfully.";

        public const string RoundedBudgetVarianceGreaterLimitMessage = "The Rounded budget variance exceeds 5% of the actual budget.";

        public const string BudgetInclusionDetailsSavedSuccessfully = "Budget inclusion details saved successfully";

        public const string RoundingBudgetAllowedMessage = "Since the budget is not available for this vessel, you cannot add the rounded budget.";

        /// <summary>
        /// {0} takes the currency; a coy's functional currency always has the rate 1 in this text.
        /// </summary>
        public const string CoyFunctionalCurrShouldBeOne = "The rate for {0} is 1, as it is the functional currency of the coy.";

        /// <summary>
        /// Rule text for the same case as CoyFunctionalCurrShouldBeOne: no rate may be entered for
        /// the functional currency.
        /// </summary>
        public const string CoyFunctionalCurrValidationMsg = "You cannot add a rate for the functional currency of the coy.";

        public const string UnsavedChangesErrorMessage = "You have unsaved changes. Please Save or Cancel to proceed.";

        public const string RCDrillDownCommentsSavedSuccessful = "Comments saved successfully.";

        /// <summary>
        /// {0} and {1} carry the custom format dd-MMM-yyyy, which applies to DateTime arguments: a
        /// two-digit day, the current culture's month abbreviation and a four-digit year, joined by
        /// hyphens. A string argument is inserted unchanged, since string does not honour format
        /// specifiers.
        /// </summary>
        public const string MonthlyDistributionNote = "Please add monthly distribution data ({0:dd-MMM-yyyy} - {1:dd-MMM-yyyy}) for below vessels to proceed with the report.";
        
        /// <summary>
        /// Companion to MonthlyDistributionNote: it covers vessels whose flag is off rather than
        /// vessels lacking data, and like that note it lists them apart from the text.
        /// </summary>
        public const string IncludeMonthlyDistFlagNote = "Please enable 'Include Monthly Distribution in Reports' flag for below vessels to proceed with the report.";

        /// <summary>
        /// A static field, not const or readonly, so it is read at run time and cannot appear where
        /// a constant expression is required, such as an attribute argument or a case label. An
        /// assignment anywhere would change the text for every later reader.
        /// </summary>
        public static string RCStartManagementStartDatesValidationMessage = "RC start date should be greater than or equal to the management start date.";
    }
}
