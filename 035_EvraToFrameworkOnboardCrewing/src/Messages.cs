/*
 * Holds the user-facing texts of the onboard crewing screens as constants in one static class,
 * grouped by region. All members except PrintConfirmationMessage are const. C# copies a const
 * value into each caller at compile time, so an assembly that uses one keeps the old text until it
 * is rebuilt. Texts that contain {0} or {1} are composite format strings for string.Format. Other
 * texts embed "\n" line breaks or end in a trailing space or a colon, so that more text can be
 * appended after them.
 */
namespace EvraTo.Framework.OnboardCrewing
{
    /// <summary>
    /// Defines messages.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// The add edit warning message.
        /// </summary>
        public const string AddEditWarning = "Are you sure you want to navigate away from the tab? You will lose any unsaved data";

        /// <summary>
        /// This has the same text as DateBlankMessage in the logbook region. They are separate
        /// constants, so editing one leaves the other unchanged.
        /// </summary>
        public const string PeriodBlankMessage = "Date cannot be blank.";
        public const string ReopenAppraisalConfirm = "Are you sure you want to reopen this appraisal?";
        public const string ReopenAppraisalSuccess = "Appraisal reopened successfully";
        public const string LastAppraisalWarning = "You cannot view this appraisal because it is generated in previous service record";
        public const string AccountSetupWarning = "Please enter Account Opening balance in Account setup to proceed with transaction";
        public const string AccountSetupWarningForClosed = "Account Opening balance was not set for this currency.";
        public const string AccountCurrencySetupWarning = "Please add account currency in Vessel management tab to proceed with transaction";
        public const string AllotmentCannotCopyWarning = "No previous months transaction records available.";

        #region On boarding Transactions

        /// <summary>
        /// The message calls the field "Location", although the constant's name says port.
        /// </summary>
        public const string PortBlankMessage = "Location cannot be blank.";
        public const string ReceiptSaveSuccessfullyMessage = "Receipt details save successfully";
        public const string DataExportedSuccessfullyMessage = "Data exported succesfully";
        public const string AtLeastOneExpenseRequiredMessage = "At least one expense required.";
        public const string AtLeastOnePotentialMatchRequiredMessage = "Select potential match to proceed.";
        /// <summary>
        /// {0} follows "dated", so the argument is a date. How it reads depends on how the caller
        /// formats it before or inside string.Format.
        /// </summary>
        public const string AlreadyActiveCrewMessage = "Selected crew member is already signed on dated {0}. You can check his details in crew list.";
        /// <summary>
        /// The embedded "\n" breaks the text into two lines between "signed" and "on".
        /// </summary>
        public const string ApproveReadyCrewMessage = "Crew Planned by the crewing office, sholud be signed\non via the Crew Change Form.Do you want to sign on the crew member from crew change?";
        /// <summary>
        /// The \" escapes show the flag name inside double quotes, and "\n" puts the closing
        /// question on its own line.
        /// </summary>
        public const string AccessToShipsureDenialWarning = "This will show crew name in Work & Rest and master can enter working hours against crew member, but crew will not be able to login to shipsure application as \"Access to Shipsure\" flag is unchecked.\nDo you want to proceed ?";
        public const string CheckPCNAlertMessage = "Once you add crew, you cannot edit his PCN. Do you want to verify entered PCN ?";
        public const string PaymentSaveSuccessfullyMessage = "Payment details save successfully";
        public const string SelectDateMessage = "Select date";
        public const string SelectTransactionTypeMessage = "Select transaction type";
        public const string EnterAmountMessage = "Enter amount";
        public const string AmountBlankMessage = "Amount cannot be blank";
        public const string AmountZeroMessage = "Amount should be greater than zero";
        public const string ReasonBlankMessage = "Reason cannot be blank";
        public const string EnterCurrencyMessage = "Select currency";
        public const string AddBankingDetailsSave = "Banking details saved successfully.";
        public const string EnterNumberOfOfficialsMessage = "Validity for no. of officials cannot be blank";
        public const string EnterReasonMessage = "Validity for reason cannot be blank";
        public const string SelectGratuityMessage = "Validity for gratuity cannot be blank";
        public const string SelectPortMessage = "Validity for port cannot be blank";
        public const string SelectSalesDateMessage = "Validity for date cannot be blank";
        public const string SelectSaleAmountMessage = "Validity for amount cannot be blank";
        public const string SelectVesselMessage = "Please select a vessel.";
        public const string TransactionSavedSuccessfullyMessage = "Transaction saved successfully.";
        public const string TransactionSavedFailedMessage = "Transaction saved failed.";
        public const string TransactionNotValidMessage = "There is no valid transaction to save.";
        public const string TransactionDeleteSuccessMessage = "Transaction deleted successfully.";
        public const string DeleteTransactionConfirmationMessage = "Do you want delete the transaction ?";
        public const string SubmitAccountSavedSuccessfullyMessage = "Submit accounts saved successfully.";
        public const string AccountsApprovedAndClosedSuccessMessage = "Accounts approved & closed successfully.";
        public const string AccountsApprovedSuccessMessage = "Accounts approved successfully.";
        public const string AccountsClosedSuccessMessage = "Accounts closed successfully.";
        public const string AccountsApprovalAndClosureFailureMessage = "Failed to approve and close accounts.";
        public const string DoYouWantToContinueMessage = "Do you want to continue?";

        /// <summary>
        /// The "\n" splits this into two lines: the submission notice first, then the consequence
        /// for cash advances.
        /// </summary>
        public const string CashAccountClosedMessage = "The cash account for current month has been submitted.\nCash Advance transaction now cannot be added.";
        public const string AllotmentReasonAddedMessage = "Allotment Reason type has already been added";
        public const string AllotmentSavedSuccessfully = "Allotments submitted successfully.";
        public const string AllotmentSaveFailure = "Confirmed allotments save failed.";
        public const string SubmitEarningsSuccess = "Earnings submitted successfully.";
        public const string SubmitDeductionsSuccess = "Deductions submitted successfully.";
        /// <summary>
        /// Ends in "in " with a trailing space and no placeholder, so the caller has to concatenate
        /// a name after it. Passing it to string.Format alone would leave the sentence ending in
        /// "in ".
        /// </summary>
        public const string InterLinkedTransactionSavedSuccessfullyMessage = "Transaction saved successfully in ";
        public const string NANStatusUpdatedSuccessfullyMessage = "NAN status updated successfully.";
        public const string NANStatusUpdateFailedyMessage = "NAN status update failed.";
        public const string ApproveRequestWarnigMessage = "You cannot approve future month advance request ";
        /// <summary>
        /// "\n" puts the confirmation question on a separate line after the warning.
        /// </summary>
        public const string ConfirmSubmitAllotmentMessage = "Once allotments are closed you cannot submit any more allotments for this month.\nAre you sure you want to continue ?";
        /// <summary>
        /// This has the same text as AllotmentSavedSuccessfully above. The two constants are
        /// independent.
        /// </summary>
        public const string AllotmentSubmittedSuccessfullyMessage = "Allotments submitted successfully.";
        public const string AllotmentSubmitFailedMessage = "Submit allotments failed.";
        public const string DeleteAttachmentMessage = "Do you want to delete the attachment ?";
        public const string StatusMandatory = "Atleast one status has to selected for saving the Cash Advance request for the required seafarer.";
        public const string AvailableFromMandatory = "Available from date is mandatory.";
        public const string AvailableTaskUpdatedMessage = "Availability task updated successfully.";
        public const string AvailableTaskUpdateFaileddMessage = "Availability task update failed.";
        public const string MultipleFinalWageOfBalanceAllotment = "A seafarer can have only one FBOW extra allotment submitted for a given service record.";
        /// <summary>
        /// Ends with a colon after a "\n" line, so the allotments that cannot be submitted are
        /// appended after it by the caller.
        /// </summary>
        public const string InvalidSubmitAllotment = "FBOW extra allotment cannot be submitted multiple times for a seafarer in a given service record.\nThe following FBOW allotments cannot be submitted for this month:";
        /// <summary>
        /// Follows the same pattern as InvalidSubmitAllotment: a colon at the end, with the
        /// allotment list appended after it.
        /// </summary>
        public const string InvalidCloseAllotment = "Allotments with approval pending status cannot be closed.\nPlease check the following allotments:";
        #endregion On boarding Transaction


        #region crew signon signoff

        public const string TransactionDateBlank = "Transaction date cannot be blank.";
        public const string TransactionUpdatedSuccessfullyMessage = "Transaction updated successfully.";
        /// <summary>
        /// The update counterpart of InterLinkedTransactionSavedSuccessfullyMessage. It also ends
        /// in "in " and needs a name concatenated after it.
        /// </summary>
        public const string InterLinkedTransactionUpdatedSuccessfullyMessage = "Transaction updated successfully in ";
        public const string CrewChangeSuccessMessage = "These crew change details have been saved.";
        public const string ManageCrewSuccessMessage = "Manage crew details have been saved.";
        public const string CrewAlreadyActivatedMessage = "Selected crew is already active in work & rest.";
        public const string CrewAlreadyAddedAgainstUnsyncMessage = "Unsync crew with selected crew id already exists in crew list.";
        /// <summary>
        /// Both option names are wrapped in escaped quotes, so they appear in quotation marks in
        /// the dialog.
        /// </summary>
        public const string EitherOneActivateMessage = "Either \"Access to Shipsure\" or \"Activate in Work & Rest\" must be selected.";
        public const string EitherOneDeActivateMessage = "Either \"Disable User Account for Shipsure Access\" or \"Deactivate from Work & Rest\" must be selected.";
        /// <summary>
        /// {0} takes the PCN and {1} takes the email id. string.Format throws FormatException if
        /// fewer than two arguments are passed, because index 1 would have no value.
        /// </summary>
        public const string AddCrewSuccess = "Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered PCN {0} or Email Id {1}.";
        public const string AddCrewLoginSuccess = "Crew sign on successfully.";
        public const string EditCrewSuccess = "Crew updated successfully.";
        public const string AddCrewFailure = "Failed to add crew.";
        public const string EditCrewFailure = "Failed to update crew.";
        /// <summary>
        /// The "\n" separates the mismatch notice from the yes/no question about updating the rank.
        /// </summary>
        public const string ChangeRankConfirmMessage = "The crew rank of one or more onsigner doesn't match the berth rank.\nWould you like to update crew rank?";
        /// <summary>
        /// The text ends with a trailing space after the question mark, which is part of the value.
        /// </summary>
        public const string CrewAppraisalPendingConfirmMessage = "Appraisal status is pending for some of the selected offsigners.\nDo you want to sign off these crew? ";
        public const string AllTheChangesWillBeLostDoYouWantToContinue = "All the changes will be lost. Do you want to continue?";
        public const string ReasonAndSignOffDateMandatoryMessage = "Reason and sign off date cannot be blank.";
        public const string SignOnDateMandatory = "Sign on date cannot be blank.";
        public const string AllotmentAmountMandatoryMessage = "Atleast one amount has to be entered for saving the extra allotment for the required seafarer.";
        public const string CrewDocumentSaveSuccess = "Success! This document has been saved.";
        public const string CrewSelecetionMessage = "Atleast one crew has to be selected to add certificate.";
        public const string CrewDocumentNameEmptyMessage = "Document name cannot be left blank.";
        public const string AddCertificateFailedMessage = "Add certificate failed";
        public const string CertificateCannotBeAddedMessage = "Certificate could not be added as the same certificate is already issued on the given date.\nPlease check the certificate issue date.";
        /// <summary>
        /// {0} is placed inside single quotes. For example, string.Format with "Passport" gives
        /// "Sorry! Multiple 'Passport' cannot be added for the crew."
        /// </summary>
        public const string MultipleDocumentNotAllowedMessage = "Sorry! Multiple '{0}' cannot be added for the crew.";
        /// <summary>
        /// {0} is the last word of the final sentence, after "close allotment for". A single
        /// argument fills it.
        /// </summary>
        public const string InvalidAllotmentRecordString = "Fixed allotment is pending for following list of crew member. Click Yes - If you would like to proceed to add fixed allotment. Click No - To close allotment for {0}.";
        public const string InvalidPCNMessage = "Crew with entered PCN already exists. Please, verify PCN.";
        public const string CrewPassportCountryBlankMessage = "Passport country cannot be empty.";
        public const string CountryBlankMessage = "Country cannot be blank.";
        #endregion crew signon signoff

        /// <summary>
        /// Declared outside any region, between the sign on/sign off and crew on board groups.
        /// </summary>
        public const string TransactionDeleteUnsuccessMessage = "Delete transaction failed.";

        #region Crew on Board
        public const string MidTermReviewSavedSuccessMessage = "Mid term review saved successfully.";
        public const string MidTermReviewUnsuccessMessage = "Mid term review save Failed.";
        public const string DeleteObjectiveMessage = "Do you want to delete the objective?";
        public const string JoiningBriefingSavedSuccessMessage = "Joining briefing saved successfully.";
        public const string JoiningBriefingUnsuccessMessage = "Joining briefing save Failed.";
        public const string ReviewObjectiveSavedSuccessMessage = "Review objective saved successfully.";
        public const string ReviewObjectiveUnsuccessMessage = "Review objective save failed.";
        public const string AppraisalDueDateSavedSuccessMessage = "Appraisal due date saved successfully.";
        public const string AppraisalDueDateUnsuccessMessage = "Appraisal due date save failed.";
        #endregion

        #region Crew On Board Logbook
        /// <summary>
        /// Same wording as AddEditWarning except for the word "form" in place of "tab".
        /// </summary>
        public const string OnFormChangedWarning = "Are you sure you want to change form? You will lose any unsaved data";
        public const string ReportDateBlankMessage = "Report Date cannot be blank.";
        public const string DateBlankMessage = "Date cannot be blank.";
        public const string ReviewStartBlankMessage = "Review Start Date cannot be blank.";
        public const string ReviewEndBlankMessage = "Review End Date cannot be blank.";
        public const string AppraiseeCommentsBlankMessage = "Appraisee comments cannot be blank.";
        public const string CrewAppraisalFormSaveSuccessMessage = "Crew appraisal saved successfully!";
        /// <summary>
        /// {0} names the appraisal type. For example, string.Format with "appraisal" gives "Crew
        /// appraisal saved successfully!", which matches CrewAppraisalFormSaveSuccessMessage.
        /// </summary>
        public const string CrewAppraisalTypeSaveSuccessMessage = "Crew {0} saved successfully!";
        public const string CrewAppraisalFormFailedMessage = "Crew appraisal saved failed.";
        public const string DeleteAllotmentMessage = "Do you want to delete the allotment ?";
        public const string AllotmentDeleteSuccessMessage = "Allotment deleted successfully.";
        public const string AllotmentDeleteUnsuccessMessage = "Delete allotment failed.";
        public const string TrainingSaveSuccessMessage = "Training need saved successfully.";
        public const string TrainingSaveUnsuccessMessage = "Training need save failed.";
        public const string CrewStatusMissingMessage = "Status cannot be blank";
        public const string DeleteTrainingNeedMessage = "Do you want to delete the training need ?";
        public const string DeleteDocumentMessage = "Do you want to delete the document ?";
        public const string TrainigNeedDeleteSuccessMessage = "Training need deleted successfully.";
        public const string TrainigNeedFromOfficeCannotBeEditedMessage = "Training need added from office cannot be edited";
        public const string TrainigNeedForCurrentServiceCanBeEditedMessage = "Training need added for the previous service records cannot be edited";
        public const string CrewAvailabilitySaveSuccessMessage = "Crew availability saved successfully.";
        public const string CrewAvailabilitySaveFailedMessage = "Crew availability save failed.";

        /// <summary>
        /// This and ReviewEndLessThanStartDate describe one date-order rule, seen from the start
        /// date and from the end date.
        /// </summary>
        public const string ReviewStartGreaterThanEndDate = "Review Start Date cannot be greater than End date.";
        public const string ReviewEndLessThanStartDate = "Review End Date cannot be less than Start date.";
        #endregion

        #region Crew Remuneration

        public const string DueDateMandatoryMessage = "Due date cannot be blank.";
        public const string AccountSetupSuccessMessage = "Account setup completed successfully.";
        public const string CrewStaticInputsSavedSuccessfullyMessage = "Records saved successfully.";
        public const string CrewStaticInputsFailureMessage = "Falied to save records.";
        public const string ExpensesRequestUpdatedSuccessfullyMessage = "Expenses Request updated successfully.";
        public const string ExpensesRequestUpdatedFailureMessage = "Error occured while updating Expenses Request details.";
        public const string DataSubmittedSuccessfully = "Offsigner data submitted successfully.";
        public const string DataSubmitionFailed = "Failed to submit offsigner data.";
        public const string AllotmentOpenStatusMessage = "Please close allotment account to proceed.";

        /// <summary>
        /// The message text covers zero as well as negative values.
        /// </summary>
        public const string OnboardDaysCannotBeLessThanZero = "Onboard days cannot be less than or equal to zero.";

        /// <summary>
        /// CannotViewDocument, FileNotFound and CannotViewDocumentFileDoesNotExist all report a
        /// missing file with different wording. Each has to be edited on its own.
        /// </summary>
        public const string CannotViewDocument = "Cannot View Document - File Does Not Exist";
        public const string ErrorOpeningFile = "An error occurred opening the file";
        public const string FileNotFound = "File not found.";  
        /// <summary>
        /// {0} sits between "\n" and "\n\n". A multi-line crew list passed as the argument appears
        /// as its own block, with a blank line before the closing question.
        /// </summary>
        public const string OBDaysLessThanFullMonth = "OB days for the below listed crew are less than full month and crew are not marked as leaver.\n{0}\n\nAre you sure you want to continue ?";


        #endregion

        public const string PayrollCurrencyNotFoundMessage = "Please contact office to add account currecy in vessel management and client setup in gross payroll maintainer to proceed with transaction.";

        /// <summary>
        /// This and DeactivateWorkAndRestConfirmationMessage differ only in the verb, so a change
        /// to one wording usually needs the same change in the other.
        /// </summary>
        public const string ActivateWorkAndRestConfirmationMessage = "Are you sure want to activate the work and rest for the selected record?";
        public const string DeactivateWorkAndRestConfirmationMessage = "Are you sure want to deactivate the work and rest for the selected record?";
        public const string CrewDocumentRequiredMessage = "At least one document is mandatory.";
        public const string CrewDetailUpdatedSuccessMessage = "Crew detail updated successfully.";
        public const string CrewDetailUpdatedFailureMessage = "Error while updating crew detail.";
        public const string LastPortOfCallBlankMessage = "Last port of call cannot be blank.";
        public const string DepartingPortBlankMessage = "Departing port cannot be blank.";
        public const string DateOfDepartureBlankMessage = "Date of departure cannot be blank.";
        public const string ContractDetailMissing = "Crew contract is missing.";
        public const string PayCentreIdMissing = "Crew pay centre is missing.";
        public const string DuplicateEmailAddressMessage = "Entered email address already exists. Kindly go back and search crew by entered email address or you can check this crew details in crew list.";

        /// <summary>
        /// Takes only {0}, the email id, unlike AddCrewSuccess, which needs both a PCN and an email
        /// id.
        /// </summary>
        public const string AddCrewSuccessWithEmailAddress = "Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered Email Id {0}.";

        /// <summary>
        /// {0} is shown inside parentheses. For example, string.Format with "USD, EUR" ends the
        /// text with "(USD, EUR)".
        /// </summary>
        public const string CrewOfficeCurrencyValidation = "Beneficiary currency not among crewing office currencies ({0})";

        public const string CurrencyBlankMessage = "Current cannot be blank.";

        public const string CannotEditAllotment = "Cannot edit allotment as the selected allotment is already exists in confirm allotment list.";
        public const string CannotDeleteAllotment = "Cannot delete allotment as the selected allotment already exists in confirm allotment list.";


        /// <summary>
        /// The PCN-only variant of the sign-on success text. It takes one argument, in {0}.
        /// </summary>
        public const string AddCrewSuccessWithPCNNumber = "Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his PCN Number {0}.";

        /// <summary>
        /// {0} takes the PCN and {1} takes the email address. "\n" puts the confirmation question
        /// on its own line.
        /// </summary>
        public const string CombineRecordConfirmationMessageForEmailAndPCN = "On confirmation of combine, seafarer can login by using PCN {0} and Email address {1}.\nWould like to proceed with combining 2 records?";
        /// <summary>
        /// The PCN-only variant of CombineRecordConfirmationMessageForEmailAndPCN. It needs only
        /// {0}.
        /// </summary>
        public const string CombineRecordConfirmationMessageForPCN = "On confirmation of combine, seafarer can login by using PCN {0}.\nWould like to proceed with combining 2 records?";
        public const string CrewIsNotApplicableForAppraisal = "You cannot Add or Edit appraisal for selected rank on vessel. This can be added in Office";


        public const string AppraisedByBlankMessage = "Appraised by cannot be blank.";
        public const string MasterCommentBlankMessage = "Master comment cannot be blank.";

        public const string CloseLineupConfirmationMessage = "Do you want to close the selected lineup?";

        public const string AgreedBySeafarerBlankMessage = "Agreed by seefarer flag cannot be blank";

        public const string CannotViewDocumentFileDoesNotExist = "Sorry! Document view unavailable as this file does not exist.";

        public const string AddressConfirm = "Please confirm if the NOK has the same address as the crew.";

        public const string DateFormatError = "The date format entered is invalid. Please re-enter.";

        public const string VcmsDiscussedBlank = "VCMS Discussed cannot be blank";

        /// <summary>
        /// This and the next two messages cover the three cases that block creating an appraisal:
        /// both steps not completed, only the sign-on meeting not completed, and only the feedback
        /// not completed.
        /// </summary>
        public const string SignOnMeetingAndMidTermFeedbackNotCompleted = "Cannot create appraisal as Signon meeting and Mid-Term feedback is not completed";

        public const string SignOnMeetingNotCompleted = "Cannot create appraisal as Signon meeting is not completed";
        public const string MidTermFeedbackNotCompleted = "Cannot create appraisal as Mid-Term feedback is not completed";
 
        #region Attachment
        /// <summary>
        /// Each of these log titles shows its single argument in parentheses after a fixed label.
        /// For example, string.Format with "2" gives "Cash Account Logs (2)".
        /// </summary>
        public const string CashAccountLogs = "Cash Account Logs ({0})";
        public const string WelfareAccountLogs = "Welfare Account Logs ({0})";
        public const string SlopchestAccountLogs = "Slopchest Account Logs ({0})";
        public const string CrewEarningsDeductionsLogs = "Crew Earnings & Deductions Logs ({0})";
        public const string ReportGenerationSuccessMessage = "Report will be downloaded shortly.";
        public const string ReportGenerationFailureMessage = "Failed to initiate report request.";
        public const string CashAccountAttachmentShouldBePDFMessage = "Document type should be PDF.";
        public const string DescriptionEmptyMessage = "Description cannot be blank.";
        public const string AttachmentTypeEmptyMessage = "Attachment type cannot be blank";
        public const string CurrencyEmptyMessage = "Currency cannot be blank";
        /// <summary>
        /// {0} opens the sentence as its subject. For example, string.Format with "Link" gives
        /// "Link deleted successfully."
        /// </summary>
        public const string DocumentsAndLinksDeletedSuccess = "{0} deleted successfully.";
        /// <summary>
        /// The save counterpart of DocumentsAndLinksDeletedSuccess, with the same single
        /// placeholder at the start.
        /// </summary>
        public const string DocumentsAndLinksSavedSuccess = "{0} saved successfully.";
        #endregion

        /// <summary>
        /// {0} comes right before the closing question mark and names whom the PIN reset is for.
        /// </summary>
        public const string ResetTempPinMessage = "Are you sure you want to reset temporary PIN for {0}?";
        public const string TempPinGenerationSuccessful = "Temporary PIN is generated successfully.";
        public const string TempPinGenerationFailed = "Failed to generate temporary PIN.";

        #region Reopen OBCA
        public const string ReOpenReasonBlankMessage = "Please provide reason for re-opening the OBCA month.";
        /// <summary>
        /// {0} is the month and {1} is the vessel. ReOpenOBCAPeriodFailureMessage uses the same
        /// order, so the same two arguments fit either message.
        /// </summary>
        public const string ReOpenOBCAPeriodSuccessMessage = "OBCA month {0} for vessel {1} has been reopened.";
        public const string ReOpenOBCAPeriodFailureMessage = "Failed to reopen month {0} for vessel {1}.";
        #endregion

        #region ShipwalletService
        /// <summary>
        /// Uses the same parenthesised single-argument pattern as the log titles in the attachment
        /// region.
        /// </summary>
        public const string PaymentCardAccountLogs = "Payment Card Account Logs ({0})";
        public const string CommunicationsAccountLogs = "Communications Account Logs ({0})";
        #endregion

        /// <summary>
        /// Unlike the other members, this is a static field rather than a const. Its value is read
        /// from this class at run time instead of being compiled into callers. Because it is not
        /// readonly, it can be reassigned, and any assignment changes what every later reader sees.
        /// </summary>
        public static string PrintConfirmationMessage = "Please note, this form will be saved before proceeding to print.";
    }
}
