/*
 * Holds the user-facing text of the inspection module as compile-time string constants, grouped
 * loosely by subject: inspections, findings, actions, screening, documents and confirmations. The
 * class has no state or logic, and each member is a literal. A few members carry a {0} format item
 * that needs a value filled in before display. Because the members are const, their values are
 * copied into any assembly that references them at compile time, so an edited text takes effect
 * there only after that assembly is rebuilt.
 */
using System;

namespace EvraTo.Framework.OfficeInspection
{
    public static class Messages
    {
        public const string UnclearFindingsConfirmation = "Are you sure you want to unclear selected item?";
        /// <summary>
        /// Carries a {0} format item for the day count. For example,
        /// string.Format(DaysDetainedWarning, 45) gives "...is 45 days correct?", while passing the
        /// text on unformatted would show the literal braces.
        /// </summary>
        public const string DaysDetainedWarning = "Days Detained is larger than is typical, is {0} days correct?";

        public const string SaveSuccessfulInspectionMessage = "Inspection Saved Successfully";
        public const string FailedToOpenDialogMissingParam = "Failed to open Dialog window, parameters missing.";
        public const string SaveFailInspectionMessage = "Inspection Save Failed";

        public const string SaveSuccessfulFindingMessage = "Finding Saved Successfully";
        /// <summary>
        /// Differs from SaveSuccessfulFindingMessage only by the added prompt, so either one can be
        /// shown after a successful save. The same pairing repeats for actions just below.
        /// </summary>
        public const string SaveSuccessfulFindingDefectMessage = "Finding Saved Successfully. Please continue with Technical Defect creation.";
        public const string SaveFailFindingMessage = "Finding Save Failed";
        public const string DirectCauseMandatoryMessage = "Please select at least one direct cause.";
        public const string RootCauseMandatoryMessage = "Please select at least one root cause.";

        public const string SaveSuccessfulActionMessage = "Action Saved Successfully";
        public const string SaveSuccessfulActionDefectMessage = "Action Saved Successfully. Please continue with Technical Defect creation.";
        public const string SaveFailActionMessage = "Action Save Failed";
        public const string SystemAreaBlankMessage = "System area cannot be blank.";
        public const string ItemTypeBlankMessage = "Type of item cannot be blank.";
        public const string CorrectionActionBlankMessage = "Correction action assign to cannot be blank.";
        public const string ActionCodeBlankMessage = "Action code cannot be blank.";

        public const string PscGroupCodeBlankMessage = "PSC group code cannot be blank.";
        public const string PscSubCodeBlankMessage = "PSC sub code cannot be blank.";
        public const string FindingsDescriptionBlankMessage = "Description cannot be blank.";

        public const string SaveSuccessfulScreeningMessage = "Screening Saved Successfully";
        public const string SaveFailScreeningMessage = "Screening Save Failed";
        /// <summary>
        /// Both texts report a feature as not yet available; they are plain strings and block
        /// nothing on their own.
        /// </summary>
        public const string UnimplementedSaveFunctionalityAlert = "Functionality under implementation";
        public const string UnimplementedDeleteFunctionalityAlert = "Delete functionality under implementation";

        public const string CannotViewDocument = "Cannot view document.";
        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";
        public const string CannotAddDocumentFileDoesNotExist = "Cannot add document. File does not exist.";
        public const string DocumentDeleteSuccess = "Document deleted successfully.";
        public const string DocumentDeleteFailure = "Could not delete document.";
        public const string DocumentSaveSuccess = "Document saved successfully.";
        public const string DocumentSaveFailure = "Could not save document.";
        /// <summary>
        /// The 2 MB figure and the pdf requirement exist only as wording, and nothing in this class
        /// enforces a size or a type. Changing an actual limit therefore means editing these texts
        /// separately, including the multiple-file variants below.
        /// </summary>
        public const string FileSizeIsLarge = "Select file with size less than 2 MB";
        public const string FileTypeIsNotPdf = "Select pdf file.";
        /// <summary>
        /// This text and the next two each take the file name through a {0} item. For example,
        /// string.Format(FileIsLargeMultiple, "a.pdf") gives "File a.pdf is greater than 2 MB!".
        /// </summary>
        public const string FileIsLargeMultiple = "File {0} is greater than 2 MB!";
        public const string FileNotCorrectMultiple = "File {0} is not a acceptable type!";
        public const string FileIs0SizeMultiple = "File {0} is a 0 byte file!";
         public const string CannotUploadFileWith0size = "Cannot upload 0 byte file.";
       public const string DocumentUploadSuccess = "Technical document file has been saved successfully.";
        public const string DocumentDeleteConfirmation = "Are you sure you want to delete this supporting document?";
        public const string FileWithInvalidExtension = "Cannot select file. Extension not valid.";
        public const string DescriptionMissing = "File description missing.";

        public const string ReportedByBlankMessage = "Reported by cannot be blank.";
        public const string ActionDateBlankMessage = "Date cannot be blank.";


        /// <summary>
        /// Delete, clear and unclear confirmations are separate constants for each item type, so a
        /// wording change to one does not carry over to the others.
        /// </summary>
        public const string DeleteFindingConfirmationMessage = "Are you sure you want to delete the finding?";
        public const string DeleteActionConfirmationMessage = "Are you sure you want to delete the action?";

        public const string ClearActionConfirmationMessage = "Are you sure you want to clear the action?";
        public const string DeleteInspectionConfirmationMessage = "Are you sure you want to delete the inspection?";
        public const string UnclearActionConfirmationMessage = "Are you sure you want to unclear the action?";

        public const string InspectionReferenceNumberBlankMessage = "Inspection reference number cannot be blank.";
        public const string CannotCloseInspection = "Inspection cannot be closed in Pending state.";

        public const string CargoTypeBlankMessage = "Cargo type cannot be blank.";
        public const string InspectionStatusBlankMessage = "Inspection status cannot be blank.";
        public const string InspectorForenameBlankMessage = "Inspector Forename cannot be blank.";
        public const string InspectorSurnameBlankMessage = "Inspector Surname cannot be blank.";
        public const string CompanyBlankMessage = "Company cannot be blank.";
        public const string NoDetailsFound = "No Details Found";
        
    }
}
