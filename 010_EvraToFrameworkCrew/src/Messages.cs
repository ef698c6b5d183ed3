/*
 * Holds the user-facing text of the crew screens as named string members of one static class,
 * grouped into regions by feature area. Nothing here computes or checks anything: the class
 * declares no methods, and every member is a const string except the two static fields at the end.
 * Callers read a member by name and show it as a notice, a confirmation prompt or a validation
 * error. Members whose text contains composite-format placeholders such as {0} must first be
 * formatted with matching arguments; members ending in a colon or a space are built to have more
 * text appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using System.Windows;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew
{
    /// <summary>
    /// Being static, the class cannot be instantiated; members are reached as Messages.Name. The
    /// #region blocks are only editor grouping: they do not scope names, so a constant in one
    /// region can be used from any feature, and every member name must still be unique across the
    /// whole class.
    /// </summary>
    public static class Messages
    {

        #region Crew

        /// <summary>
        /// The limit of 5 is literal text inside the message and is not tied to any value in this
        /// class. If the real selection limit changes, this wording must be edited by hand. The
        /// Gantt limit messages further down take the number as {0} instead.
        /// </summary>
        public const string PlanningCellSelectionLimit = "Selection exceeds the limit defined i.e. 5. Please unselect some cells.";

        /// <summary>
        /// Reports an export of the vessel list. ExportSuccessMessage below reports exports in
        /// general with different wording, so changing one leaves the other unchanged.
        /// </summary>
        public const string ListExportedSuccessfully = "Vessel list exported successfully";

        public const string TpaCannotAddCrew = "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured.";

        #region WaiverMessages

        /// <summary>
        /// Starts the "X cannot be blank." validation texts. The same pattern recurs throughout the
        /// class, for example ReasonBlankMessage, CrewEmptyMessage and TemplateCannotBeBlank, so
        /// new field checks can follow it for consistent wording.
        /// </summary>
        public const string SupplyTypeCannotBeBlank = "Supply type cannot be blank.";

        public const string DocNameCannotBeBlank = "Document name cannot be blank.";

        public const string RequestedByCannotBeBlank = "Requested by cannot be blank.";

        public const string ApproverCannotBeBlank = "Approver cannot be blank.";

        public const string StatusCannotBeBlank = "Status cannot be blank.";

        /// <summary>
        /// Carries no placeholder, so it cannot name the field or echo the bad value. Callers that
        /// need to say which date was wrong must add that text themselves.
        /// </summary>
        public const string DateFormatError = "The date format entered is invalid. Please re-enter.";

        public const string ExportSuccessMessage = "Data exported successfully";

        public const string TravelDetailsAcceptSuccessMessage = "Success! Travel details have been accepted successfully.";

        public const string TravelDetailsAcceptFailureMessage = "Failed to accept travel details.";

        /// <summary>
        /// Names no file. Callers that must say which file is locked need a placeholder text such
        /// as FileSavedSuccesfully instead.
        /// </summary>
        public const string FileIsInProcessMessage = "The process cannot access the file because it is being used by another process.";

        /// <summary>
        /// Takes one argument for the contact's owner. For example, formatting with "A" yields
        /// "Success! A new contact for A has been created.". If it is formatted with no arguments,
        /// string.Format throws a FormatException because index 0 has nothing to bind to.
        /// </summary>
        public const string SaveContactSuccess = "Success! A new contact for {0} has been created.";


        /// <summary>
        /// Constant message to warn the user to mandatorily add at least one attachment for the selected waiver type.
        /// </summary>
        public const string MinimumWaiverAttachmentWarningMessage = "At least one {0} must be attached to this waiver.";

        /// <summary>
        /// Mandatory Waiver Attachment will require at least one file to be uploaded.
        /// </summary>
        public const string MandatoryWaiverTypeRequiredMessage = "{0} must be attached to this waiver.";

        /// <summary>
        /// Information shown when the service record linked to a waiver has been cancelled.
        /// </summary>
        public const string WaiverServiceInactiveInfoMessage = "The linked Service record has been cancelled. Please relink this waiver to another valid service record if required.";

        #endregion
        #region CrewsMessages

        /// <summary>
        /// The text describes passport details as mandatory but still lets the user carry on, so it
        /// reads as a warning before saving rather than a blocking error.
        /// </summary>
        public const string ConfirmNoPassportDetailsAvailable = "It is mandatory to enter passport details for all crew. If details are currently unavailable, please be sure to update the same later.";
        /// <summary>
        /// The value begins with a space. Appended after a sentence such as "Error." it reads
        /// "Error. Cannot save the crew…"; shown alone, it starts with that blank.
        /// </summary>
        public const string UniqueMatchPresent = " Cannot save the crew as unique potential match has been found.";

        /// <summary>
        /// The day, month and year texts share the pattern "Please enter X; this field cannot be
        /// left blank.", which lets a date entered in three parts report each empty part
        /// separately.
        /// </summary>
        public const string DayRequiredMessage = "Please enter the day; this field cannot be left blank.";

        public const string MonthRequiredMessage = "Please enter the month; this field cannot be left blank.";

        public const string YearRequiredMessage = "Please enter the year; this field cannot be left blank.";

        public const string RankRequiredMessage = "Please enter rank; this field cannot be left blank.";

        /// <summary>
        /// A bare question with no subject. It can be shown after, or appended to, a statement that
        /// explains what the user is about to continue with.
        /// </summary>
        public const string OnlyConfirmationMessage = "Would you like to continue?";

        public const string ContactNotSavedMessage = "Sorry! These contact details have not been saved.";

        public const string ContactReasonBlankMessage = "Reason cannot be blank.";

        /// <summary>
        /// Success texts in this class mostly begin "Success!" and failures "Sorry!" or "Failed".
        /// Keeping that prefix on new entries keeps notices consistent, though no code here
        /// enforces it.
        /// </summary>
        public const string UpdateCrewDetailsSuccessMessgae = "Success! Crew details have been updated.";

        public const string UpdateTravelTargetCostSuccessMessage = "Success! Crew Travel Target Cost have been saved.";

        public const string LoyaltySaveSuccessMessage = "Success! Crew loyalty details have been saved.";
        #region Loyalty Messages

        /// <summary>
        /// Grouped under loyalty, but the wording is generic. Any screen can reference it, because
        /// regions do not limit use.
        /// </summary>
        public const string FutureDateErrorMessage = "This date cannot be in the future. Please re-enter.";

        #endregion Loyalty Messages
        #region Documents Messages

        public const string CannotViewDocumentFileDoesNotExist = "Sorry! Document view unavailable as this file does not exist.";

        #endregion Documents Messages
        /// <summary>
        /// Pairs with MailSentFailedMessage below, giving the success and failure outcome of one
        /// send to a seafarer.
        /// </summary>
        public const string MailSentSuccessMessage = "Success! Email has been sent to seafarer.";

        public const string MailSentFailedMessage = "Sorry! Email has not been sent to seafarer.";

        public const string CrewsAddedToWorkingListSuccessMessage = "Success! Crew(s) added to the Working List.";

        /// <summary>
        /// Worded as a yes/no question. Saving a test whose date matches an existing one goes ahead
        /// only if the user agrees.
        /// </summary>
        public const string TestAlreadyExistMessage = "Test(s) with same date exists in database. Do you want to save this test with same date?";

        public const string CrewDeletedMessage = "Crew removed from the Working List.";
        #endregion CrewsMessages
        #region SignOnMessages

        public const string AgeRequiredMessgae = "Please enter age; this field cannot be left blank.";

        /// <summary>
        /// Removes one crew member from the working list. ClearWorkingListConfirmationMessage below
        /// asks about removing every record.
        /// </summary>
        public const string RemoveCrewConfirmationMessage = "Do you want remove the crew from the Working List?";

        public const string ClearWorkingListConfirmationMessage = "Do you want remove all records from the Working List?";

        /// <summary>
        /// Has the same text as DeleteContactMessage under Service History. The two are separate
        /// constants, so editing one does not change the other.
        /// </summary>
        public const string DeleteCrewContactConfirmationMessage = "You are about to delete this contact. Would you like to continue?";

        public const string ContactDeletedSuccesfullyMessage = "Success! This contact has been deleted.";

        public const string AddresConfirm = "Please confirm if the NOK has the same address as the crew.";

        /// <summary>
        /// Ends with a question, so it warns about a missing primary record but lets the user carry
        /// on.
        /// </summary>
        public const string NoPrimaryNokxists = "Please note that there is no primary NOK for this crew. Would you like to continue?";

        public const string DoesNotHavePrimaryEmail = "The crew does not have primary email.";

        /// <summary>
        /// {0} takes a file name. For example, "a.exe" yields "Sorry! File a.exe is not an
        /// acceptable type.". The name "Multiple" matches the per-file wording, which can report
        /// each rejected file of a batch separately.
        /// </summary>
        public const string FileNotCorrectMultiple = "Sorry! File {0} is not an acceptable type.";

        /// <summary>
        /// The 2 MB figure is fixed text and is not linked to any size limit in this class, so a
        /// change to the real limit needs a matching edit here. {0} is the file name.
        /// </summary>
        public const string FileIsLargeMultiple = "Sorry! Size of file {0} is greater than 2 MB.";

        /// <summary>
        /// {0} takes the file name. For example, "b.pdf" gives "Sorry! Size of file b.pdf is 0
        /// bytes.".
        /// </summary>
        public const string FileIs0SizeMultiple = "Sorry! Size of file {0} is 0 bytes.";

        /// <summary>
        /// The 10-file cap is literal wording, not a value read from any setting, so it must be
        /// kept in step with whatever limit the upload code applies.
        /// </summary>
        public const string FilesUploadMoreThan10 = "Sorry! You can upload only up to 10 files at a time.";

        public const string AttachmentSaveSuccess = "Success! This attachment has been saved.";

        public const string AttachmentSaveFail = "Sorry! This attachment has not been saved.";

        public const string DeleteServiceDetailsConfirmationMessage = "You are about to delete this record. Would you like to continue?";

        public const string DeleteTrainingBookingsConfirmationMessage = "You are about to delete the selected training booking records. Would you like to continue?";

        /// <summary>
        /// One of three service-deletion prompts, chosen by what is linked to the service. This one
        /// covers a linked event only; the next covers a NAN only; the one after covers both. Each
        /// asks before continuing.
        /// </summary>
        public const string DeleteEventExistsForServiceConfirmationMessage = "The selected service you are attempting to delete has a linked event record. Would you like to continue to delete the service?";

        public const string DeleteNANExistsForServiceConfirmationMessage = "The selected service you are attempting to delete has a NAN associated with it. Would you like to continue to delete the service and NAN?";

        /// <summary>
        /// Covers the case where both a linked event and a NAN exist. Its wording combines the two
        /// prompts above it.
        /// </summary>
        public const string DeleteEventAndNANExistsForServiceConfirmationMessage = "The selected service you are attempting to delete has a linked event record, also NAN is associated with this. Would you like to continue to delete the service and NAN?";

        public const string ConfirmDeleteTrainingRecordOnServiceDelete = "The selected service has a linked training record. Would you like to delete this training record too?";

        /// <summary>
        /// A statement rather than a question. Linked training records made outside the application
        /// stay active, so the user has nothing to confirm here.
        /// </summary>
        public const string TrainingOtherThanShipsureExistsMessage = "The selected service has some linked training records created outside application. This records will continue to remain active.";

        /// <summary>
        /// One of three prompts for deleting training linked to services. All onboard gives this
        /// notice (services stay active); none onboard asks to delete the services; some onboard
        /// asks and adds a note. Only the last two ask a question.
        /// </summary>
        public const string TrainingDeleteServiceAllOnboardMessage = "The selected training(s) are linked to active service records. These service records will continue to remain active.";

        public const string TrainingDeleteServiceNoOnboardMessage = "The selected training(s) are linked to service records. Would you like to continue to delete these service record(s) too?";

        /// <summary>
        /// The "\n" puts the "Note:-" sentence on its own line under the question. In this case,
        /// current active service records are outside the deletion.
        /// </summary>
        public const string TrainingDeleteServiceSomeOnboardMessage = "The selected training(s) are linked to service records. Would you like to continue to delete these service record(s) too? \nNote:- Current active service records wont be affected.";

        public const string UpdateSupplyTypeMessage = "Do you want to update the active onboard record with the updated supply type?";

        public const string AttachmentDeleteConfirmationMessage = "You are about to delete this attachment. Would you like to continue?";

        public const string AttachmentDeletedSuccess = "Success! This attachment has been deleted.";

        public const string AttachmentDeletedFail = "Sorry! This attachment has not been deleted.";

        /// <summary>
        /// {0} is the file name. For example, "c.docx" gives "Success! The file c.docx has been
        /// saved.".
        /// </summary>
        public const string FileSavedSuccesfully = "Success! The file {0} has been saved.";

        /// <summary>
        /// Blocks adding a service after an active onboard record. It is worded as an error, with
        /// no option to continue.
        /// </summary>
        public const string ServiceDateAfterOnboardStartDateMessage = "Sorry! Service record cannot be added after an active Onboard record.";

        public const string BackDatePayDetailsSavedSuccessfullyMessage = "Success! Backdate pay details have been saved successfully.";

        public const string BackDatePayDetailsFailureMessage = "Failed to save backdate pay details.";

        public const string ServiceDeleted = "Success! This crew service detail has been deleted.";

        /// <summary>
        /// The plural success text, alongside ServiceDeleted above for a single crew service.
        /// ServicesDeletedFailureMessage below is its failure pair.
        /// </summary>
        public const string ServicesDeletedSuccessMessage = "Success! Service details have been deleted.";

        public const string ServicesDeletedFailureMessage = "Failed to delete service details.";
        #endregion SignOnMessages

        #region Crew Documents Messages
        public const string CrewDocumentNameEmptyMessage = "Sorry! The document name cannot be left blank.";
        /// <summary>
        /// Archive and un-archive use mirrored wording, both referring to "selected document(s)",
        /// so one text covers one or many documents.
        /// </summary>
        public const string CrewDocumentArchiveConfirmationMessage = "You are about to archive selected document(s). Do you want to continue?";
        public const string CrewDocumentUnArchiveConfirmationMessage = "You are about to un-archive selected document(s). Do you want to continue?";

        #endregion

        #region Service History Messages

        /// <summary>
        /// One of three overlap texts: company experience, previous experience, or both. Each ends
        /// with a question, so the user can choose to view the overlapping records.
        /// </summary>
        public const string ServiceHistoryCompanyExperienceOverlap = "Sorry! This record cannot be saved as it overlaps with existing company experience record(s). Would you like to View the overlapping records?";
        public const string ServiceHistoryPreviousExperienceOverlap = "Sorry! This record cannot be saved as it overlaps with existing previous experience record(s). Would you like to View the overlapping records?";
        /// <summary>
        /// The value ends with a trailing space after the question mark, unlike the two texts above
        /// it.
        /// </summary>
        public const string ServiceHistoryCompanyAndPreviousExperienceOverlap = "Sorry! This record cannot be saved as it overlaps with existing company previous experience record(s). Would you like to View the overlapping records? ";
        /// <summary>
        /// Has the same text as DeleteCrewContactConfirmationMessage. Both must be edited if the
        /// wording for deleting a contact is to stay the same on every screen.
        /// </summary>
        public const string DeleteContactMessage = "You are about to delete this contact. Would you like to continue?";

        #endregion
        #region ICE

        public const string ServiceSaveFailedOnOverlapHeaderText = "Sorry! The details you've entered have failed to save as they overlap with existing records." ;
        /// <summary>
        /// Blocks duplicates: for a single contact type only one ICE record is expected, and the
        /// user is told to reuse the existing one.
        /// </summary>
        public const string MultipleICERecordsExists = "Multiple ICE records exist for single contact types. Please use existing records.";

        #endregion ICE

        #region GenericDocuments

        /// <summary>
        /// {0} takes a document type name, shown inside single quotes. For example, "Visa" gives
        /// "Sorry! Multiple 'Visa' cannot be added for one crew.".
        /// </summary>
        public const string MultipleDocumentNotAllowedMessage = "Sorry! Multiple '{0}' cannot be added for one crew.";

        /// <summary>
        /// {0} appears twice. Composite formatting puts the same first argument in both places, so
        /// one argument is enough. For example, "Visa" gives "…'Visa' for this country already
        /// exists. Multiple 'Visa' cannot be added…".
        /// </summary>
        public const string MultipleCountryNotAllowedMessage = "'Sorry! '{0}' for this country already exists. Multiple '{0}' cannot be added for the same country.";

        #endregion

        #region budgeted crew list

        public const string BudgetedCrewListBerthSaveSuccessfulMessage = "Success! This budgeted berth has been saved.";

        /// <summary>
        /// The failure pair of the berth save success message above.
        /// </summary>
        public const string BudgetedCrewListBerthSaveFailedMessage = "Sorry! This budgeted berth has been not been saved.";

        public const string BudgetedBerthDeletedMessage = "Success! This budgeted berth has been deleted.";

        /// <summary>
        /// Asks before deleting a budgeted berth. BudgetedBerthDeletedMessage above reports the
        /// completed deletion.
        /// </summary>
        public const string BudgetedBerthDeleteConfirmationMessage = "You are about to delete the budgeted berth. Would you like to continue?";

        public const string ImportBudgetedBerthListSuccesfulMessage = "Success! Entered budgeted berth detail(s) have been imported.";
        /// <summary>
        /// Starts "Please Note!" and asks nothing. It states that the berth details being imported
        /// already exist for the vessel.
        /// </summary>
        public const string ConfirmBerthImportMessage = "Please Note! These budgeted berth details already exist for this vessel.";

        /// <summary>
        /// {0} is the number of berths. For example, 12 gives "You are about to import 12 berth
        /// details. Would you like to continue?". The whitespace after the semicolon is outside the
        /// string and has no effect.
        /// </summary>
        public const string ConfirmNumberOfBerthsToImportMessage = "You are about to import {0} berth details. Would you like to continue?";        

        #endregion budgeted crew list

        #region Plan SignOn

        /// <summary>
        /// Despite the name, the text forbids deleting an active service record.
        /// </summary>
        public const string ServiceRecordRequired = "Sorry! Active service record cannot be deleted.";

        public const string SelectRankForSearchWithPlanning = "Please select the rank.";

        public const string ScheduledContactSaveScuccessMessage = "Success! Scheduled contact(s) has been saved.";

        public const string SelectVesselForSearchCrewWithPlanning = "Please select the vessel.";

        public const string CannotDeleteExternalSourceRecords = "Sorry! Cannot delete external source record.";

        public const string SelectCrewForServiceChange = "Please select crew.";

        public const string PlanningDetailsSaveSuccessMessage = "Success! These planning details have been saved.";

        /// <summary>
        /// States both acceptable choices in one line: at least one off-signer, or one
        /// approved/ready on-signer. A single error covers an empty selection in either list.
        /// </summary>
        public const string SelectAtleastOneOnBoardCrew = "Please select at least one seafarer to be signed off or one approved/ready seafarer to be signed on.";

        /// <summary>
        /// Blocks moving on while edits are pending. The user must save or cancel first; there is
        /// no option to continue.
        /// </summary>
        public const string SaveOrCancelToProceedMessage = "The current record has un-saved changes! Please Save or Cancel to proceed.";

        #endregion Plan SignOn

        #region Check Compliance

        /// <summary>
        /// "\n\n" leaves a blank line between the paragraph on Standard Compliance and the one on
        /// Baseline Compliance.
        /// </summary>
        public const string ComplianceViewInfoMessage = "Standard Compliance checks the crew's documents against the compliance matrix templates assigned to them.\n\nBaseline Compliance checks the crew's documents against the core certificate templates mapped to their rank.";

        #endregion CheckCompliance
        #region Payroll

        public const string SuccessExcludeerviceRecord = "Success! The crew service record has been successfully excluded from the payroll.";

        public const string SuccessIncludeServiceRecord = "Success! The crew service record has been successfully included in payroll.";

        /// <summary>
        /// {0} completes the reason. For example, "locked" gives "…cannot be excluded from payroll
        /// as it is locked.". The include counterpart below has the reason "closed" fixed in its
        /// text.
        /// </summary>
        public const string FailToExcludeServiceRecord = "Sorry! The crew service record cannot be excluded from payroll as it is {0}.";

        public const string FailToIncludeServiceRecord = "Sorry! The crew service record cannot be included as payroll is already closed.";

        /// <summary>
        /// Generic failure texts, unlike the specific "Sorry!" texts above. They name no reason,
        /// and can be shown when a payroll change fails for a cause the user cannot act on.
        /// </summary>
        public const string ExcludeFailureMessage = "Failed to exclude service record from payroll.";

        public const string IncludeFailureMessage = "Failed to include service record in payroll.";

        #endregion



        #region Empleyee Leaves Messages
        /// <summary>
        /// Refuses a leave ledger while the employment leave type is inactive.
        /// </summary>
        public const string EmploymentLeaveTypeMessage = "You cannot add leave ledger because employment leave type is not active.";

        #endregion Employee Leaves Messages

        #region Lineup

        /// <summary>
        /// Lineup save success. SaveLineupDetailFailedMessage further down is the failure pair; the
        /// travel notification texts sit between them.
        /// </summary>
        public const string SaveLineupDetailSuccessMessage = "Success! Lineup details have been saved.";

        /// <summary>
        /// For Crew Lineup to trigger email on "Travel Notification" instead of "Active"
        /// </summary>
        public const string CrewTravelNoticationMailSentSuccessMessage = "Success! Travel notification email has been sent.";
        /// <summary>
        /// The failure pair of the travel notification success text above.
        /// </summary>
        public const string CrewTravelNoticationMailSentFailureMessage = "Failed to sent travel notification email.";

        public const string SaveLineupDetailFailedMessage = "Sorry! These lineup details have not been saved.";
        #endregion

        #region Core-Certificates

        public const string SaveCoreCertificateDetailsFailedMessage = "Sorry! Failed to save the core certificate details.";

        #endregion

        #region CancelLineup
        
        /// <summary>
        /// Refuses cancellation once any crew in the lineup is processed. The text contains no
        /// space after "processed.".
        /// </summary>
        public const string CancelLineupFailedMessage = "Some of the crew(s) already processed.This Lineup cannot be canceled.";

        #endregion

        #region CrewChange

        /// <summary>
        /// Crew-change required-field texts follow the "Please enter X; this field cannot be left
        /// blank." pattern used for day, month and year.
        /// </summary>
        public const string SignOffReasonEmptyMessage = "Please enter sign-off reason; this field cannot be left blank.";

        public const string SignOnReasonEmptyMessage = "Please enter sign-on reason; this field cannot be left blank.";

        public const string LocationEmptyMessage = "Please enter location; this field cannot be left blank.";

        public const string CrewChangeDateEmptyMessage = "Please enter crew change date; this field cannot be left blank.";

        public const string CrewChangeDetailSaveSuccessMessage = "Success! These Crew Change details have been saved.";

        public const string CrewChangeDetailsSaveFailureMessage = "Sorry! These crew change details have not been saved.";

        /// <summary>
        /// Asks whether to update crew rank when an onsigner's rank differs from the berth rank.
        /// CrewRankMismatchWithBerthRankMessage and CrewTransferRankMissMatchMessage ask the same
        /// for other flows.
        /// </summary>
        public const string CrewChangeRankMismatchUpdateMessage = "The crew rank of one or more onsigner doesn't match the berth rank. Would you like to update crew rank?";

        public const string CrewPlanningApprovedReadyOverlapMessage = "This seafarer is already approved or is in process. Please check planning details.";

        /// <summary>
        /// {0} takes the allowed overlap in days. For example, 3 gives "…exceeding allowed overlap
        /// period of 3 days.Please amend joining date of assignment." The day count is supplied by
        /// the caller, not fixed in the text.
        /// </summary>
        public const string CrewApprovedReadyOverlapForSameBerthMessage = "You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {0} days.Please amend joining date of assignment.";
        
        #endregion CrewChange
        #region CrewPlanning

        /// <summary>
        /// The forbidden rank pairs and the two-week handover are literal wording. The text does
        /// not change if the pairing or handover rules change elsewhere.
        /// </summary>
        public const string CrewChangeRankWarningMessage = "Sorry! Master & C/O or C/E & 2/E cannot be signed off at the same time. Please ensure a handover of at least two weeks before sign-off.";

		/// <summary>
		/// The value starts with a space, as does CrewChangeNTBRWarningMessage below, so it can
		/// follow another sentence without a join character.
		/// </summary>
		public const string CrewChangeTrainingNeedWarningMessage = " You cannot sign on the seafarer if there is/are any mandatory training/s associated with him.";

		public const string CrewChangeNTBRWarningMessage = " Onsigner is in active NTBR. Please update the NTBR record to perform sign on process.";

		#endregion

		#region My Group Messages
		public const string MyGroupSuccessMessage = "Success! Your group details have been saved.";
		#endregion

		#region CrewPersonalLockedNote

		/// <summary>
		/// Note texts cover the failed save, the delete prompt, and the delete success and failure.
		/// There is no save success text in this group.
		/// </summary>
		public const string CrewPersonalNoteSaveFailed = "Sorry! This note has not been saved.";
        public const string CrewPersonalNoteDeleteConfirmation = "You are about to delete this note. Would you like to continue?";
        public const string CrewPersonalNoteDeleteSuccessMessage = "Success! The note has been deleted.";
        public const string CrewPersonalNoteDeleteFailMessage = "Sorry! This note has not been deleted.";
       
        #endregion CrewPersonalLockedNote

        #region Berth
        public const string CrewRankMismatchWithBerthRankMessage = "The crew rank and the berth rank do not match. Would you like to update crew rank?";
        #endregion
        #region Lineup

        /// <summary>
        /// Asks before cancelling a lineup. LineupCancelSuccessMessage confirms it, and
        /// CancelLineupFailedMessage above covers a lineup that can no longer be cancelled.
        /// </summary>
        public const string LineupCancelConfirmation = "You are about to cancel this lineup. Would you like to continue?";

        public const string LineupCancelSuccessMessage = "Success! The lineup has been cancelled.";

        #endregion Lineup

        #region CrewChange

        public const string CrewChangeSelectAtleastOneRecordMessage = "Please select one or more records for signing in or out.";

        /// <summary>
        /// Warns that continuing moves the crew member from the current lineup to the new one.
        /// </summary>
        public const string ConfirmAddCrewinLineupMessage = "The selected crew is already assigned to a lineup. If you proceed, crew will be transferred. Would you like to continue?";

        public const string ProcessLineupSuccessMessage = "Success! Process lineup has been completed.";

        public const string ProcessLineupFailureMessage = "Sorry! Process lineup has failed.";

        /// <summary>
        /// One of three overlap prompts. This covers overlap on the same berth only; the next
        /// covers other positions only; the third covers both. Each asks whether to cancel the
        /// earlier records.
        /// </summary>
        public const string LocalOverlappingRecordsExistsConfirmationMessage = "Planned/proposed records exist for the same dates. Would you like to Cancel previous records?";

        /// <summary>
        /// {0} is the seafarer's name or label. For example, "A" gives "A is planned/proposed for
        /// other positions on the same dates. Would you like to Cancel previous records?".
        /// </summary>
        public const string OverlappingRecordsOnOtherBerthsExistsConfirmationMessage = "{0} is planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";

        /// <summary>
        /// Joins the two cases above. {0} fills the second sentence only. For example, "A" gives
        /// "Planned/proposed records exist for the same dates. A is also planned/proposed…".
        /// </summary>
        public const string LocalAndOtherOverlappingRecordsExistConfirmationMessage = "Planned/proposed records exist for the same dates. {0} is also planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";

        public const string CancellationMessageForCancelledPlanningRecords = "Success! Another seafarer has been approved.";

        /// <summary>
        /// An information note. It says onsigners in the lineup appear in crew change only once
        /// approved or ready.
        /// </summary>
        public const string ProcessLineupOnsignersUnapprovedMessage = "Please note that onsigners details in the lineup will not appear in crew change till approved/ready.";


		#endregion CrewChange
		#region Crew Budget

		/// <summary>
		/// One of two berth-delete outcomes. While the seafarer is onboard, deletion is refused.
		/// The next text says the berth can only be expired when the seafarer was onboard before.
		/// </summary>
		public const string CrewBudgetedDeleteCurrentOnBoardMessage = "Sorry! These berth details cannot be deleted since the seafarer is currently onboard on vessel.";

        public const string CrewBudgetedDeleteEmptyBerthMessage = "Please note that this berth can only be expired because the seafarer has previously been onboard.";

        public const string GroupEmptyMessage = "Please enter the group, this field cannot be left blank.";

        #endregion Crew Budget

        #region CrewChange

        /// <summary>
        /// States the rule that the offsigner and onsigner of one crew change must be different
        /// people.
        /// </summary>
        public const string CrewChangeSameCrewCannotSignOfAndOnMessage = "Please note during a crew change the offSigner and onsigner cannot be the same.";

        #endregion CrewChange
        #region EmbarkDisembark

        public const string PortEmptyMessage = "Please enter port; this field cannot be left blank.";

        /// <summary>
        /// Follows the "Please enter X" pattern but with a comma where the port text uses a
        /// semicolon, so the two read slightly differently side by side.
        /// </summary>
        public const string AgentEmptyMessage = "Please enter agent, this field cannot be left blank.";

        #endregion EmbarkDisembark
        #region ServiceDetails

        /// <summary>
        /// Points the user to the Events tab rather than changing status here, because an event
        /// record is already linked.
        /// </summary>
        public const string CrewStatusChangeAlertMessage = "An event record is already linked to the selected service. Please update the event record in the Events tab.";

        #endregion

        #region CrewReports
        public const string CrewReportGenerationFailedErrorMessage = "Sorry! Could not generate report.";
        public const string RemoveAlertMessage = "Are you sure you want to remove selected item?";
        /// <summary>
        /// Asks for manual selection when two or more crew share a joining date, so no automatic
        /// choice is implied.
        /// </summary>
        public const string MoreThanOneCrewPlannedMessage = "More than one crew with same joining date. Please select manually.";

        #endregion CrewReports

        /// <summary>
        /// "\n" puts the Overwrite/Trim question on its own line. The text names two options, so
        /// the caller needs a dialog that can offer both.
        /// </summary>
        public const string CrewChangeOverlapMessage = "The Offsigning crew has an existing onshore record that will overlap with vacation record of the offsigner.\nDo you wish to Overwrite or Trim the vacation record?";

        /// <summary>
        /// The many-records counterpart of the text above. It asks the user to process one record
        /// at a time instead of choosing Overwrite or Trim.
        /// </summary>
        public const string CrewChangeMultipleOverlapFoundMessage = "Multiple Offsigning crew have existing onshore records that will overlap with their vacation records.\nPlease select one record at a time for crew change.";

        /// <summary>
        /// Asks only about overwriting, unlike CrewChangeOverlapMessage, which offers Overwrite or
        /// Trim. This one concerns an overlap at the start date.
        /// </summary>
        public const string CrewChangeOverwriteOverlappingRecordConfirmationMessage = "The Offsigning crew has an existing onshore record start date that will overlap with transit/vacation record start of the offsigning crew.\nDo you wish to overwrite the existing overlapping record?";

        #region CrewPlanningOptimiser
        public const string CannotPlanForExpiredBerthErrorMessage = "A crew cannot be planned for an expired berth.";

        /// <summary>
        /// "\n" puts the instruction to update the Budgeted Crew List on a second line. The quoted
        /// berth setting appears in single quotes.
        /// </summary>
        public const string CannotPlanRelieverNotRequiredErrorMessage = "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.";
        #endregion

        #region Crew Wage Scale
        public const string AvailableRankWageScaleMessage = "Please select available rank to display pay elements and contribution.";

        public const string AvailablePayScaleMessage = "This is a preview of available wages for selected payscale. Select one and add to contract.";

        /// <summary>
        /// Three numbered options separated by "\r\n\r\n", with a blank line between each. The
        /// option label "Yes" is in escaped double quotes. The text only explains the settings; the
        /// option values are not defined here.
        /// </summary>
        public const string WageScaleTypeMessage = "1. Not required - Assignment of wage scale is not required for any berths during the approval stage.\r\n\r\n2. All berths - Assignment of wage scale is must for all the berths during approval stage.\r\n\r\n3. Specified Budgeted Crew- Assignment of wage scale is must for the berths during approval stage if it is configured as \"Yes\".";

        #endregion

        #region Wagescale Disabled Messages
        /// <summary>
        /// The value begins with two "\r\n" pairs. Appended after another text such as "X", it
        /// leaves a blank line and then the disabled reason.
        /// </summary>
        public const string WagesScaleDisableReasonMessage = "\r\n\r\nWagescale disabled due to vessel assigned in payroll.";
        #endregion

        #region Crew Images
        /// <summary>
        /// The delete, save and failure texts for crew images are paired. The contract and
        /// selection texts that follow sit in the same region but concern other actions.
        /// </summary>
        public const string DeleteCrewImageFromCloudConfirmationMessage = "Are you sure you want to delete the crew image?";
        public const string CrewImageDeletedSuccessmessage = "Crew image deleted successfully.";
        public const string CrewImageDeleteFailureMessage = "Could not delete the crew image.";
        public const string CrewImageSaveSuccessMessage = "Crew image saved successfully.";
        public const string CrewImageSaveFailureMessage = "Could not save the crew image.";
        /// <summary>
        /// Asks before changing wage details on a contract. ContractSaveSuccessMessage and
        /// ContractSaveErrorMessage below report the outcome of the save.
        /// </summary>
        public const string ContractWageModificationConfirmationMessage = "Are you sure you want to modify wage details?";
        public const string ContractSaveSuccessMessage = "Contract saved successfully.";
        public const string ContractSaveErrorMessage = "Contract could not be saved.";
        public const string SelectCrewWarningMessage = "Please select a crew.";
        public const string SelectContractTemplateWarningMessage = "Please select contract template.";
        #endregion
        #region Contract Details

        /// <summary>
        /// "\n" puts the data-loss warning on a second line under the cancel question.
        /// </summary>
        public const string ContractDetailModifiedConfirmationMessage = "Are you sure you want to cancel?\nYou will lose any unsaved data.";

        #endregion

        #region Transfer Messages
        /// <summary>
        /// Expired and deleted berths each have their own sign-on text, so the user sees which
        /// condition stopped the process.
        /// </summary>
        public const string CrewChangeCannotProceedAsBerthExpiredMessage = "Sign on process cannot be performed for expired berth.";
        public const string CrewChangeCannotProceedAsBerthDeletedMessage = "Sign on process cannot be performed for deleted berth.";
        public const string PlanRelieverCannotProceedAsBerthDeletedMessage = "Cannot Plan Reliever for deleted berth.";
        /// <summary>
        /// Asks for the sign-off first when a seafarer is still onboard, so the reliever step
        /// cannot proceed past this.
        /// </summary>
        public const string RelieverOnBoardOnOtherVesselMessage = "Current seafarer(s) is/are currently onboard, please sign off first.";
        #endregion

        #region CrewNotesAndTags

        public const string DescriptionEmptyMessage = "Description cannot be blank.";
        #endregion CrewNotesAndTags
        #region DigitalPayslip

        public const string TypeCannotBlankMessage = "Type cannot be blank.";

        /// <summary>
        /// The PDF requirement applies only to manual payslips, as the wording says; no check for
        /// it is made here.
        /// </summary>
        public const string ManualPayslipShouldBePDFMessage = "Document type should be PDF for manual payslips";
        #endregion DigitalPayslip
        #region Common

        /// <summary>
        /// Reports a repeated deduction priority. DuplicateNotificationPriorityMessage reports the
        /// same problem for notification delivery priority.
        /// </summary>
        public const string DuplicateDeductionPriorityMessage = "Duplicate deduction priority exists.";
        
        #endregion

        #region DocuSign
        
        public const string SignatureRequestSuccessfulMessage = "Signature request sent successfully.";

        /// <summary>
        /// Failure pair of the signature request success text above.
        /// </summary>
        public const string SignatureRequestFailureMessage = "Could not sent signature request.";

      
        #endregion
        #region CrewSearch

        /// <summary>
        /// {0} is the record cap. For example, 500 gives "Search results display are limited to 500
        /// records." followed by two more lines, because of the two "\n" breaks.
        /// </summary>
        public const string CrewSearchMaxLimitedRecordsMessage = "Search results display are limited to {0} records. \nCurrent search has more records available. \nPlease refine search criteria.";

        #endregion

        #region Sign Contract
        /// <summary>
        /// Built from several string literals joined with +. Because every part is a constant, the
        /// whole expression is a valid const value. The joins run straight on, so "Contract to " +
        /// "\"Signed\"\nand" reads: Contract to "Signed", then a newline, then "and will lock…".
        /// The "\n\n" breaks leave blank lines between the three paragraphs.
        /// </summary>
        public const string ConfirmSignContractMessage = "Please confirm if currently selected Contract has been viewed,\n" + 
            " agreed and signed by Seafarer and authorized Crew Manager.\n\n" + 
            "Confirm button will change status of the Contract to "+ "\"Signed\"\nand will lock Contract record from further editing.\n\n" +
            "Cancel button will close this window without further changes\nto Contract record.";

        /// <summary>
        /// An invalid address and a blank one have separate texts, so validation can say which case
        /// applies.
        /// </summary>
        public const string EmailAddressInvalidMessage = "Entered email address is invalid.";
        public const string EmailAddressBlankMessage = "Email Address field cannot be blank";

        /// <summary>
        /// Failure text for a contract upload. ContractUploadSuccessMessage is in the CrewTask
        /// region below.
        /// </summary>
        public const string ContractUploadFailMessage = "Contract Upload failed";
        #endregion

        /// <summary>
        /// A name pattern rather than a message: it has underscores and no spaces. For example,
        /// formatting with 42 gives "Manually_Signed_Contract_42". Text must not be added around
        /// {0}, or names built from it will no longer match the pattern.
        /// </summary>
        public const string ManualContractFileDescription = "Manually_Signed_Contract_{0}";
        #region Crew Plan Restrict

        /// <summary>
        /// Refuses planning for an inactive crew member, with no option to continue.
        /// </summary>
        public const string PlanCrewCannotProceedAsCrewIsInactive = "Cannot plan crew as crew is inactive.";

        #endregion
        /// <summary>
        /// "\n" puts the data-loss warning on a second line under the question about leaving the
        /// tab.
        /// </summary>
        public const string DiscardChangesOnTabChange = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data";

        public const string ContractDocumentNotExistMessage = "Document doesn’t exists for selected contract.";

        /// <summary>
        /// Asks the user to crop further. The maximum size is not stated in the text, so it will
        /// not go out of date if the limit changes.
        /// </summary>
        public const string ImageSizeExceededCropImageMessage = "Image size exceeds the maximum size limit. Please crop the image further.";

        #region Travel
        public const string CrewTravelSaveSuccessMessage = "Travel Details saved successfully.";
        /// <summary>
        /// One text covers both allotment and bank details, so it does not say which of the two
        /// failed validation.
        /// </summary>
        public const string AllotmentValidateMessage = "Enter valid allotment and bank details.";
        #endregion

        #region CrewTask
        public const string CrewTaskSaveSuccessMessage = "Crew task details saved successfully.";
        public const string CrewTaskSaveFailedMessage = "Crew task details could not be saved.";
        /// <summary>
        /// Asks before unassigning a task. TaskUnassignmentSuccessMessage and
        /// TaskUnassignmentFailMessage below report the outcome.
        /// </summary>
        public const string CrewUnassignTaskConfirmationMessage = "Are you sure you want to unassign the selected task?";
        public const string CrewReassignTaskSaveSuccessMessage = "Task reassigned successfully.";
        public const string CrewChangeOwnerSaveSuccessMessage = "Owner changed successfully.";
        public const string CrewUpdatedTaskStatusSuccessMessage = "Task status updated successfully.";
        public const string CrewUpdatedTaskStatusFailureMessage = "Failed to update task status.";
        public const string CrewUpdateStatusandPrioritySaveSuccessMessage = "Status and Priority updated successfully.";
        public const string TravelSaveFailMessage = "Travel details could not be saved";
        public const string ContractUploadSuccessMessage = "Contract uploaded successfully.";
        public const string TaskUnassignmentSuccessMessage = "Task unassigned successfully.";
        public const string TaskUnassignmentFailMessage = "Task could not be unassigned.";
        /// <summary>
        /// Three sentences split by "\n", each after the first starting with a space, so the lines
        /// shown begin with that space.
        /// </summary>
        public const string ConfirmNoSeafarerDetailsAvailable = "Selected seafarer is not present in mobile user. \n Kindly create a task using me or user option. \n Later you can reassign to seafarer.";
        /// <summary>
        /// {0} takes the list of seafarers, already joined into one string. For example, "A, B"
        /// gives "Following seafarers are not present in mobile user: A, B".
        /// </summary>
        public const string NoSeafarerDetailsAvailable = "Following seafarers are not present in mobile user: {0}";
        #endregion
        #region ServiceTask
        public const string TaskTypeEmptyMessage = "Type cannot be blank.";
        /// <summary>
        /// Shares the "X cannot be blank." pattern with TaskTypeEmptyMessage above, so an empty
        /// type and an empty due date are reported separately.
        /// </summary>
        public const string DueDateUtcEmptyMessage = "Due Date cannot be blank.";
        #endregion

        #region DocumentReportFilter
        /// <summary>
        /// Requires at least one status before filtering; an empty status selection is refused.
        /// </summary>
        public const string StatusNotSelected = "Please select at least one status to filter.";
        #endregion

        #region DocumentModifiedSuccessMessage
        public const string DocumentStatusUpdatedSuccessMessage = "Status updated successfully.";
        public const string DocumentStatusUpdatedFailureMessage = "Failed to update status.";
        #endregion

        #region CrewRecruitment
        public const string SaveAddtionalDataSuccessfullMessage = "Addtional data saved successfully.";
        public const string SaveAddtionalDataFailureMessage = "Failed to save addtional data.";
        /// <summary>
        /// Warns that unchecking deletes the data already entered for that item, then asks whether
        /// to continue.
        /// </summary>
        public const string ConfirmAdditionalDataDeleteMessage = "If you uncheck the checkbox for entered Additional Data, this data will be deleted , do you want to continue?";


        #endregion

        #region TaskPage
        public const string UserNotSelectedMessage = "Please select a user.";

        public const string QueueNotSelectedMessage = "Please select a crew pool.";

        public const string TeamNotSelectedMessage = "Please select a team.";

        public const string MemberNotSelectedMessage = "Please select a member.";

        /// <summary>
        /// The allowed extensions are listed as literal text: .jpg, .jpeg, .bmp, .png and .pdf.
        /// Changing the accepted types elsewhere does not update this list.
        /// </summary>
        public const string DocumentTypeNotAvailableFailureMessage = "Document type is not supported(Only .jpg, .jpeg, .bmp, .png and .pdf allowed)!";
        public const string DocumentNotAvailableFailureMessage = "Document does not exists!";
            #endregion

        #region crew recruitment
        public const string SaveRecruitmentSuccessfulMessage = "Recruitment details saved successfully.";

            #endregion

        #region CrewPool
        /// <summary>
        /// Requires at least one fleet to be selected; an empty fleet selection is refused.
        /// </summary>
        public const string RestrictedFleetNotSelectedMessage = "Please select atleast one fleet.";

        /// <summary>
        /// Asks whether to copy the new vessel arrival date into onsigner joining dates. Answering
        /// no leaves those dates as they are.
        /// </summary>
        public const string ConfirmUpdatePlanToJoinDateMessage = "Vessel Arrival Date has been changed. Do you want to update Joining Date for Onsigners to reflect Vessel Arrival Date?";

        /// <summary>
        /// States the allowed range only in words: plan-to-join between arrival and departure.
        /// Whether the range includes its ends is not stated.
        /// </summary>
        public const string PlanToJoinDateValidationMessage = "Plan to Join date should be between arrival date and departure date";

        public const string PlanRelieverCannotProceedAsRecruitmentRequestExistsForBerthMessage = "Cannot Plan Reliever as recruitment request is created for berth.";

        /// <summary>
        /// Reported when effective-date ranges overlap. The two save texts below report the outcome
        /// of saving the mapping.
        /// </summary>
        public const string VesselStateMappingOverlappingRecordsMessage = "Vessel State Mapping has Overlapping Effective dates.";

        public const string VesselStateMappingConfigurationSaveSuccessMessage = "Success! Vessel State Mapping Configuration saved successfully!";

        public const string VesselStateMappingConfigurationSaveFailedMessage = "Failed to save Vessel State Mapping Configuration.";

        public const string CrewPoolVesselConfigurationSaveSuccessMessage = "Vessel configuration saved successfully!";

        public const string TravelConfigurationSaveSuccessMessage = "Travel configuration saved successfully!";

        public const string PayScalePayrollConfigSaveSuccessMessage = "Payroll configuration saved successfully!";

        /// <summary>
        /// Also worded as a generic "Record could not be saved.". VesselPayscaleFailure further
        /// down has the same text under a different name.
        /// </summary>
        public const string CrewPoolVesselConfigurationSaveFailedMessage = "Record could not be saved.";

        public const string AlternateDateSelectionMessage = "You can select alternative date for Joiners";
        
        /// <summary>
        /// Names the three sub types that must not be empty: Category, Department and Rank.
        /// </summary>
        public const string CrewPoolConfigurationEmptySubTypeAlert = "For Category, Department and Rank sub type can not be empty";

        public const string TaskOwnerNameEmptyMessage = "Owner cannot be blank.";

        #endregion
        /// <summary>
        /// Requires more than one nationality, so a single choice is refused as well as none.
        /// </summary>
        public const string MultiNationalitySelectionMessage = "Please select more than one Nationality.";

        /// <summary>
        /// The refusal depends on the vessel's owner differing from the owner of the vessel the
        /// crew is currently on.
        /// </summary>
        public const string CreateNANFailureMessage = "Cannot send NAN to the Crew for this Vessel since it is currently Onboard of Vessel belonging to different Owner!";

        public const string RemoveFleetConfirmMessage = "Your selected fleets will be removed, Do you want to continue ?";

        public const string CrewPlaceOfBirthMissing = "The place of birth of the seafarer is missing, do you still want to proceed?";

        public const string RemoveVesselConfirmMessage = "Your selected vessels will be removed, Do you want to continue ?";

        /// <summary>
        /// Accepts either a fleet or a vessel. EnterFleetWarningMessage below accepts fleets only.
        /// </summary>
        public const string EnterVesselFleetWarningMessage = "Please enter at least one fleet or vessel.";

        /// <summary>
        /// {0} names what is being confirmed. For example, "the salary account" gives "You are
        /// confirming the salary account.".
        /// </summary>
        public const string ConfirmBankingDetails = "You are confirming {0}.";

        public const string EnterFleetWarningMessage = "Please enter at least one fleet.";

        public const string EnterCorrectAirportDetailsMessage = "Invalid Airport Details Found.";

        public const string OverlappedRuleMessage = "One or more rules are overlapping, Please check the rules.";

        public const string CrewAddedToExperienceMatrixSuccessMessage = "Success! This crew has been added to the Experience Matrix.";

        public const string CrewExistsWarningMessage = "The selected crew is already added to Experience Matrix.";

        /// <summary>
        /// Warns that picking a pool type replaces the current rules with the selected type's
        /// rules, then asks.
        /// </summary>
        public const string CrewExistingRulesWillBeUpdatedMessages = "When selecting pool type from drop down, current rules shall be replaced by selected rule type rules, Do you want to update the rules?";

        public const string CrewPlannningCellEmptyMessage = "Please select a planning cell.";

        public const string CrewUnSavedRuleMessage = "Your changes will not get saved, Do you want to continue?";

        public const string CrewTaskManagerUpdateStatusMessage = "Status cannot be empty.";

        public const string ReportStartDateEmptyMessage = "Report start date cannot be empty";

        /// <summary>
        /// Asks before removing records from the Experience Matrix; the text covers one or several
        /// records.
        /// </summary>
        public const string CrewExperienceMatrixRemoveRecordMessage = "Do you want to remove selected record(s) from Experience Matrix?";

        #region Crew Documents

        public const string CrewDocumentRejectionMessage = "Are you sure you want to reject the selected document?";

        /// <summary>
        /// A follow-up question after rejection, asking whether to create a task for the rejected
        /// document.
        /// </summary>
        public const string CrewDefultTaskOnDocumentRejectionMessage = "Do you want to create a new task against the seleted document?";

        public const string CrewDocumentRejectReason = "Document's reject reason can not be empty.";

        /// <summary>
        /// Covers one or several attachments with "(s)".
        /// </summary>
        public const string ConfirmDocumentDeleteMessage = "Are you sure you want to delete the selected attachment(s)?";

        #endregion Crew Documents

        public const string ReportGenerationSuccessMessage = "Report will be downloaded shortly.";
        public const string CrewContractTemplateSelectionMessage = "Please select a template from Contract & Joining Details Tab to preview the contract.";

        public const string MedicalHistoryDeletedMessage = "Medical history deleted successfully.";

        /// <summary>
        /// The size limit is not given in the text, so it stays correct whatever limit is set.
        /// </summary>
        public const string AttachmentSizeExceededMessage = "The selected file size cannot be attached to email as the file size exceeded the limit defined in the system";

        public const string DocumentDownloadSuccessMessage = "Document will be downloaded shortly.";
        
        public const string AppraisalApproved = "Appraisal approved successfully.";

        public const string FailedAppraisalApproved = "Error occur while approving appraisal.";

        public const string AppraisalDispute = "Appraisal disputed successfully.";

        /// <summary>
        /// Failure pair of AppraisalDispute above. Approve and dispute each have a success and a
        /// failure text.
        /// </summary>
        public const string FailedAppraisalDispute = "Error occur while marking appraisal as disputed.";
        #region Crew Interactions
        public const string NoAppraiserMappedAgainstVessel = "Appraisers are not mapped/available for the selected vessels.";
        /// <summary>
        /// Not configured and not installed have separate texts. OutlookNotInstall and
        /// HtmlBodyNotSupportedInNewOutlook in TPA Banking cover the same mail client for other
        /// failures.
        /// </summary>
        public const string OutlookNotConfiguredMessage = "The selected documents cannot be attached to email as Outlook is not configured on your system.";
        public const string OutlookNotInstalledMessage = "You don't have Outlook either installed or configured in your system.";
        /// <summary>
        /// Asks whether to archive existing expired documents of the same type and issuing country
        /// before adding another.
        /// </summary>
        public const string ExpiredDocumentsExistsMessage = "Document(s) of same type and issue country already exists and is expired, do you want to archive existing document(s) ?";
        
        #endregion Crew Interactions
        /// <summary>
        /// Ends with a colon and a space and has no placeholder. The list of blank fields must be
        /// appended by concatenation, not by formatting. For example, appending "Date" gives "…are
        /// blank: Date".
        /// </summary>
        public const string AppraisalConfirmationMessage = "The below mandatory fields for the selected appraisal are blank: ";

        public const string DoYouWantToContinue = "Are you sure you still want to continue?";
        public const string CrewCoordinatorEmptyMessage = "Please select a crew coordinator.";
        public const string CrewServiceExtensionDetailSuccessMessage = "Service detail saved successfully.";
        public const string UpdateCrewDetailsFailureMessage = "Failure! Unable to update Crew Details.";

        public const string CrewTrainingMandatoryMessage = "Some mandatory trainings are incomplete!";

        /// <summary>
        /// Requires the estimated readiness date to be strictly before the joining date, going by
        /// the wording "less than".
        /// </summary>
        public const string EstReadinessDateShouldBeLessThanEstimatedSignOnDateErrorMessage = "Est. Readiness date should be less than the joining date.";


        #region CrewDataServices

        #region merge and export Document Messages

        /// <summary>
        /// Takes two arguments. For example, 2 and "excel files" give "The system has found 2 excel
        /// files which cannot be merged at the moment." The "\n" then starts the continue question
        /// on a new line. Formatting with only one argument throws a FormatException.
        /// </summary>
        public const string DocXlsNotValidMessage = "The system has found {0} {1} which cannot be merged at the moment.\nThe files with other types will still get merged. Are you sure you want to continue?";

        #endregion

        #endregion
        /// <summary>
        /// Three texts cover the missing mobilisation cell for approval, NAN creation and planning,
        /// so each flow names its own blocked action.
        /// </summary>
        public const string CannotApproveWithoutMobilisationCellMessage = "Crew cannot be moved to Approved or Ready stage without a mobilisation cell.";

        public const string CannotCreateNANWithoutMobilisationCellMessage = "Cannot create NAN without mobilisation cell.";

        public const string CannotPlanCrewWithoutMobilisationCell = "Cannot plan crew without mobilisation cell";

        public const string EstReadinessDateMandatoryMessage = "Please select Est. Readiness.";

        /// <summary>
        /// Offers a way forward: the "Use original file" option, in escaped double quotes,
        /// downloads the files individually.
        /// </summary>
        public const string DocXlsNotValidMessageCase2 = "The system has found the selected file(s) are of type excel or word document which cannot be merged at the moment. Kindly select \"Use original file\" option to download it individually.";

        public const string MergeAndExportDocValidationCase1 = "Unable to download the selected files as these are not found on the stored location.";
        public const string LinkRecordMessage = "Please link record.";
        /// <summary>
        /// The two NAN texts split the missing NAN from the unaccepted one. Each offers two ways
        /// forward: act on the NAN, or turn off the NAN process in vessel configuration.
        /// </summary>
        public const string CrewNANNotCreatedMessage = "NAN has not been sent to this crew. Please create an NAN or remove Use Nan process from the vessel configuration to continue.";
        public const string CrewNANNotAcceptedMessage = "NAN needs to be accepted  for this crew. Please accept NAN or remove Use Nan process from the vessel configuration to continue.";
        public const string CrewMobilisationCellEmptyMessage = "Mobilisation Cell cannot be blank.";
        public const string CrewRankForPromotionEmptyMessage = "Crew rank for promotion cannot be blank.";
        public const string CurrencyCannotBeBlankMessage = "Currency cannot be blank.";
        public const string CrewSelectedVesselStatusEmptyMessage = "Vessel status cannot be blank.";
        public const string VesselComplianceSaveSuccess = "Success! Vessel compliance saved.";
        public const string VesselComplianceSaveFailure = "Sorry! Vessel compliance could not be saved.";
        /// <summary>
        /// Needs four arguments: action, vessel, planning cell and the cell's manager. For example,
        /// "edit", "V1", "C1", "M" gives "…perform edit action because the vessel V1 is managed by
        /// planning cell C1. Please coordinate with this cell's manager M…". With fewer than four
        /// arguments, string.Format throws a FormatException.
        /// </summary>
        public const string NoPermissionToEditMessage = "Sorry! You do not have permission to perform {0} action because the vessel {1} is managed by planning cell {2}. Please coordinate with this cell's manager {3} to perform this action.";
        public const string AppraisalDeleteSuccess = "Success! Appraisal(s) deleted successfully.";
        public const string AppraisalDeleteFailure = "Sorry! Unable to delete appraisal(s).";
        public const string AppraisalAddSuccess = "Success! Appraisal saved successfully.";
        public const string AppraisalAddFailure = "Sorry! Unable to save appraisal.";
        /// <summary>
        /// Asks before deleting appraisals. AppraisalDeleteSuccess and AppraisalDeleteFailure above
        /// report the outcome.
        /// </summary>
        public const string DeleteAppraisalsConfirmMessage = "Are you sure you want to delete the selected appraisal(s)?";

        #region GenerateDownloadCrewReport

        public const string ReportTypeEmptyMessage = "Report type cannot be blank.";
        
        public const string PortOfJoiningEmptyMessage = "Port of joining cannot be blank.";

        public const string JoiningDateEmptyMessage = "Joining date cannot be blank.";

        public const string ReportFormatEmptyMessage = "Report format cannot be blank.";

        /// <summary>
        /// Generic retry text with no cause. It suits failures where the user can only try again.
        /// </summary>
        public const string RequestFailureMessage = "The request could not be completed. Please try again.";

        public const string DocumentDownloadFailureMessage = "Document can not be exported. Please try again.";

        #endregion
        #region CrewEmploymentDetails

        public const string CrewEmploymentSuccessMessage = "Success! Crew employment details saved successfully.";
        /// <summary>
        /// {0} and {1} appear inside escaped double quotes. For example, "O1" and "O2" give "Crew
        /// Owner "O1" and Payroll Client Owner "O2" are different. Please review before
        /// proceeding.".
        /// </summary>
        public const string CrewAndPayrollClientOwnerDifferent = "Crew Owner \"{0}\" and Payroll Client Owner \"{1}\" are different. Please review before proceeding.";
        public const string CrewEmploymentFailureMessage = "Sorry! Unable to save crew employment details.";
        #endregion
        #region CrewPoolVesselConfiguration

        public const string CrewEmploymentOriginMessage = "Please select origin";

        public const string CrewEmptyMessage = "Crew cannot be blank."; 

        public const string VesselEmptyMessage = "Vessel cannot be blank.";

        public const string SignOnEmptyMessage = "Sign On Date cannot be blank.";

        public const string SignOffEmptyMessage = "Sign Off cannot be blank.";

        public const string AddDaysBlankMessage = "Add Days cannot be blank.";

        public const string RankEmptyMessage = "Rank cannot be blank.";

        /// <summary>
        /// Refuses an end date equal to the start date as well as an earlier one, so a range must
        /// span at least some time.
        /// </summary>
        public const string EndDateLessthanMessage = "End date should not be less than or equal to start date.";

        #endregion

        #region TBA Slots

        public const string ChartWorkBlankMessage = "Chart work cannot be blank.";

        public const string PurposeOfTestBlankMessage = "Purpose of test cannot be blank.";

        public const string TBASlotsCreationMessage = "Success! Slot(s) created successfully.";

        public const string TBASlotsCreationFailureMessage = "Sorry! Unable to create slot(s).";

        /// <summary>
        /// Refuses zero as well as negative counts, so the smallest accepted number of rotations is
        /// 1.
        /// </summary>
        public const string TBASlotsNegativeNumberValidationMessage = "Number of rotations should not be negative or zero.";

        #endregion

        #region Optimisation Details

        public const string CrewOptimisationDetailsSaveSuccessMessage = "Success! Optimisation details saved successfully.";

        public const string CrewOptimisationDetailsSaveFailureMessage = "Sorry! Optimisation details could not be saved.";
        #endregion
        #region CrewOptimisationDetails
        /// <summary>
        /// Asks before cancelling a recruitment request.
        /// RecruitmentRequestCancelForAutoApproveBerthMessage at the end asks the same for
        /// auto-approve berths.
        /// </summary>
        public const string RecruimentRequestCancelMessage = "Do you want to cancel recruitment request?";
        #endregion
        #region CrewPlanning
        /// <summary>
        /// Asks rather than blocks, so a missing salary-account allotment does not stop the user.
        /// </summary>
        public const string SalaryAccountMissing = "Allotment with salary account is missing. Do you want to continue ?";

        #endregion

        #region OptimiserRejection

        public const string CrewOptimisationRejectionSuccess = "Success! Details saved successfully.";

        public const string CrewOptimisationRejectionFailure = "Sorry! Details could not be saved.";

        public const string OptimiserAcceptSuccessMessage = "Success! Accepted successfully.";

        public const string OptimiserAcceptFailureMessage = "Accepted failed.";

        public const string RejectReasinRequiredMessage = "Comments can not be empty.";

        /// <summary>
        /// Despite the name, the text is a general warning that changes will be lost, with a
        /// continue question.
        /// </summary>
        public const string SalaryAccountMandatoryMessage = "Changes made will be lost are you sure you want to continue?";

        /// <summary>
        /// Asks the user to retry later while the optimiser engine is reviewing the berth, slot or
        /// seafarer. It gives no release time; CrewLockedInOptimiserMessage below includes one.
        /// </summary>
        public const string OptimiserRecordLockedMessage = "Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.";
        /// <summary>
        /// {0} is the planning cell and {1} the planning manager. For example, "C1" and "M" give
        /// "Seafarer is part of an optimised solution for planning cell: C1 reviewed by planning
        /// manager : M.".
        /// </summary>
        public const string OptimiserRecordSeafarerUnderReviewMessage = "Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.";
        /// <summary>
        /// The "\n" breaks wrap the text into short fixed-width lines, so the line breaks stay
        /// where they are written even in a wider box.
        /// </summary>
        public const string AssignWageScaleFromCrewListModuleMessage = "No wage scale is assigned\nto this vessel.Please \nassign through the Pay \nConfiguration screen in Crew\nList module";

        /// <summary>
        /// Same two arguments as the seafarer version above, for a berth.
        /// OptimiserRecordSlotUnderReviewMessage below does the same for a slot.
        /// </summary>
        public const string OptimiserRecordBerthUnderReviewMessage = "Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.";
        #endregion

        #region OptimiserSlotReview

        public const string OptimiserRecordSlotUnderReviewMessage = "Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.";

        #endregion

        /// <summary>
        /// A short reason label rather than a prompt or a notice.
        /// </summary>
        public const string MassRejectionOneTimeMessage = "Mass rejection - One time.";

        #region Crew
        public const string PersonalDetailsCopiedToClipboardMessage = "Crew personal details has been copied to the clipboard.";
        public const string AgentDetailsCopiedToClipboardMessage = "Agent details have been copied to the clipboard.";
        public const string AddressDetailsCopiedToClipboardMessage = "Crew Address has been copied to the clipboard.";
        public const string CrewAddressDetailsCopiedToClipboardMessage = "Crew address details has been copied to the clipboard.";
        /// <summary>
        /// The clipboard confirmations name what was copied: personal details, agent, address, crew
        /// address or working list.
        /// </summary>
        public const string CopyWorkingListDetailToClipboardMessage = "Working List details has been copied to the clipboard.";
        #endregion

        #region Reassign SFC

        /// <summary>
        /// Planning and mobilisation cell membership have separate texts, so a user in neither cell
        /// is told which one is missing for this operation.
        /// </summary>
        public const string MobilisationCellNotAssign = "Cannot perform this operation as you are not part of any mobilisation cell.";

        public const string PlanningCellNotAssign = "Cannot perform this operation as you are not part of any planning cell.";

        /// <summary>
        /// Says the update goes ahead for the other seafarers, skipping those outside the user's
        /// mobilisation cells.
        /// </summary>
        public const string CanNotAssignMobilisationcellToCrew = "Some selected seafarers are not associated with any of your Mobilisation Cells. These records will not be updated.";

        /// <summary>
        /// A heading line, then three bullet lines starting with "•". "\r\n" starts each bullet and
        /// a bare "\n" plus two spaces wraps a bullet's second line, so the wrapped text lines up
        /// under the bullet's words. The same three conditions hold for reassignment.
        /// </summary>
        public const string CanNotAssignPlanningcellToCrew = "Planning cell will be updated only for -\r\n• Seafarer(s) that are assigned to your planning\n  cell or have pool status open.\r\n• Seafarer(s) that are not onboard or do not\n  have any active future planning records.\r\n• Seafarer(s) that are restricted can only be reassigned by admin.";

        /// <summary>
        /// Reassign texts come in two kinds. "Request initialized" texts report that a background
        /// process started; the "Reassigned … successfully" texts further down report the finished
        /// update.
        /// </summary>
        public const string ReassignSFCSentRequestSuccessMessage = "Reassign SFC process request initialized successfully.";

        public const string ReassignSFCSentRequestFailedMessage = "Reassign SFC process request initialization failed.";

        public const string ReassignMobilisationcellSentRequestSuccessMessage = "Reassign mobilisation cell process request initialized successfully.";

        public const string ReassignMobilisationcellSentRequestFailedMessage = "Reassign mobilisation cell process request initialization failed.";

        public const string ReassignPlanningcellSentRequestSuccessMessage = "Reassign planning cell process request initialized successfully.";

        public const string ReassignPlanningcellSentRequestFailedMessage = "Reassign planning cell process request initialization failed.";

        public const string ReassignSFCFailedMessage = "Failed to reassign SFC for selected crew.";

        public const string ReassignSFCSuccessMessage = "Reassigned SFC for selected crew successfully.";

        public const string ReassignMobilisationCellFailedMessage = "Failed to reassign Mobilisation Cell for selected crew.";

        public const string ReassignMobilisationCellSuccessMessage = "Reassigned Mobilisation Cell for selected crew successfully.";

        public const string ReassignPlanningCellSuccessMessage = "Reassigned Planning Cell for selected crew successfully.";

        public const string ReassignPlanningCellFailedMessage = "Failed to reassign Planning Cell for selected crew.";

        public const string ReassignFleetCellSuccessMessage = "Reassigned Fleet for selected crew successfully.";

        public const string ReassignFleetCellFailedMessage = "Failed to reassign Fleet for selected crew.";

        #endregion

        /// <summary>
        /// Gives two ways on when a berth has no TBA slots: create slots from the Gantt view, or
        /// continue planning the next reliever.
        /// </summary>
        public const string TBASlotNotCreatedMessage = "Currently no TBA slots are created for the selected berth. Kindly create TBA slots from Gantt view for slot planning or continue with planning for next reliever.";

        #region TBA slots

        /// <summary>
        /// Says TBA slots must be deleted before forward planning is disabled for the vessel.
        /// CheckingOfTBASlotForBerthWarningMessage asks the same before a berth is expired.
        /// </summary>
        public const string CheckingOfTBASlotForForwardPlanningWarningMessage = "Some berths for this vessel already have TBA slots. Delete those before disabling forward planning for the vessel.";

        #endregion

        /// <summary>
        /// Refers to highlighted records, so the screen must mark the planning records without wage
        /// scales for this text to make sense.
        /// </summary>
        public const string CrewPlanningApprovedCrewMissingWagesMessage = "Wage scales are not assigned to the highlighted planning records. Kindly assign wage scale to proceed further.";
        public const string RecruitmentRankAndCrewRankDifferMessage = "Recruitment rank and crew rank is different.\nDo you want to continue?";

        public const string WageScaleSettingRequiredNotificationMessage = "The vessel does not have the required settings for wage scale. Please go to the Configure tab and update the settings accordingly.";

        #region Optimiser - Recruitment

        /// <summary>
        /// Explains the effect of the action (adding the candidate to the Endorsed list) rather
        /// than asking.
        /// </summary>
        public const string MarkStatusEndorseConfirmationMessage = "Selected candidate will be added to Endorsed list of selected Recruitment Request.";

        public const string RecriuteCandidateSuccessMessage = "Selected Candidate added successfully to the Recruitment Request.";

        public const string RecriuteCandidateFailMessage = "Failed to add selected Candidate to the Recruitment Request.";
        public const string SlotLockedCantConfigureMessage = "Please configure/delete this slot after sometime as the selected slot is currently reviewed by Optimiser engine/Planning Manager.";
        #endregion

        /// <summary>
        /// Success and failure texts for a candidate status update.
        /// </summary>
        public const string CanditateStatusUpdatedSuccessMessage = "Canditate recruitment status updated successfully.";

        public const string CanditateStatusUpdatedFailMessage = "Faild to update Canditate recruitment status.";

        #region CrewCompatibility

        public const string SuccessSaveIncompatibilityMessage = "Success! Incompatibility details saved successfully.";

        /// <summary>
        /// Incompatibility and compatibility each have save and delete texts with matching wording,
        /// under two regions of the same name.
        /// </summary>
        public const string FailureSaveIncompatibilityMessage = "Failed to save incompatibility details.";

        public const string SuccessDeletedIncompatibilityMessage = "Success! Incompatibility details deleted successfully.";

        public const string FailureDeletedIncompatibilityMessage = "Failed to delete incompatibility details.";
        #endregion

        /// <summary>
        /// Says records still under review will be skipped, then asks whether to delete the rest.
        /// </summary>
        public const string CantDeleteLockedSlots = "Some of the selected slots are still under review by Optimiser Engine/Planning Manager and will not be deleted. Would you like to continue?";

        public const string DeleteSlotsConfirmMessage = "Selected slots will be deleted. Would you like to continue?";

        public const string TBABerthDeletedSuccessMessage = "TBA Slots deleted successfully.";

        /// <summary>
        /// The success text above mentions TBA Slots and this failure text mentions TBA Berths.
        /// </summary>
        public const string TBABerthDeletedFailedMessage = "Sorry! TBA Berths could not be deleted.";
        #region CrewCompatibility
        public const string SuccessSaveCompatibilityMessage = "Success! Compatibility details saved successfully.";

        public const string FailureSaveCompatibilityMessage = "Failed to save compatibility details.";

        public const string SuccessDeletedCompatibilityMessage = "Success! Compatibility details deleted successfully.";

        public const string FailureDeletedCompatibilityMessage = "Failed to delete compatibility details.";
        #endregion
        #region IntegrationHub
        /// <summary>
        /// Refuses deleting records that are linked to each other.
        /// </summary>
        public const string CannotDeleteLinkedRecords = "Sorry! Cannot delete interlinked records.";

        #endregion

        /// <summary>
        /// The berth-level rule: TBA slots must be deleted before the berth is expired.
        /// </summary>
        public const string CheckingOfTBASlotForBerthWarningMessage = "This berth is already having TBA slots. Delete those slots before expiring the berth.";

        #region Recruitment


        /// <summary>
        /// Draft creation and cancellation each have a success and a failure text.
        /// </summary>
        public const string CreateRecruitmentSuccessMessage = "Draft for selected berth have been created.";

        public const string CreateRecruitmentErrorMessage = "Failed to create draft.";

        public const string CancelRecruitmentSuccessMessage = "Recruitment suggestion for selected berth has been cancelled.";

        public const string CancelRecruitmentErrorMessage = "Failed to cancel recruitmnet suggestion.";



        #endregion

        public const string PleaseSelectOptimisedRecord = "Please select optimised record.";

        /// <summary>
        /// Two endorsed-candidate status texts. This one adds that the update is needed to plan;
        /// UpdateNonEndorsedCandidateStatusValidation below states only the update.
        /// </summary>
        public const string UpdateEndorsedCandidateStatusValidation = "The status of the endorsed candidate(s) needs to be updated in order to plan them.";

        /// <summary>
        /// Asks before planning a candidate who is not on the endorsed list, rather than refusing.
        /// </summary>
        public const string NonEndorsedCandidateValidation = "The selected candidate is not from endorsed list of candidates. Are you sure you need to continue?";

        public const string UpdateNonEndorsedCandidateStatusValidation = "The status of the endorsed candidate(s) needs to be updated.";

        /// <summary>
        /// Needs three arguments, and the final status "Acceptance" is fixed in the text. For
        /// example, "A", "B" and "Endorsed" give "Status of A, B will get changed from Endorsed to
        /// Acceptance.".
        /// </summary>
        public const string RecruitmentUpdateStatusMessage = "Status of {0}, {1} will get changed from {2} to Acceptance.";
            

        /// <summary>
        /// {0} names the deleted item. For example, "Policy" gives "Policy deleted successfully.".
        /// DeletedFailure below adds " details" after its {0}.
        /// </summary>
        public const string DeletedSuccessfully = "{0} deleted successfully.";

        public const string DeletedFailure = "Error occured while deleting {0} details.";

        #region CrewDocuments

        /// <summary>
        /// {0} is the count and {1} a plural suffix glued to "document". For example, 3 and "s"
        /// give "Success! 3 documents has been archived."; 1 and an empty suffix give "Success! 1
        /// document has been archived.". The same pair of arguments fits the four texts below.
        /// </summary>
        public const string CrewDocumentArchiveSuccessMessage = "Success! {0} document{1} has been archived.";

        public const string CrewDocumentArchiveFailMessage = "Sorry! {0} document{1} has not been archived.";

        /// <summary>
        /// Same count and suffix arguments as the archive texts. For example, 2 and "s" give "You
        /// are about to delete 2 documents. Would you like to continue?.".
        /// </summary>
        public const string CrewDocumentDeleteConfirmMessage = "You are about to delete {0} document{1}. Would you like to continue?.";

        public const string CrewDocumentDeleteSuccessMessage = "Success! {0} document{1} has been deleted.";

        public const string CrewDocumentDeleteFailMessage = "Sorry! {0} document{1} has not been deleted.";

        /// <summary>
        /// Requires at least one department or rank category before searching.
        /// </summary>
        public const string CrewListSearchFilterRequireMessage = "Please select atleast one department or rank category.";

        public const string UserEmailNotFoundMessage = "Could not get logged in user's email details.";

        public const string AssignedPolicySendSuccessfullyMessage = "Assigned policies send successfully.";

        /// <summary>
        /// Success and failure texts for sending assigned policies.
        /// </summary>
        public const string AssignedPolicySendFailedMessage = "Assigned policies send failed.";
        #endregion

        #region CrewAppraisal

        /// <summary>
        /// The text starts with a lowercase letter, unlike the other blank-field texts.
        /// </summary>
        public const string AppraisalReviewerCommentsBlankMessage = "appraisal reviewer comments cannot be blank.";
        #endregion

        #region CrewSearch


        /// <summary>
        /// Shown when the account is restricted and has no company profiles linked, so the search
        /// has nothing to run on.
        /// </summary>
        public const string CrewSearchInvalidMessage = "Your user account is marked with Client - Crew Search Restrict, no company profiles are associated with your user account, please contact your administrator";
        #endregion

        public const string ReasonBlankMessage = "Reason cannot be blank.";

        /// <summary>
        /// The three-character minimum is literal text. The check that enforces it must apply the
        /// same number.
        /// </summary>
        public const string ReasonInvalidMessage = "Reason alteast contains 3 characters.";

        #region CrewPolicy

        public const string PolicyAssignmentCancelledSuccessfully = "Policy Assignment cancelled successfully.";

        public const string FailureInPolicyAssignmentCancelled = "Error occured while cancelling Policy Assignment.";

        /// <summary>
        /// Asks before deleting a policy assignment. The success and failure texts above are about
        /// cancelling an assignment.
        /// </summary>
        public const string DeletePolicyAssignmentConfirmMessage = "Are you sure you want to delete the selected Policy Assignment?.";



        #endregion

        /// <summary>
        /// Warns that creating the request also removes the "Reliever not required" mark from the
        /// berth, then asks. The mark's label appears in escaped quotes.
        /// </summary>
        public const string CreateRecruitmentRequestConfirmMessage = "The selected berth is marked as \"Reliever not required\". Do you still wish to create a recruitment request? On creation, the berth will be automatically unmarked from \"Reliever not required\".";

        /// <summary>
        /// Payroll use of the contract triggers a confirmation for editing the wage scale, for
        /// cancelling, and for marking inactive. ContractCancelConfirmation and
        /// ContractInactiveConfirmation are the plain prompts when payroll has not used the
        /// contract.
        /// </summary>
        public const string EditWageScaleConfirmMessage = "The selected contract has already been used in the payroll. Do you still wish to edit the wage scale?";

        public const string ContractExistTranHeaderCancelConfirmation = "The selected contract has already been used in the payroll. Do you still wish to cancel contract?";

        public const string ContractCancelConfirmation = "You are about to cancel this contract. Would you like to continue?";

        public const string ContractCancelSuccessMessage = "Success! The contract has been cancelled.";

        public const string ContractExistTranHeaderInactiveConfirmation = "The selected contract has already been used in the payroll. Do you still wish to mark contract as inactive?";

        public const string ContractInactiveConfirmation = "You are about to mark contract as inactive. Would you like to continue?";

        public const string ContractInactiveSuccessMessage = "Success! The contract has been marked as inactive.";

        /// <summary>
        /// States the rule that only one contract may be active at a time, and asks the user to
        /// inactivate the other first.
        /// </summary>
        public const string ActiveContractExistsMessage = "There cannot be 2 or more active contracts at the same time. Please inactivate the other one and try again.";
        /// <summary>
        /// Addressed to the seafarer rather than the office user. It reads as a notification text
        /// for the mobile app.
        /// </summary>
        public const string confirmAllotmentSeafarerMessage = "A new task has been assigned to you in the Crew Connect App. Please confirm your allotment information for your upcoming assignment.";

        public const string ContractActiveSuccessMessage = "Success! The contract has been marked as active.";

        #region Debriefing Checklist

        /// <summary>
        /// {0} names the amount type. For example, "Allotment" gives "Allotment amount confirm
        /// successfully.". ChecklistFailedConfirmationMessage takes the same argument.
        /// </summary>
        public const string ChecklistConfirmationMessage = "{0} amount confirm successfully.";

        public const string ChecklistFailedConfirmationMessage = "{0} amount failed to confirm.";

        /// <summary>
        /// Allows today's date. Only dates before today are refused, going by "greater than or
        /// equal to".
        /// </summary>
        public const string DueDateUtcPastDateMessage = "Due date should be greater than or equal to today's date.";

        #endregion

        #region Service Task
        /// <summary>
        /// Asks rather than blocks when some on-signers have unsigned policies.
        /// </summary>
        public const string CrewChangePolicyAgreedConfirmationMessage = "A few of the selected on-signers have not signed all the policies associated to the service, do you still wish to proceed with the crew change?";

        #endregion
        #region
        /// <summary>
        /// {0} is the folder name, shown in single quotes. For example, "Temp" gives "…accessing
        /// the 'Temp' folder on you machine…".
        /// </summary>
        public const string ComplianceEmailFailed = "An error occurred while accessing the '{0}' folder on you machine. Kindly contact system administrator";

        public const string TrainingNotificationTemplateBuildFailed = "Unable to build the training notification template - no response was received from the server.";

        /// <summary>
        /// Compliance texts take the seafarer as {0} and, where present, the vessel as {1}. For
        /// example, "A" and "V1" give "Seafarer A, Compliance Outcome is null, check compliance
        /// matrix for vessel V1".
        /// </summary>
        public const string SeafarerComplianceOutcomeNull = "Seafarer {0}, Compliance Outcome is null, check compliance matrix for vessel {1}";

        /// <summary>
        /// Needs three arguments: seafarer, vessel and the response message. Formatting with two
        /// throws a FormatException, because {2} has no argument.
        /// </summary>
        public const string SeafarerComplianceRequestNotSuccessful = "Seafarer {0} on Vessel {1}, Crew Compliance request not successful msg is {2}";

        public const string SeafarerNoComplianceOutcomesReturned = "Seafarer {0}, no Compliance Outcome's returned for the criteria provided";

        public const string SeafarerCompliantForCriteria = "Seafarer {0} is compliant for the criteria provided";
        #endregion

        #region Crew Policy Tab

        /// <summary>
        /// Warns that removing the unsubmitted policies marks the assignment completed, then asks.
        /// </summary>
        public const string PolicyCompleteConfirmation = "You have removed all the policies that are not submitted by the seafarer and so the policy assignment status will be changed to completed. Are you sure you want to proceed?";

        #endregion
        #region Split Upload PDF

        public const string UnableToSplitPdfFile = "Unable to split pdf file";

        /// <summary>
        /// The minimum page counts are literal text: splitting and removing pages need at least two
        /// pages, and editing allows only one page. CannotRemoveAllPagesFromPDF covers removing
        /// every page.
        /// </summary>
        public const string InvalidPDFforSplit = "To split pages from PDF at least 2 pages required";

        public const string InvalidPDFforRemovePages = "To remove pages from PDF at least 2 pages required";

        public const string InvalidPDFforEdit = "Only single page PDF is editable";

        /// <summary>
        /// Refuses zero as well as negative overlap days, matching the rotation-count rule above.
        /// </summary>
        public const string TBASlotsNegativeNumberOverlapDayValidationMessage = "Number of overlap days should not be negative or zero.";

        public const string UplaodModifiedDocumentConfirmation = "Do you want to upload modified document?";

        /// <summary>
        /// Warns that uploading many split pages may take a while, then asks.
        /// </summary>
        public const string UplaodSplitDocumentsConfirmation = "Do you want to upload split documents? The uploading of split documents might take some time if the number of pages are more.";

        public const string DocumentUplaodSuccessfully = "Document uploaded successfully";

        public const string DocumentsUplaodSuccessfully = "Documents uploaded successfully";

        public const string CannotRemoveAllPagesFromPDF = "You cannot remove all pages from pdf";

        #endregion

        /// <summary>
        /// {0} is the global maximum of overlap days. For example, 5 gives "…cannot be greater than
        /// the days defined in the global parameter i.e. 5 days".
        /// </summary>
        public const string OverlapGracePeriodMessages = "To create overlapping slots, enter the overlap days here. The overlap days cannot be greater than the days defined in the global parameter i.e. {0} days";

        public const string VesselNotSelected = "Please select at least one vessel to filter.";

        public const string RankGroupEmptyMessage = "Please select rank group.";

        /// <summary>
        /// {0} is the vessel limit, so the number comes from the caller, unlike the fixed 5 in
        /// PlanningCellSelectionLimit. GanttViewRankLimitMessage below does the same for ranks.
        /// </summary>
        public const string GanttViewVesselLimitMessage = "Vessel selection exceeds the limit defined in the global parameter i.e. {0}. Please unselect some vessels.";

        public const string GanttViewRankLimitMessage = "Rank selection exceeds the limit defined in the global parameter i.e. {0}. Please unselect some ranks.";

        public const string RecruitmentRequestCancelAlertMessage = "All Recruitment candidates are rejected. Kindly update requirement status";

        /// <summary>
        /// Refuses saving a rank group with no ranks.
        /// </summary>
        public const string NoRankInRankGroupMessage = "Atleast one rank required, to save the rank group.";

        #region RankGroup
        public const string RankGroupSavedSuccessFully = "Rank group saved successfully.";
        #endregion RankGroup
        
		#region CheckCompliance
		public const string CheckComplianceSearchVesselBlankWarningMessage = "A vessel must be selected when click search";
		#endregion

        /// <summary>
        /// Asks before updating both the berth rank and the budgeted rank on current onboard and
        /// future planning records. BugdetedRankChangeMessage below states the same effect without
        /// a question.
        /// </summary>
        public const string BudgetedRankMismatchConfirmationMessage = "The berth rank and budgeted rank of current onboard and future planning records will get updated. Do you wish to continue?";

        public const string BugdetedRankChangeMessage = "Rank will get updated for current onboard and future planning records.";

        public const string SaveDebriefingSuccess = "Debriefing saved successfully.";

        public const string SaveDebriefingFailed = "Debriefing saved failed.";

        public const string DeleteDebriefingSuccess = "Debriefing delete successfully.";

        public const string DeleteDebriefingFails = "Debriefing delete fails.";

        /// <summary>
        /// Asks before deleting a debriefing. DeleteDebriefingContactConfirmationMessage below asks
        /// separately about the linked contact history.
        /// </summary>
        public const string DeleteDebriefingConfirmationMessage = "Do you want to delete the selected debriefing?";

        public const string DeleteDebriefingContactConfirmationMessage = "Do you want to delete the associated contact history details?";

        public const string StartDateBlankMessage = "Start date cannot be blank.";
        public const string FromDateBlankMessage = "From date cannot be blank.";

        /// <summary>
        /// Refuses a From date later than the To date; equal dates are not refused by this text.
        /// </summary>
        public const string FromDateGreatedThanToDateMessage = "From date cannot be greated than To Date.";

        public const string ToDateBlankMessage = "To date cannot be blank.";

        public const string EventIsMissing = "Event cannot be blank.";

        public const string EventTypeIsMissing = "Event type cannot be blank.";

        public const string BookingStatusIsMissing = "Booking status cannot be blank.";

        public const string TrainingServiceStatusCannotBeBlank = "Training service status cannot be blank";

        #region Seniority Allowance

        public const string AllowanceSaveSuccessfullyMessage = "Allowance details saved successfully.";

        public const string AllowanceDeleteSuccessfullyMessage = "Allowance details deleted successfully.";

        /// <summary>
        /// Ranks and berths each have a mandatory and a duplicate text, so the user is told which
        /// list is empty or already mapped.
        /// </summary>
        public const string AllowanceRanksBlankMessage = "Ranks is mandatory";

        public const string AllowanceRanksDuplicateMessage = "Few selected ranks are already mapped.";

        public const string AllowanceBerthsBlankMessage = "Berths is mandatory";

        public const string AllowanceBerthsDuplicateMessage = "Few selected berths are already mapped.";

        #endregion


        #region Crew Personal Details

        /// <summary>
        /// {0} is the bank code type and {1} the country. For example, "SWIFT" and "UK" give
        /// "Please select the SWIFT bank code type for country UK .".
        /// </summary>
        public const string InvalidBankCodeMessage = "Please select the {0} bank code type for country {1} .";
        
        /// <summary>
        /// The placeholder stands alone on the first line, so whatever text is passed in becomes
        /// the opening line, with the continue question after "\n".
        /// </summary>
        public const string InvalidBankCodeConfirmationMessage = "{0}\nDo you still want to continue?";

        #endregion
        #region OMI

        public const string DeleteObjectiveMessage = "Do you want to delete the objective?";
        /// <summary>
        /// Asks before switching forms, because unsaved data is lost.
        /// </summary>
        public const string OnFormChangedWarning = "Are you sure you want to change form? You will lose any unsaved data";

        public const string ReviewObjectiveSavedSuccessMessage = "Review objective saved successfully.";

        public const string ReviewObjectiveUnsuccessMessage = "Review objective save failed.";

        public const string AppraisalDueDateSavedSuccessMessage = "Appraisal due date saved successfully.";

        public const string AppraisalDueDateUnsuccessMessage = "Appraisal due date save failed.";

        public const string ReportDateBlankMessage = "Report Date cannot be blank.";

        public const string DateBlankMessage = "Date cannot be blank.";

        public const string ReviewStartBlankMessage = "Review Start Date cannot be blank.";

        public const string ReviewEndBlankMessage = "Review End Date cannot be blank.";

        public const string AppraiseeCommentsBlankMessage = "Appraisee comments cannot be blank.";

        public const string CrewAppraisalFormSaveSuccessMessage = "Crew appraisal saved successfully!";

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

        /// <summary>
        /// Two edit restrictions on training needs: those added from the office, and those added
        /// for previous service records.
        /// </summary>
        public const string TrainigNeedFromOfficeCannotBeEditedMessage = "Training need added from office cannot be edited";

        public const string TrainigNeedForCurrentServiceCanBeEditedMessage = "Training need added for the previous service records cannot be edited";

        public const string CrewAvailabilitySaveSuccessMessage = "Crew availability saved successfully.";

        public const string CrewAvailabilitySaveFailedMessage = "Crew availability save failed.";

        /// <summary>
        /// Start-after-end and end-before-start have separate texts, so the message can name
        /// whichever field was just edited.
        /// </summary>
        public const string ReviewStartGreaterThanEndDate = "Review Start Date cannot be greater than End date.";

        public const string ReviewEndLessThanStartDate = "Review End Date cannot be less than Start date.";

        public const string DueDateMandatoryMessage = "Due date cannot be blank.";


        #endregion

        public const string AccountSetupSuccessMessage = "Account setup completed successfully.";

        public const string ApproveAccountAmountConfirmation = "Are you sure you want to confirm account amount?";

        public const string ApprovePaymentCardAmountConfirmation = "Are you sure you want to confirm payment card amount?";

        /// <summary>
        /// {0} is the earliest allowed start date. For example, "01-Jan" gives "Start date should
        /// be greater than or equal to 01-Jan.".
        /// </summary>
        public const string InvalidStartDate = "Start date should be greater than or equal to {0}.";
        /// <summary>
        /// Needs two dates for the range. The text does not say whether the ends are included.
        /// </summary>
        public const string InvalidStartDateRange = "Start date must be within the date range of {0} to {1}.";
        /// <summary>
        /// {0} is the latest allowed end date. With InvalidStartDate above it bounds both ends of a
        /// range.
        /// </summary>
        public const string InvalidEndDate = "End date should be less than or equal to {0}.";
        public const string ExpensesRequestUpdatedSuccessfullyMessage = "Expenses Request updated successfully.";
        public const string AllTheChangesWillBeLostDoYouWantToContinue = "All the changes will be lost. Do you want to continue?";

        public const string ReopenAppraisalSuccess = "Appraisal reopened successfully";

        public const string ReopenAppraisalConfirm = "Are you sure you want to reopen this appraisal?";

        public const string DeleteAlertMessage = "Are you sure you want to delete selected item?";

        /// <summary>
        /// The extra 30 days after the contract length is literal wording, not a setting read here.
        /// The "\n" starts the clearing notice on a new line.
        /// </summary>
        public const string NextSeniorityExceedsContractMessage = "Next seniority date exceeds contract length date + 30 days.\nAvailable wages next effective date will be cleared. Do you want to continue?";
        /// <summary>
        /// Two selection caps: two wage scales normally, and one when the next seniority wage scale
        /// does not apply or was not chosen.
        /// </summary>
        public const string RestrictMoreThen2WageSelectionMessage = "Only 2 wage scale can be selected.";
        public const string RestrictMoreThen1WageSelectionMessage = "You can select only one wage scale as the next seniority wage scale is not applicable or you have not selected the next seniority check box for this service record.";

        public const string TraveEventDeletedSuccessfully = "Travel event detail deleted succesfully.";

        public const string TraveEventDeleteFailed = "Failed to delete travel event detail.";

        public const string STLDeleteSuccessfull = "Salary transfer letter deleted successfully";

        public const string STLDeleteFailed = "Failed to delete salary transfer letter";

        /// <summary>
        /// Needs three arguments: applicable year, selected year and a trailing text. For example,
        /// 3, 2 and "Do you wish to proceed anyway ?" give "The applicable next seniority wagescale
        /// is 3 year however the wagescale selected is for 2 year. Do you wish to proceed anyway
        /// ?".
        /// </summary>
        public const string NextSeniorityMismatchMessage = "The applicable next seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}";

        /// <summary>
        /// Same three arguments as the next-seniority version above, for the current rank
        /// seniority.
        /// </summary>
        public const string CurrentSeniorityMismatchMessage = "The applicable rank seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}";

        public const string ProceedConfirmationMessage = "Do you wish to proceed anyway ?";

        public const string NextSeniorityNotApplicableMessage = "The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.";

        public const string EarningAndDeductionListCannotBeBlankMessage = "Earning and Deduction List cannot be blank.";

        #region Debriefing

        public const string NextSeniorityDateMissingMessage = "Next seniority date for selected wage scale is missing.";

        public const string DebriefingStatusChangeMessage = "Changing the status to debriefing not required will clear all fields.\nAre you sure you want to proceed?";

        public const string ServiceDetailMissingMessage = "Service details missing!";

        /// <summary>
        /// {0} names the record type. For example, "debriefing" gives "The debriefing already
        /// exists for the same service. Do you still wish to create another one?".
        /// </summary>
        public const string InvalidServiceDetailMessage = "The {0} already exists for the same service. Do you still wish to create another one?";

        public const string LinkServiceDetailMessage = "Before adding objectives link crew service details!";

        #endregion
        #region Performance Appraisal

        public const string UpdatePersonalDetailsCurrentSeniorityDate = "Do you wish to update current seniority date in personal details?";

        public const string CurrentSeniorityDateMissingMessage = "Rank seniority start date is missing. Do you wish to continue?";

        #endregion Performance Appraisal

        public const string AppraisalDeletedSuccessfully = "Success! This appraisal has been deleted.";

        public const string AppraisalDeletedFailure = "Error occured while deleting appraisal.";

        #region Crew Allotment

        /// <summary>
        /// {0} is the action in its past form. For example, "Locked" gives "Allotment Locked
        /// Successfully.". The failure text takes the same argument.
        /// </summary>
        public const string LockUnlockSuccessMessage = "Allotment {0} Successfully.";
        public const string LockUnlockFailMessage = "Allotment {0} failed.";

        /// <summary>
        /// {0} here is the verb. For example, "lock" gives "Do you want to lock the selected
        /// allotment?".
        /// </summary>
        public const string LockUnLockConfirmationMessage = "Do you want to {0} the selected allotment?";


        #endregion

        public const string DeleteAppraisalConfirmMessage = "Are you sure you want to delete the selected Appraisal?";

        #region Log Book Conversion
        /// <summary>
        /// The text mentions a link ("from here") that it does not contain, so it only makes sense
        /// beside a download link on the screen.
        /// </summary>
        public const string LogBookEntriesIncorrectFormatErrorMessage = "Log book entries excel file not in correct format. Kindly download the template from here and follow instructions as mentioned. Then import again.";
        #endregion

        public const string DebriefingServiceRecordNotLinked = "Debriefing needs to be linked with service record. Save failed.";

        public const string ContractCurrencyMisMatchMessage = "The currency of POEA print is different from the currency defined in the Wages & COS. To proceed further, please make sure same currency is selected for both.";

        /// <summary>
        /// Sign-off date plus 30 days is literal wording in this text. "\n" wraps it to two lines.
        /// </summary>
        public const string SignOffDateMessage = "Sign off date (+30 days) is used to determine and trigger \nif a next seniority date and payscale is required.";
        public const string NextSeniorityDateMessage = "If no current seniority date is selected then you shall\nnot be able to select next seniority wage increment.\nOnly one wage year can be selected.";

        /// <summary>
        /// {0} is the day offset. For example, 1 gives "The default wage start date is sign on date
        /// -1 day.". WageStartDateCalculationInfoMessage below fixes the offset at 1 day, so the
        /// two can differ if the offset changes.
        /// </summary>
        public const string DefaultWageStartDateMessage = "The default wage start date is sign on date -{0} day.";

        /// <summary>
        /// {0} is the sign-on date. "\n" starts the instruction to use the plan reliever screen on
        /// its own line.
        /// </summary>
        public const string WageStartDateMessage = "The wage start date does not matches with the sign on date i.e {0} of the seafarer. \nKindly go to the plan reliever screen to update the dates.";
        public const string WageStartDateSignonDateMissingMessage = "Sign on date is missing. The wage start date should match the sign on date.. Kindly go to the plan reliever screen to update the dates.";

        public const string NextEffectiveLessThenCurrentDateMessage = "The effective date for next seniority wages scale cannot be less than current wage scale effective from date";

        /// <summary>
        /// The effective date must fall within the contract period.
        /// EffectiveEndDateShoudlBeLessThanStartDate below allows equal start and end dates, going
        /// by its wording.
        /// </summary>
        public const string NextEffectiveNotInContractPeriodMessage = "The Effective date must lie between the contract start and end date.";
        public const string EffectiveEndDateShoudlBeLessThanStartDate = "The Effective start date must be less than or equal to Effective end date.";

        public const string SeniorityAllowanceCountMessage = "Multiple seniority allowances found in the next year wage scale. \nDo you want to continue?";

        /// <summary>
        /// Needs the current year and the applicable next year. For example, 5 and 4 give "…current
        /// wage scale year is 5 year which is greater than the applicable next seniority wage scale
        /// year i.e. 4 year".
        /// </summary>
        public const string SelectNextWageScaleManuallyMessage = "Please select the next seniority wage scale manually as the current wage scale year is {0} year which is greater than the applicable next seniority wage scale year i.e. {1} year";

        public const string RequireCurrentPayScaleMessage = "Current wage scale is missing.";

        public const string VesselPayscaleSaveSuccessfully = "Payscale(s) mapped successfully to vessel.";

        /// <summary>
        /// Same text as CrewPoolVesselConfigurationSaveFailedMessage, under a different name.
        /// </summary>
        public const string VesselPayscaleFailure = "Record could not be saved.";

        /// <summary>
        /// A fixed one-day offset in the wording. DefaultWageStartDateMessage above takes the
        /// offset as {0}.
        /// </summary>
        public const string WageStartDateCalculationInfoMessage = "The wage start date is sign on date - 1 day.";

        /// <summary>
        /// Needs two years. For example, 3 and 2 give "The current seniority wagescale is changed
        /// to 3 year. However the wagescale selected is for 2 year.To update…".
        /// </summary>
        public const string SelectedCurrentWageScaleManuallyMessage = "The current seniority wagescale is changed to {0} year. However the wagescale selected is for {1} year.To update the wagescale year kindly select the appropriate one from the grid below.";

        public const string WagescaleNotAssignedConfirmationMessage = "The wage scale is not assigned for this contract. Do you still wish to proceed ?";

        /// <summary>
        /// {0} is the estimated release time. The under-review version below needs three arguments:
        /// cell, manager and release time.
        /// </summary>
        public const string CrewLockedInOptimiserMessage = "This seafarer is currently reviewed by Optimiser engine. Estimated release time: {0}.";

        public const string CrewUnderReviewInOptimiserMessage = "This seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}. Estimated release time: {2}.";

        /// <summary>
        /// Pool status and planning cell can't be edited while the seafarer is under the engine's
        /// review. The next text covers the same fields while under manager review. Both say the
        /// edit becomes possible after release.
        /// </summary>
        public const string CrewLockedInOptimiserCannottEditMessage = "You cannot edit the pool status and planning cell since this seafarer is currently reviewed by Optimiser engine. You can change this after the seafarer is released. ";

        public const string CrewUnderReviewInOptimiserCannotEditMessage = "You cannot edit the pool status and planning cell since this seafarer is part of an optimised solution for this planning cell. You can change this after the seafarer is released.";

        /// <summary>
        /// {0} names the attribute being edited. For example, "pool status" gives "You do not have
        /// permission to edit the pool status as the seafarer belongs to another planning cell.".
        /// </summary>
        public const string CannotChangeCrewPDAttributesOfDifferentPlanningCell = "You do not have permission to edit the {0} as the seafarer belongs to another planning cell.";

        public const string CannotChangeCrewPDAttributesNoAccess = "You do not have permission to edit the {0}. Kindly contact your administrator";

        public const string PersonaliseWageScaleNoAccessMessage = "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.";

        public const string FileIsCorruptedDoYouWantToDeleteMessage = "This file is corrupted and cannot be opened. Do you want to delete it?";
        #region Crew constraint
        /// <summary>
        /// Two refusals for marking "reliever not required": an active recruitment request, or an
        /// External Recruitment mark. Both use "\n" before the instruction.
        /// </summary>
        public const string CannotMarkRelieverNotRequiredErrorMessage = "You cannot mark this berth as reliever not required as there is currently an active recruitment request against this berth.\nTo proceed, please cancel the requisition first and try again.";

        public const string CannotMarkExternalRecruitmentRelieverNotRequiredErrorMessage = "You cannot mark this berth as Reliever Not Required because it is currently marked as External Recruitment.\nTo proceed, please cancel the requisition first and try again.";
        #endregion

        /// <summary>
        /// {0} is the source vessel and {1} the target vessel. For example, "V1" and "V2" give "The
        /// seafarer has been transferred from V1 to V2.". The failed version appends " failed." to
        /// the same sentence.
        /// </summary>
        public const string SeafarerTransferredSavedSuccessfully = "The seafarer has been transferred from {0} to {1}.";
        
        public const string SeafarerTransferredSavedFailed = "The seafarer has been transferred from {0} to {1} failed.";

        /// <summary>
        /// Lists nine steps, each after "\n", and includes signing off the current onboard seafarer
        /// on the target vessel. CrewTransferredWOSignOffConfirmationMessage drops that step and
        /// renumbers the rest, giving eight steps.
        /// </summary>
        public const string CrewTransferredConfirmationMessage = "Following events will take place on transferring the seafarer from one vessel to another.\nDo you wish to continue?\n1) The seafarer which is to be transferred will be signed off from the current vessel.\n2) The sign off reason will be considered as \"Transfer\".\n3) There won't be any transit and vacation record created.\n4) Reliever will be signed on.\n5) On the target vessel, the current on-board seafarer will be signed off.\n6) The seafarer which is to be transferred will be signed on to the target vessel.\n7) Planning attributes will be updated for target vessel for the seafarer which is being transferred.\n8) If same seafarer is already planned as reliever for the target vessel then the same service record will get updated.\n9) If any other seafarer is already planned as reliever for the target vessel then his service record will remain as is.";

        /// <summary>
        /// The eight-step version: it has no sign-off on the target vessel, so its step 5 is the
        /// transferred seafarer's sign-on.
        /// </summary>
        public const string CrewTransferredWOSignOffConfirmationMessage = "Following events will take place on transferring the seafarer from one vessel to another.\nDo you wish to continue?\n1) The seafarer which is to be transferred will be signed off from the current vessel.\n2) The sign off reason will be considered as \"Transfer\".\n3) There won't be any transit and vacation record created.\n4) Reliever will be signed on.\n5) The seafarer which is to be transferred will be signed on to the target vessel.\n6) Planning attributes will be updated for target vessel for the seafarer which is being transferred.\n7) If same seafarer is already planned as reliever for the target vessel then the same service record will get updated.\n8) If any other seafarer is already planned as reliever for the target vessel then his service record will remain as is.";

        /// <summary>
        /// Blocks search when no planning cell is assigned to the profile.
        /// </summary>
        public const string PlanningCellMissingForPlanningCellRestrictMessage = "You cannot search any crew as no planning cell is assigned to your profile. Kindly contact your administrator.";

        #region Interview

        public const string JoiningBriefingSavedSuccessMessage = "Onshore Briefing saved successfully.";

        public const string JoiningBriefingUnsuccessMessage = "Onshore Briefing save failed.";

        public const string JoiningBriefingDeletedSuccessMessage = "Briefing details deleted successfully.";

        public const string JoiningBriefingDeleteFailureMessage = "Error occured while deleting briefing deltails.";

        /// <summary>
        /// Briefing and objective deletions each have a confirm, success and failure text.
        /// Objective saves have their own success and failure pair below.
        /// </summary>
        public const string DeleteJoiningBriefingConfirmMessage = "Are you sure you want to delete the selected Briefing details?";

        public const string DeleteCrewObjectiveConfirmMessage = "Are you sure you want to delete the selected Objective details?";

        public const string CrewObjectiveDeletedSuccessMessage = "Objective details deleted successfully.";

        public const string CrewObjectiveDeleteFailureMessage = "Error occured while deleting objective deltails.";

        public const string CrewObjectiveSavedSuccessMessage = "Objective saved successfully.";

        public const string CrewObjectiveUnsuccessMessage = "Objective save failed.";

        #endregion Interview

        /// <summary>
        /// Covers transferred crew as well as onsigners. CrewChangeRankMismatchUpdateMessage covers
        /// onsigners in a crew change.
        /// </summary>
        public const string CrewTransferRankMissMatchMessage = "The rank of transferred crew /onsigner doesn't match the berth rank. Would you like to update crew rank?";

        public const string MarkLineupAsInactiveConfirmationMessage = "Do you wish to close the line up?";

        /// <summary>
        /// {0} is the onboard count and {1} the LSA count. For example, 24 and 24 give "The vessel
        /// crew onboard count (24) is exceeding the LSA count (24) minus 1 berth reserved for the
        /// pilot.Do you still wish to continue?". The transfer version below has the same sentence
        /// without the question.
        /// </summary>
        public const string VesselOnboarCountExceedsLSACountConfirmationMessage = "The vessel crew onboard count ({0}) is exceeding the LSA count ({1}) minus 1 berth reserved for the pilot.Do you still wish to continue?";

        public const string TransferVesselOnboarCountExceedsLSACountConfirmationMessage = "The vessel crew onboard count ({0}) is exceeding the LSA count ({1}) minus 1 berth reserved for the pilot.";


        #region Crew Interview
        public const string CrewInterviewFormSaveSuccessMessage = "Interview form saved successfully!";

        public const string CrewInterviewFormFailedMessage = "Interview form saved failed.";

        public const string DeleteCrewInterviewFormConfirmMessage = "Are you sure you want to delete the selected interview form detail(s)?";
        #endregion Crew Interview

        /// <summary>
        /// {0} names the other filter type. For example, "vessel" gives "Please select atleast one
        /// vessel or SFC office.".
        /// </summary>
        public const string DocCertInvalidSearchFilterSelectedMessage = "Please select atleast one {0} or SFC office.";

        /// <summary>
        /// Warns that changing the contract type resets the contract data, then asks.
        /// </summary>
        public const string ContractTypeChangeConfirmationMessage = "Changing the type of contract will reset the contract data. Do you wish to proceed?";

        public const string NextEffectiveDateisLessThanStartDate = "The effective date for next seniority wages scale cannot be less than contract start date.";

        /// <summary>
        /// Refuses overlapping contract date ranges, consistent with ActiveContractExistsMessage.
        /// </summary>
        public const string ContractDatesOverlapWithAnotherContract = "This contract overlaps with an existing contract. Please verify the contract start and end dates.";

        public const string ContractTemplatesSaveSuccessfully = "Contract templates mapped successfully to the vessel.";

        public const string ContractTemplatesSaveFailure = "Contract Templates could not be saved.";  

        public const string CurrentSeniorityDateGreaterThanNextSeniorityMessage = "The next seniority date cannot be smaller than the current seniority date.";
        #region CrewNotification
        public const string CrewNotificationSuccessMessage = "Crew Notification saved sucessfully.";

        public const string CrewNotificationFailureMessage = "Crew Notification have not been saved.";

        public const string CrewNotificationDeliveryTypeSelectionMessage = "Please select Delivery type.";

        /// <summary>
        /// Reports a repeated delivery priority. DuplicateDeductionPriorityMessage covers
        /// deductions.
        /// </summary>
        public const string DuplicateNotificationPriorityMessage = "Duplicate delivery priority exists.";

        public const string DeleteCrewNotificationConfirmMessage = "Are you sure you want to delete the selected notification ?";

        public const string CrewNotificationDeleteSuccessMessage = "Crew Notification deleted sucessfully.";

        public const string CrewNotificationDeleteFailureMessage = "Crew Notification has not been deleted.";
        #endregion CrewNotification

        #region Optimized Berth
        public const string ApprovalDateCannotBeBlank = "Approval date cannot be blank.";
        /// <summary>
        /// Limits a selection to slots from one berth.
        /// </summary>
        public const string CannotPlanForMultipleBerthErrorMessage = "You cannot select slots from multiple berths.";
        /// <summary>
        /// Says deletion is permanent, then asks on a new line.
        /// </summary>
        public const string DeleteSelectedSlotsConfirmationMessage = "The selected slots will be deleted permanently. \nDo you wish to continue?";
        #endregion
        #region Add Compliance Vessel
        /// <summary>
        /// Two template rules: only auto-assigned templates can be excluded, and auto-assigned or
        /// excluded templates cannot be removed.
        /// </summary>
        public const string InvalidItemSelectedForExcluedAutoAssigned = "Auto-Assigned Templates can only be excluded.";
        public const string InvalidItemSelectedForRemoveComplianceTemplate = "Auto-Assigned Templates Or Excluded Templates cannot be removed.";
        #endregion
        public const string SlotsDeletedSuccessfullyMessage = "The selected slot(s) deleted successfully.";

        public const string InvalidRelieversSelectedForCreateTORVALIX = "Please select valid Relievers";

        /// <summary>
        /// Refuses booking tickets for seafarers who already have travel details until that booking
        /// is cancelled.
        /// </summary>
        public const string InvalidReliverOrOnboardServiceRecordsBookTickets = "The selected seafarers already have travel details. To proceed, please cancel the current travel booking and try again.";
        public const string InvalidOnSignerSelectedForCreateTORVALIX = "Please select valid OnSigners";

        public const string SendNotifiactionConfirmation = "Do you want to send notification to seafarer Mobile App ?";
        public const string PersonalContactInfoCopiedToClipboardMessage = "Crew contact information has been copied to the clipboard.";

        #region TORVALIX
        /// <summary>
        /// {0} takes the list of requirements, already joined into one string.
        /// </summary>
        public const string VesselMappedOMRequirements = "The following OM Requirements are mapped to this vessel: {0}";

        /// <summary>
        /// The risk threshold of 3 is literal. "Yes" and "No" are in escaped quotes, so the dialog
        /// showing this text needs buttons with those labels.
        /// </summary>
        public const string IsSubmitPossibleMessage = "There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nClick \"Yes\" if you still want to submit TORVALIX for approval or Click \"No\".";

        /// <summary>
        /// Warns that a submitted item can no longer be edited. The second line tells the user
        /// which choice submits.
        /// </summary>
        public const string SubmitJobSafetyAnalysisConfirmation = "Please note , you cannot edit TORVALIX once submitted for approval. \nSelect Yes to submit for approval.";

        public const string RemarksBlankMessage = "Remarks cannot be blank";
        #endregion

        #region Crew Booking
        /// <summary>
        /// A notice rather than a refusal: the user is told a historical date was chosen.
        /// </summary>
        public const string HistoricalDateSelectedMessage = "Historical date has been selected.";

        #endregion

        #region Cancel Booking
        public const string BookingCancelSuccessfullyMessage = "Booking cancelled successfully.";

        public const string BookingCancelFailureMessage = "An error occurred while cancelling a booking.";

        /// <summary>
        /// Asks before cancelling a booking. The two texts above report the outcome.
        /// </summary>
        public const string BookingCancelConfirmationMessage = "Are you sure you want to cancel a booking?";
        #endregion
        #region Crew Travel
        /// <summary>
        /// {0} names the new berth mark. For example, "External Recruitment" gives "…Do you still
        /// wish to mark the berth as External Recruitment?, the berth will be automatically
        /// unmarked…".
        /// </summary>
        public const string SelectedBerthSetAsExternalRecruitment = "The selected berth is marked as \"Reliever not required\". Do you still wish to mark the berth as {0}?, the berth will be automatically unmarked from \"Reliever not required\"";
        #endregion

        /// <summary>
        /// Points to a remark column, so the screen must show per-crew warnings there.
        /// </summary>
        public const string BookingConfirmationMessageIfErrorFound = "There are a few warnings against some of the crew. Please review remark column before proceeding.";

        /// <summary>
        /// Two wordings of the same rule, each naming the field just changed.
        /// </summary>
        public const string OccurrenceToDateLessThanFromDateMessage = "Occurrence To date should be greater than Occurrence From date.";

        public const string OccurrenceFromDateLessThanToDateMessage = "Occurrence From date should be less than Occurrence To date.";

        public const string MedicalHistorySearchFilterRequireMessage = "Please select atleast one filter to proceed.";

        #region Crew Tickets
        /// <summary>
        /// Asks before deleting a payment card. The two texts below report the outcome.
        /// </summary>
        public const string CrewPaymentCardDeleteConfirmation = "You are about to delete this payment card details. Would you like to continue?";

        public const string CrewPaymentCardDeleteSuccessMessage = "Success! Crew payment card details have been deleted.";

        public const string CrewPaymentCardDeleteFailureMessage = "Failed to delete crew payment card details.";
        #endregion
        #region Mark Crew Service Active/Inactive

        /// <summary>
        /// Active and inactive each have a confirm, success and failure text.
        /// </summary>
        public const string ConfirmMarkServiceActive = "Are you sure you want to mark this service Active?";

        public const string ConfirmMarkServiceInactive = "Are you sure you want to mark this service Inactive?";

        public const string ServiceMarkActiveSuccessfull = "Service marked active successfully.";

        public const string ServiceMarkInactiveSuccessfull = "Service marked inactive successfully.";

        public const string ServiceMarkActiveFailed = "Failed to mark service active.";

        public const string ServiceMarkInactiveFailed = "Failed to mark service inactive.";
        #endregion

        /// <summary>
        /// The permission texts name the blocked action: plan reliever, crew change, transfer, or
        /// approve/reject. The transfer one gives a different reason: an offsigner record from an
        /// external source.
        /// </summary>
        public const string NoPermissionToPlanOnBerth = "Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.";

        public const string NoPermissionToChangeCrewOnBerth = "Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.";

        public const string NoPermissionToTransferExternalSourceCrew = "Sorry! You do not have permission to perform crew transfer on this berth. Offsigner crew service record is comes from external source.";

        public const string NoPermissionToApproveRejectCrewOnBerth = "Sorry! You do not have permission to approve or reject crew on this berth. Kindly contact your administrator for the permissions.";

        public const string MultipleCrewCompatiblilityNotAllowedMessage = "Sorry! Crew Compatibility details already exists.";

        #region Crew Alert
        /// <summary>
        /// Refuses a second active back-to-back record. BackToBackAlreadyPresent below says the
        /// same for a selected seafarer.
        /// </summary>
        public const string ActiveB2BRecordPresent = "Sorry! Active back to back record already exists.";

        public const string OpeningBalancePresent = "An opening balance already exists for the crew.";
        #endregion
        public const string BackToBackAlreadyPresent = "Selected seafarer is already have back 2 back record.";

        /// <summary>
        /// A notice: with no planning cell on the profile, appraisal records will not be available.
        /// </summary>
        public const string NoPlanningCellAssingToTPAUserAppraisalReviewMessage = "There is no planning cell associated with your profile. No appraisal records will be available.";

        #region Crew Fidelio export
        /// <summary>
        /// Failure and success texts for the crew list export.
        /// </summary>
        public const string CrewListExportToFidelioFailureMessage = "Crew List can not be exported to fidelio. Please try again.";
        public const string CrewListExportToFidelioSuccessMessage = "Crew List exported to fidelio successfully.";
        #endregion
        #region Crew Transfer
        /// <summary>
        /// The text says the transfer date cannot be later than the service start date.
        /// </summary>
        public const string CrewTransferStartDateCannotBeGreaterThanEndDate = "Transfer date cannot be greater than service start date.Please verify the date of transfer.";
        #endregion

        /// <summary>
        /// Asks for a from date before exporting.
        /// </summary>
        public const string ExportToFidelioFromDateRequiredMessage = "Please select from date";

        #region Crew Mobilisation Checklist

        public const string UpdateCrewMobilisationChecklistHeaderDetailsSuccessfull = "Checklist details are saved successfully.";
        /// <summary>
        /// Named for dispensation, but the text speaks of waiver details.
        /// </summary>
        public const string DispensationDetailsSavedSuccessfully = "Success! These waiver details have been saved.";
        public const string DispensationDetailsSavedFailure = "Sorry! Failed to save waiver details.";

        /// <summary>
        /// A declaration for approve-and-sign rather than a notice.
        /// </summary>
        public const string MobChecklistApproveAndSignPrompt = "I hearby confirm that I have reviewed and completed the checklist";

        public const string MobChecklistReopenMessage = "Do you want to reopen the checklist ?";
        #endregion

        /// <summary>
        /// Asks whether berth changes to Job Code/Cost Center should also be applied to crew
        /// service details.
        /// </summary>
        public const string UpdateBerthCrewServiceDetailsConfirmationMessage = "Do you want to update Job Code/Cost Center in crew service details too?";

        public const string RankAtHODMessage = "Crew is HOD rank. No Next Rank.";
        public const string FillMandatoryAnswersMessage = "Please fill mandatory questions.";

        /// <summary>
        /// The 100% ceiling is literal. The value ends with a trailing space.
        /// </summary>
        public const string CrewNOKCompensationPercentAbove100 = "The total compensation percentage of the crew exceeds 100%. Please verify the compensation percentage value. ";

        #region Voyage Reporting
        public const string VoyageReportingModuleNoAccess = "You do not have access to Voyage Reporting. Kindly contact your administrator";
        #endregion

        #region Budget Module
        public const string OperationBudgetModuleNoAccess = "You do not have access to Budget Module. Kindly contact your administrator";
        /// <summary>
        /// Names the earlier system the budget came from.
        /// </summary>
        public const string OldSystemBudgetNavigationMessage = "This budget cannot be viewed since it is created in ShipSure 1.0";
        #endregion

        #region Crew Change
        /// <summary>
        /// Ends with a colon and a space and has no placeholder, so the berth list must be appended
        /// by concatenation. For example, appending "B1, B2" gives "…for following berth(s) : B1,
        /// B2".
        /// </summary>
        public const string CrewChangeBerthPlanningAccessMessage = "You do not have access to perform Crew Change for following berth(s) : ";
        #endregion

        #region Crew Promotion
        public const string PromotionDetailsSaveSuccessMessage = "Promotion Details saved successfully.";
        public const string PromotionDetailsSaveFailureMessage = "Failed to save Promotion Details.";
        #endregion

        #region Lineup
        /// <summary>
        /// Says crew already in a lineup will be skipped. The two texts below report the add
        /// outcome.
        /// </summary>
        public const string AddCrewToLineupAlertMessage = "Some of the crew(s) are already added to lineup. These records will not be updated.";

        public const string AddCrewToLineupSaveSuccessMessage = "Success! Crew(s) added to the Lineup.";

        public const string AddCrewToLineupSaveFailureMessage = "Failure! Crew(s) not added to the Lineup.";
        #endregion

        #region NTBR

        /// <summary>
        /// NTBR save success. The failure pair, NTBRDetailsSaveFailureMessage, sits below the
        /// policy region.
        /// </summary>
        public const string NTBRDetailsSaveSuccessMessage = "Success! These NTBR details have been saved.";
        #endregion
        #region Crew Policy
        public const string PolicyLinkedToNextAssignmentSuccesMessage = "Success! The policy has been linked to the next assignment.";
        
        
		/// <summary>
		/// Failure pair of the policy-linking success text above.
		/// </summary>
		public const string PolicyLinkedToNextAssignmentFailureMessage = "Failed to link policy to next assignment";
        #endregion
        public const string NTBRDetailsSaveFailureMessage = "Sorry! These NTBR Details has not been saved.";

        #region Crew Promotion
        /// <summary>
        /// Refuses a duplicate promotion.
        /// </summary>
        public const string PromotionPromotionAlreadyExistsMessage = "Promotion Already Exists";

        public const string CrewPromotionCancelledSuccessMessage = "Promotion details deleted successfully.";

        public const string CrewPromotionCancelledFailureMessage = "Failed to delete promotion for crew.";

        /// <summary>
        /// Include and exclude each have texts for the promotion; only include has a confirm prompt
        /// here.
        /// </summary>
        public const string IncludeCrewPromotionMessage = "Are you sure you want to include crew for promotion?";

        public const string IncludeCrewSaveSuccessMessage = "Crew included for promotion successfully.";

        public const string IncludeCrewFailureMessage = "Failed to include crew for promotion.";

        public const string ExcludeCrewSaveSuccessMessage = "Crew excluded from promotion successfully.";

        public const string ExcludeCrewFailureMessage = "Failed to exclude crew from promotion.";
        #endregion

        /// <summary>
        /// Confirm prompts for excluding and including a service in payroll. The Payroll region
        /// texts report the outcome.
        /// </summary>
        public const string ConfirmExcludeFromPayroll = "Are you sure you want to exclude service from payroll?";

        public const string ConfirmIncludeInPayroll = "Are you sure you want to include service in payroll?";

        /// <summary>
        /// {0} is the verb. For example, "approve" gives "Are you sure you want to approve
        /// allotment for the selected crew?". The outcome text below takes the past form, e.g.
        /// "Approved" gives "Allotment Approved.", and the failure text takes the verb again.
        /// </summary>
        public const string ApproveRejectCrewAllotmentMessage = "Are you sure you want to {0} allotment for the selected crew?";

        public const string AllotmentApprovedRejectedSuccessMessage = "Allotment {0}.";

        public const string AllotmentApprovedRejectedFailureMessage = "Failed to {0} allotment.";

        #region Crew Recruitment Tracking
        /// <summary>
        /// Asks before changing the recruiter for the selected crew.
        /// </summary>
        public const string AssignUserAsCrewRecruiterConfirmationMessage = "Are you sure you want to update recruiter for selected crew(s)?";

        /// <summary>
        /// Gives examples of restricted statuses in brackets on a second line, after "\n".
        /// </summary>
        public const string CrewPlanningApplicableMessage = "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)";

        public const string AddCrewRecruitmentTrackingMessage = "Crew added for recruitment tracking.";

        #endregion

        #region TPA Banking
        public const string OutlookNotInstall = "Email sending failed because Outlook is not configured on your system.";

        /// <summary>
        /// Separates the new mail client's lack of HTML body support from an unconfigured client,
        /// so the user knows to switch.
        /// </summary>
        public const string HtmlBodyNotSupportedInNewOutlook = "Email sending failed because the new Outlook does not support email body content. Please switch to Classic Outlook.";
        /// <summary>
        /// Banking texts each name one missing requirement: checklist started, amount, or details.
        /// </summary>
        public const string CheckListPendingMessage = "Banking details cannot be confirmed until the checklist has been started.";
        public const string BankingAmountMissing = "Banking amount is missing. Please provide the required amount to proceed.";
        public const string BankingDetailMissing = "Banking details are missing, Please provide the required details to proceed.";
        #endregion

        #region Crew Training

        /// <summary>
        /// {0} identifies the booking. For example, "T1" gives "Success! Training booking detail T1
        /// saved successfully.". The update text takes the same argument.
        /// </summary>
        public const string TrainingBookingSavedSuccessfully = "Success! Training booking detail {0} saved successfully.";

        public const string TrainingBookingUpdatedSuccessfully = "Success! Training booking detail {0} updated successfully.";
        #endregion
        #region Crew Personal Leave

        public const string CrewPersonalLeavesSavedSuccessfully = "Success! Personal leaves detail saved successfully.";

        public const string PersonalLeaveFailed = "Failed to save personal leave details.";

        /// <summary>
        /// Asks rather than refuses when no payroll is open for the effective date.
        /// </summary>
        public const string PayrollNotPresentMessage = "There is no open payroll for selected effective date. Do you still wish to create a leave ledger?";

        /// <summary>
        /// {0} names what is missing. For example, "rate" gives "The selected payroll item(s) have
        /// no value for rate. Payroll period transaction will not be created for selected month. Do
        /// you want to continue?".
        /// </summary>
        public const string MissingPayscaleMessage = "The selected payroll item(s) have no value for {0}. Payroll period transaction will not be created for selected month. Do you want to continue?";

        /// <summary>
        /// Needs three arguments, filling "{0} and {1} {2}". For example, "Jan", "5" and "days"
        /// give "This will add an entry in the Gross Payroll for Jan and 5 days.". With two
        /// arguments string.Format throws a FormatException.
        /// </summary>
        public const string PayrollNoteLeaveLedger = "This will add an entry in the Gross Payroll for {0} and {1} {2}.";

        public const string PayrollPeriodTransaction = "Failed to create payroll period transcation.";

        /// <summary>
        /// {0} names the record, and the value ends with ":\n", so lines appended after it start on
        /// a new line. For example, "Leave" gives "Leave is overlap by one day with below recrods:"
        /// then a newline.
        /// </summary>
        public const string OverlapRecordConfirmation = "{0} is overlap by one day with below recrods:\n";

        public const string ExportListEmpty = "There is no details to export.";

        public const string LeaveTypeBlankMessage = "Leave type cannot be blank.";

        /// <summary>
        /// Refuses zero as well as blank leave days.
        /// </summary>
        public const string LeaveDaysBlankMessage = "Leave days cannot be blank or zero.";

        /// <summary>
        /// The name says employment start date, but the text says leave start date.
        /// </summary>
        public const string EffectiveDateLessThanEmploymentStartDateMessage = "Effective date cannot be less than leave start date.";

        public const string EffectiveDateBlankMessage = "Effective date cannot be blank.";
        #endregion
        #region Crew Training Booking

        public const string TrainingBookingDeletedSuccessfully = "Success! Training booking detail deleted successfully.";

        public const string TrainingBookingDeletedFailure = "Failed to delete training booking details.";

        /// <summary>
        /// Shown when every selected booking is already accepted, leaving nothing to act on.
        /// </summary>
        public const string ValidTrainingBooking = "All selected training booking is already accepted";

        public const string TrainingBookingFailed = "Failed to save training booking details.";
        #endregion

        #region Crew Recruitment Tracking
        public const string SaveCrewRecruitmentTrackingMessage = "Recruitment tracking detail saved successfully.";

        public const string FailCrewRecruitmentTrackingMessage = "Failed to save recruitment tracking details.";

        public const string CrewRecruitmentCancelledSuccessMessage = "Cancelled Recruitment for crew successfully.";

        /// <summary>
        /// Takes a count and a plural suffix, like the document delete text. For example, 2 and "s"
        /// give "You are about to delete 2 recruitment records. Would you like to continue?".
        /// </summary>
        public const string CrewRecruitmentDeletConfirmationMessage = "You are about to delete {0} recruitment record{1}. Would you like to continue?";

        public const string CrewRecruitmentCancelledFailureMessage = "Failed cancel recruitment tracking detail.";
        #endregion

        #region Crew NTBR
        public const string CrewNTBRDeleteSuccessMessage = "Success! These NTBR details has been deleted successfully.";

        public const string CrewNTRBDeleteFailureMessage = "Sorry! These NTBR Details has not been deleted.";
        
        /// <summary>
        /// Grouped under NTBR, but concerns appraisals; regions do not restrict use.
        /// </summary>
        public const string AppraiserCannotBeBlank = "Appraiser cannot be blank.";
        #endregion
        /// <summary>
        /// One of two promotion-in-progress prompts. This covers a missing promotion rank, shown as
        /// "Missing" in escaped quotes. The next takes the rank as {0}; for example, "2/E" gives
        /// "This crew is currently in promotion process for 2/E." followed by the question on a new
        /// line.
        /// </summary>
        public const string CrewActivePromotionRankMissing = "This crew is currently in promotion process. Promotion Rank - \"Missing\"\nDo you still want to change current rank ?";

        public const string CrewActivePromotionRankAvailable = "This crew is currently in promotion process for {0}.\nDo you still want to change current rank ?";

        public const string EmployeeStatusCannotBeBlank = "Employment Status Cannot Be Blank";

        public const string InitiatedOnCannotBeBlank = "Initiated On Cannot Be Blank";

        public const string RequestedOnCannotBeBlank = "Requested On Cannot Be Blank";

        /// <summary>
        /// Refuses a requested-on date later than the from date; equal dates pass, going by the
        /// wording.
        /// </summary>
        public const string RequestedOnLessOrEqualToFromDate = "Requested on date cannot be greater than the from date";

        public const string NTBRNotesCannotBeBlank = "Notes cannot be blank";

        /// <summary>
        /// Ends with "by " and has no placeholder, so a name must be appended. Concatenated with
        /// OtherRecruitmentCell it reads "…currently being recruited by other Recruitment Cell.".
        /// </summary>
        public const string RecruitmentInProgressMessage = "Cannot add this Seafarer as this Seafarer is currently being recruited by ";

        public const string OtherRecruitmentCell = "other Recruitment Cell.";

        #region File Generation

        /// <summary>
        /// {0} names the file kind. For example, "Payslip" gives "The Payslip file will be
        /// generated soon.". The three request texts and the two outcome texts below take the same
        /// argument.
        /// </summary>
        public const string GenerateFileSentRequestSuccessMessage = "The {0} file will be generated soon.";
        public const string GenerateFilePreviewFilenameMissingMessage = "The Crew {0} file name missing from template, Please contact your administrator.";
        public const string GenerateFileSentRequestFailureMessage = "Generate {0} process request initialization failed.";

        public const string FileGenerationSuccessfulMessage = "{0} generated successfully. Please check Process Status for more details.";

        /// <summary>
        /// "\n" starts the pointer to Process Status on its own line.
        /// </summary>
        public const string FileGenerationFailedMessage = "Failed to Generate {0} for some crew. \nPlease refer to Process Status for further details.";

        /// <summary>
        /// Warns that process notifications will no longer appear on screen, then asks.
        /// </summary>
        public const string GenerateTemplateForceExitMessage = "Process notifications won't appear on your screen. Do you still want to proceed?";

        public const string EmptyFileNameMessage = "File doesn't exist against the selected Template. \nUpload file against the template and try again.";

        /// <summary>
        /// {0} is the template file name, shown in escaped quotes. For example, "T1" gives "No File
        /// Template found on Server with name "T1".".
        /// </summary>
        public const string InvalidFileNameMessage = "No File Template found on Server with name \"{0}\".";
        /// <summary>
        /// Reasons a notification was not sent, with the cause in escaped quotes, so they can be
        /// listed per crew member.
        /// </summary>
        public const string CrewPrimaryEmailNotExistsMessage = "Email not sent \"Primary email-Id missing\".";

        public const string CrewDigitizationNotExistsMessage = "Mobile notification not sent \"Crew not digitized\".";

        #endregion File Generation

       
        #region Crew Matrix

        public const string TemplateCannotBeBlank = "Template cannot be blank";

        public const string TypeCannotBeBlank = "Type cannot be blank";

        public const string DateCannotBeBlank = "Date cannot be blank";

		public const string TravelTargetCostCannotBeBlank = "Travel Target Cost cannot be blank";

        public const string ShortCodeCannotBeBlank = "Short code cannot be blank";

        /// <summary>
        /// Sign-off permission texts for the checklist. SignOffStartAfterCompleteMessage says
        /// signing off happens only after completion.
        /// </summary>
        public const string SignOffPermissionWarningMessage = "You don't have permission to sign off the checklist. Please contact your manager";

        public const string SignOffStartAfterCompleteMessage = "After the checklist has been completed, the signing off will take place";
        #endregion

        #region Recruitment Tracking

        /// <summary>
        /// Despite the name, the text says the status will change to Assessment Failed. The next
        /// text does the same for Assessment Passed.
        /// </summary>
        public const string RecruitmentTrackingAlreadyExistsMessage = "The status for this crew in Recruitment Tracking will be updated with status as Assessment Failed.";
        public const string RecruitmentTrackingUpdatedAsAssessmentPassed = "The status for this crew in Recruitment Tracking will be updated with status as Assessment Passed.";
        #endregion
        #region Add Training

        public const string ExistingDocumentTNArchiveMessage = "Existing documents related to this training need has been archived.";
        /// <summary>
        /// A fixed reason text for archived documents, not a prompt.
        /// </summary>
        public const string TrainingNeedsArchiveMessage = "Archived due to validated Training Need";
        #endregion

        #region Onsigner Availabilty
        /// <summary>
        /// A warning, not a refusal: availability differs from the planned joining date.
        /// </summary>
        public const string CrewSignOnDateInvalidForAvailabilityDateWarningMessage = "Crew Availability does not match with Planned Joining Date.";
        #endregion
        /// <summary>
        /// {0} is the earliest allowed end date. For example, "01-Jan" gives "Service End Date
        /// cannot be lesser than 01-Jan".
        /// </summary>
        public const string EndDateLimitOnExtensionWarningMessage = "Service End Date cannot be lesser than {0}";

        public const string MapDocumentsToBerthSuccess = "Success! Document details for the selected berth are saved.";
        public const string MapDocumentsToBerthFailure = "Failed to map document to berth.";

        /// <summary>
        /// The text says the transfer date cannot be earlier than the sign-off date.
        /// </summary>
        public const string TransferDateCannotBeLessThenSignOffDate = "Transfer date cannot be less than sign off date";

        /// <summary>
        /// Two contract texts: one asks for an update, the other says the contract is missing.
        /// </summary>
        public const string SelectContractAlert = "Please update contract under conditions of service.";

        public const string UpdateContractAlert = "Contract under conditions of service is missing.";
        public const string ReassignChecklistFailed = "Error occured while reassigning checklist.";

        public const string ReassignChecklistSuccessful = "Checklist reassigned successfully!";

        /// <summary>
        /// Linked incompatibility and compatibility records each have a read-only text.
        /// </summary>
        public const string CannotEditLinkedIncompatibility = "Linked incompatibility record cannot be edited";


        public const string CannotEditLinkedCompatibility = "Linked compatibility record cannot be edited";
        #region crew benefits

        /// <summary>
        /// The benefits save, delete and validation texts. Start date and benefit type have their
        /// own checks.
        /// </summary>
        public const string BenefitsDetailsSaveSuccessMessage = "Success! These Benefits details have been saved.";
        public const string BenefitsDetailsFailureMessage = "Failed to save crew benefits details";
        public const string BenefitStartDateCannotBeBlank = "Benefit start date cannot be blank";

        public const string SelectAtleastOneBenefitType = "Please select atleast one benefit type to proceed";

        public const string CrewBenefitDeleteSuccessMessage = "Success! These Benefits details has been deleted successfully.";

        public const string CrewBenefitDeleteFailureMessage = "Sorry! These Benefit Details has not been deleted.";
        /// <summary>
        /// Named for the Gantt view; the text is generic.
        /// </summary>
        public const string GanttRecordUpdateSuccessMessage = "Record updated successfully.";
        public const string ServiceRecordUpdateFailureMessage = "Failed to update service record.";
        public const string CrewNameCannotBeEmpty = "Please select crew to add benefits";

        #endregion


        #region Opening Balance
        /// <summary>
        /// Same text as CrewEmptyMessage, under a different name.
        /// </summary>
        public const string CrewMandatory = "Crew cannot be blank.";
        #endregion

        /// <summary>
        /// Pay centre is required to sign when the vessel is active in payroll. For an unsigned
        /// contract, the next text only asks.
        /// </summary>
        public const string PayCentreIsMissingForSignedContract = "Pay centre is mandatory for signing the contract if vessel is active in payroll. Kindly select the pay centre.";

        public const string PayCentreIsMissingForUnSignedContract = "Pay centre is missing. Do you wish to continue?";

        public const string WagesScaleSetToNotRequiredMessage = "Vessel is in payroll, do you wish to change wagescale type ?";

        /// <summary>
        /// Names the module to check, in escaped quotes.
        /// </summary>
        public const string VesselNotInBudgetSystem = "This vessel is not in the budget system. Please check under module \"operational budget\", the vessel accountant can support this.";

        public const string WageScaleIsNotAssignedForUploadContract = "Please assign a wage scale to this contract before uploading.";

        public const string PlanToJoinDateBlankMessage = "Plan To Join date cannot be blank.";

        public const string ContractLengthUnitBlankMessage = "Contract Length Unit cannot be blank.";
        public const string ContractLengthBlankMessage = "Contract Length cannot be blank.";
        /// <summary>
        /// Contract length and forward days each refuse zero; the blank checks are separate texts.
        /// </summary>
        public const string ContractLengthZeroMessage = "Contract Length cannot be zero.";
        public const string ForwardDaysZeroMessage = "Forward days cannot be zero.";
        /// <summary>
        /// States that the crew belongs to no lineup for the chosen assignment.
        /// </summary>
        public const string CurrentServiceDoesNotBelongInLineup = "The crew does not belong to any lineup for the selected assignment";
        public const string CrewEmailSentSuccessfully = "Success! Email has been send to mail";

        public const string AttributNameCannotBeBlank = "Attribute cannot be blank";

        public const string AttributValueCannotBeBlank = "Value cannot be blank";
        public const string ConditionCannotBeBlank = "Condition cannot be blank";
        public const string ConfirmedOnDateBlankMessage = "Confirmed On date cannot be blank.";

        #region Crew Accounts

        /// <summary>
        /// Critical when assigned wages exceed the budget, a warning when they fall short. A total
        /// equal to the budget matches neither text.
        /// </summary>
        public const string BudgetWageCriticalMessage = "Assigned Wage Total exceeds the Budgeted Total.";
        public const string BudgetWageWarningMessage = "Assigned Wage Total less than Budgeted Total.";
        #endregion

        #region Planning Page Add File To Task
        /// <summary>
        /// File name texts: missing, invalid, or already used.
        /// </summary>
        public const string FileNameMandatory = "File name is mandatory.";
        public const string InvalidFileName = "Invalid File Name.";
        public const string FileNameExists = "File name already exists.";

        #endregion
        #region crew attributes

        public const string CrewAttributesFailureMessage = "Failed to save crew attribute details.";

        public const string CrewAttributesSuccessMessage = "Crew attribute details saved successfully.";

        /// <summary>
        /// Refuses a repeated attribute type.
        /// </summary>
        public const string AttributeTypeAlreadyExists = "Attribute type already exists";
        #endregion
        #region Date Of Joining
        /// <summary>
        /// Starts with "Warning:" and flags a checklist completed after the date of joining.
        /// </summary>
        public const string DateOfJoiningWarningMessage = "Warning: Checklist has been marked as Completed after Date of Joining";
        #endregion
        #region ChangeLineupStatus
        /// <summary>
        /// Lineup status texts for Historical and Active, and one for crew with different lineups.
        /// </summary>
        public const string UpdateLineupHistoricalMessage = "Lineup has been marked as Historical.";

        public const string UpdateLineupActiveMessage = "Lineup has been marked as Active.";

        public const string DiffrentLineUpMessage = "Some lineup are diffrent for selected crew(s).";

        /// <summary>
        /// Vessel and cell lookups each report one missing link.
        /// </summary>
        public const string NoActiveVesselForManagmentOffice = "There is no active vessel for managment office.";

        public const string SelectedVesselAbsentManagmentOffice = "Selected vessel is not present in managment office.";

        public const string SelectedVesselNotAssignCmpCell = "Selected vessel is not assign to CMP cells.";

        public const string NotAssignVesselCmpCell = "There is no vessel assigned to the selected CPM cells.";

        public const string DocumentRequiredMessage = "Document is required.";

        /// <summary>
        /// Requires another filter along with the Documents filter.
        /// </summary>
        public const string DocumentSearchFilterFailureMessage = "Please select atleast one more filter along with Documents filter for Document Search.";
        #endregion


        #region TPA Crew Registration

        public const string ContactDetailValidateMessage = "Primary contact details validated successfully.";

        public const string BankingDetailApprovedMessage = "Banking details have been approved successfully.";

        public const string BankingApprovalFailedMessage = "Failed to approve banking details.";

        /// <summary>
        /// Fly2c vessel name is required; the text names it directly.
        /// </summary>
        public const string CrewPoolVesselRulesFly2cVesselNameBlankMessage = "Fly2c vessel name cannot be blank.";

        public const string CrewTravelRequestFormSuccessMessage = "Crew travel request details saved successfully.";

        public const string CrewTravelRequestFormFailureMessage = "Failed to save crew travel request details.";

        /// <summary>
        /// Requires crew to be selected before adding travel.
        /// </summary>
        public const string CrewTravelRequestFormValidationMessage = "Please select crews to be added to travel.";

        public const string CrewTravelExists = "Travel record already exists for selected crew (s).";

        public const string AttachmentUpdatedSuccessfully = "Attachment details updated successfully.";
        public const string AttachmentTypeCannotBeEmpty = "Attachment type cannot be empty.";
        public const string AttachmentDescriptionCannotBeEmpty = "File name cannot be empty.";
        /// <summary>
        /// Refuses a travel request when no selected crew is left to add.
        /// </summary>
        public const string AddTravelRequestWarning = "Travel request cannot be added as all crew(s) have been processed or have travel details.";

        public const string StandardObjectivesRequired = "Please select atleast one objective.";
        /// <summary>
        /// Ends with a question, so overlap is allowed after confirmation.
        /// AddTrainingWarningMessage below refuses the same overlap outright.
        /// </summary>
        public const string AddTrainingConfirmationMessage = "Below are the overlapping service records. Would you like to continue?";
        public const string AddTrainingWarningMessage = "Training can't be added for selected date range as it overlaps with below service records.";
        public const string TrainingServiceRecordCreateConfirmationMessage = "This training will create a new service record. Would you like to continue?";
        public const string TrainingBookingOverlapWarningMessage = "Training booking overlaps with existing training details";

        /// <summary>
        /// {0} is the latest allowed start date. For example, "01-Jan" gives "…where the start date
        /// should be less than or equal to 01-Jan.".
        /// </summary>
        public const string TrainingBookingFromDateErrorMessage = "This training booking is linked to the current active onshore record, where the start date should be less than or equal to {0}.";
        public const string TrainingServiceRecordEditConfirmationMessage = "This training will modify an existing service record. Would you like to continue?";
        /// <summary>
        /// Training-to-service prompts cover create, modify, cancel (deletes), remove dates
        /// (deletes) and link. Each asks before changing service records.
        /// </summary>
        public const string CancelTrainingRecordConfirmationMessage = "Cancelling training will delete the linked service record. Would you like to continue?";
        public const string ByRemovingTrainingLinkedServiceDeleteMessage = "By removing training From/To dates linked service record will get deleted. Would you like to continue?";
        public const string TrainingLinkServiceRecordConfirmationMessage = "This training will now be linked to an existing service record. Would you like to continue?";

        /// <summary>
        /// Refers to a padlock icon in the grid, so the screen must show it for the text to make
        /// sense.
        /// </summary>
        public const string TrainingRecordExistsForSelectedBerth = "You cannot plan the crew during this period, as they have training booking or service records planned. Check Padlock icon from the grid for futher details.";

        public const string LeaveManagmentMessage = "Crew is in leave management process, change in active service details will affect the leave calculation.";

        public const string DontHaveAccessForLeaveManagment = "You do not have access to update service details of the active seafarer in leave management.";

        /// <summary>
        /// Says deleting the service leaves the linked leave ledger in place, then asks.
        /// </summary>
        public const string ServiceRecordDeleteConfirmationMessage = "Selected service has a linked leave ledger. Deletion of the service will not delete the leave ledger. Do you want to continue?";
        public const string CrewTravelTargetCostSavedSuccessMessage = "Crew Travel Target Cost saved successfully.";
        public const string CrewTargetCostFailureMessage = "Failed to save crew target cost details.";

        #region Planning Page Link Contract
        /// <summary>
        /// Link contract texts: no file to link, success, and failure.
        /// </summary>
        public const string CannotLinkContractDoesNotExist = "Sorry! There are no relevant contract files that can be linked to the contract.";
        public const string ContractLinkedSuccessfully = "Success! The Contract has been linked successfully.";
        public const string ContractLinkedFailure = "Failed to link Contract.";
        #endregion

        public const string BookedByCannotBeBlank = "Booked by cannot be blank.";

        public const string BookedOnCannotBeBlank = "Booked on cannot be blank.";

        /// <summary>
        /// Starts with a space and a "●" bullet, so several can be joined into a list. For example,
        /// "2/E" gives " ● The 2/E berth has future planned records.".
        /// </summary>
        public const string BerthFuturePlannedMessage = " ● The {0} berth has future planned records.";

        public const string ReplanNoSignOffMessage = " ● To Replan select sign-off first.";

        /// <summary>
        /// A notice that sign-off dates will be moved to each offsigner's service start date where
        /// that date is later than the one chosen.
        /// </summary>
        public const string AdjustSignOffDateOkAlertMessage = "For some offsigners, the onboard service start date is after the selected date, their sign-off date will now be set to that start date.";

        /// <summary>
        /// Arguments are used out of order: {2} comes first, then {0} and {1}. For example,
        /// "01-Jan", "05-Jan" and "seafarer" give "The seafarer has training record from 01-Jan to
        /// 05-Jan.".
        /// </summary>
        public const string TrainingExistsWarningMessage = "The {2} has training record from {0} to {1}.";

        /// <summary>
        /// Needs five arguments in the order {2}, {3}, {4}, {0}, {1} as they appear. For example,
        /// "01-Jan", "05-Jan", "A", "onshore" and "V1" give "A has a future onshore record on V1
        /// from 01-Jan to 05-Jan.". With fewer than five arguments string.Format throws a
        /// FormatException.
        /// </summary>
        public const string ServiceExistsWarningMessage = "{2} has a future {3} record on {4} from {0} to {1}.";

        /// <summary>
        /// {0} is the berth and the crew member respectively in these two. For example, "2/E" gives
        /// "The 2/E berth is expired.".
        /// </summary>
        public const string ExpiredBerthWarningMessage = "The {0} berth is expired.";

        public const string CrewOnboardWarningMessage = "The {0} is currently onboard.";

        public const string SignOnOverlapWarningMessage = "Sign-on is disabled in case of overlap.";

        /// <summary>
        /// Seniority pay item texts for added, contract-based, modified and removed. Each asks to
        /// continue on a new line.
        /// </summary>
        public const string SeniorityBandingsPayItemAddedMessage = "Seniority bandings pay item has been added.\nDo you want to continue?";

        public const string ContractBasedSeniorityPayItemAddedMessage = "Contract based seniority pay item has been added.\nDo you want to continue?";

        public const string SeniorityBandingsPayItemModifiedMessage = "Seniority bandings pay item has been modified.\nDo you want to continue?";

        public const string SeniorityBandingsPayItemRemovedMessage = "Seniority bandings pay item has been removed.\nDo you want to continue";

        /// <summary>
        /// States the order required: the record must be confirmed before its amount can be
        /// approved.
        /// </summary>
        public const string PaymentCardAmountConfirmationMessage = "To approve the card amount, the payment card record must be confirmed.";

        public const string AllotmentAmountConfirmationMessage = "To approve the allotment amount, the salary account must be confirmed.";

        public const string CrewTransferReuseWageMessage = "The current onboard service has a contract linked to it\nWould you like to use the same wages to the transfer service?";

        /// <summary>
        /// Missing account, account amount, card and card amount each have their own continue
        /// prompt.
        /// </summary>
        public const string SalaryAccountMissingMessage = "Salary Account is missing, Do you want to continue?";

        public const string SalaryAccountAmountMissingMessage = "Salary Account amount is missing, Do you want to continue?";

        public const string PaymentCardMissingMessage = "Payment Card is missing, Do you want to continue?";

        public const string PaymentCardAmountMissingMessage = "Payment Card amount is missing, Do you want to continue?";

        public const string RegisterMobileAppConfirmationMessage = "Do you want to register the mobile app account?";

        /// <summary>
        /// Three registration texts: both items missing, DOB missing, or email missing.
        /// </summary>
        public const string CrewDOBAndPrimaryEmailMissingForRegistrationMessage = "Crew DOB and primary email are missing for registration.";

        public const string CrewDOBMissingForRegistrationMessage = "Crew DOB is missing for registration.";

        public const string CrewPrimaryEmailMissingForRegistrationMessage = "Crew primary email is missing for registration.";

        public const string CrewMobileAppRegistrationSuccessMessage = "Crew successfully registered on mobile app.";

        public const string CrewMobileAppRegistrationFailureMessage = "Failed to register crew on mobile app.";


        public const string UserIdCannotBeBlankMessage = "User ID cannot be blank.";

        /// <summary>
        /// Despite the name, the text requires the ID to match the crew's primary email.
        /// </summary>
        public const string InvalidEmailFormatMessage = "Email ID must match the Crew Primary Email ID.";

        public const string UserActivatedSuccessMessage = "Seafarer mobile app account has been activated successfully.";

        public const string UserActivatedFailureMessage = "Failed to activate seafarer mobile app account.";

        public const string UserDeactivatedSuccessMessage = "Seafarer mobile app account has been deactivated successfully.";

        public const string UserDeactivatedFailureMessage = "Failed to deactivate seafarer mobile app account.";

        public const string PasswordResetSuccessMessage = "Password changed successfully.";

        /// <summary>
        /// {0} is the new password. For example, "X1" gives "New password: X1".
        /// </summary>
        public const string NewPasswordMessage = "New password: {0}";

        public const string PasswordResetFailureMessage = "Failed to reset password.";

        public const string UsernameUpdateFailureMessage = "Failed to update username.";

        /// <summary>
        /// {0} is the new waiver status. For example, "approved" gives "Success! The waiver(s) has
        /// been approved.".
        /// </summary>
        public const string WaiverSuccessStatusMessage = "Success! The waiver(s) has been {0}.";
        public const string SuccessWaiverHasBeenDeleted = "Success! The waiver(s) has been deleted.";

        public const string ApproverDateCannotBlankMessage = "Approver date cannot be blank.";

        public const string DeleteWaiverConfirmationMessge = "Are you sure you want to delete the selected Waiver request(s)?";

        public const string PersonalLockedNotesWarningMessage = "Crew Personal Locked Notes Attachments cannot be deleted.";

        /// <summary>
        /// Refuses deleting attachments when the linked waiver must keep at least one mandatory
        /// attachment.
        /// </summary>
        public const string WaiverMandatoryAttachmentWarningMessage = "The attachment(s) cannot be deleted because at least one mandatory attachment is required for the linked waiver record.";

        #region DocumentTemplate
        public const string DocumentTemplateSavedSuccsssfull= "Document template saved successfully.";

        public const string DocumentTemplateSavedFailed = "Failed to save document template.";

        public const string TemplateNameCannotBlank = "Template name cannot be blank.";

        public const string DocumentTemplateCannotBeBlank = "Document template cannot be blank.";

        public const string TemplateNameAlreadyExists = "Template name already exists.";

        public const string  AddAtLeastOneDocumentInSelectedList = "Add at least one document in document template.";

        public const string  YouDoNotHavePermissionToModifyTemplate = "You do not have permission to modify this template. Please contact an administrator for assistance.";

        /// <summary>
        /// {0} is the current default template's name, in escaped quotes. For example, "T1" gives
        /// ""T1" is already marked as the default template. Do you want to replace it with this
        /// template as the new default?".
        /// </summary>
        public const string  DefaultCoreTemplateAlreadyExists = "\"{0}\" is already marked as the default template. Do you want to replace it with this template as the new default?";
        #endregion

        /// <summary>
        /// Unlike every member above, this and the next are static fields, not const. They are read
        /// when used rather than fixed into referencing code, and since they are not readonly, any
        /// code that assigns them changes the text for every later reader.
        /// </summary>
        public static string RecruitmentRequestCancelForAutoApproveBerthMessage = "Selected berth is for auto-approve. Do you want to cancel recruitment request?";
        /// <summary>
        /// Warns that the form is saved before printing, so printing also saves.
        /// </summary>
        public static string PrintConfirmationMessage = "Please note, this form will be saved before proceeding to print.";
        #endregion
        #endregion
    }
}
