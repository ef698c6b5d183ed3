/*
 * Holds the user-facing message strings for the document manager as constants in one static class.
 * Because they are const, their values are fixed into any code that uses them when that code is
 * built, so changing a string takes effect only after dependent code is rebuilt. Two entries are
 * format strings with a {0} placeholder and must be passed through string.Format with one
 * argument.
 */
namespace EvraTo.Framework.DocumentManager
{
    public static class Messages
    {
        public const string FileVersionUpdateFailureMessage = "Version update failed.";
        public const string FileAttachmentMandatoryMessage = "Attachment is mandatory.";
        public const string FileVersionUpdateSuccessMessage = "Version uploaded successfully.";
        public const string FileVersionUploadFailureMessage = "Unable to upload.";
        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";
        /// <summary>
        /// Used together with FromDateMissing and ToDateMissing to report date range problems,
        /// going by the texts.
        /// </summary>
        public const string FromDateIsGreaterThan = "From Date is greater than To Date.";
        public const string FromDateMissing = "From date is missing.";
        public const string ToDateMissing = "To date is missing.";
        public const string CannotUnmapFolderCreator = "Cannot unmap folder creator.";
        /// <summary>
        /// Joined from constant parts, so it is still a compile-time constant; the "\n" splits the
        /// prompt over two lines.
        /// </summary>
        public const string CloseConfirmation = "Are you sure you want to cancel the operation?" + "\n" + "Unsaved data will be lost.";
        public const string FileAddSuccessfully = "File has been added successfully";
        public const string URLAddSuccessfully = "URL has been added successfully";
        public const string FileUpdatedSuccessfully = "File has been updated successfully";
        public const string URLUpdatedSuccessfully = "URL has been updated successfully";
        public const string FileUpdateFailed = "Failed to update the File.";
        /// <summary>
        /// Covers both files and URLs, while UrlUploadFailed below names URLs alone.
        /// </summary>
        public const string FileUploadFailed = "Failed to upload File/URL";
        public const string UrlUploadFailed = "Failed to upload URL";
        /// <summary>
        /// Its text says the document is waiting to be transferred from the office, which matches
        /// the FilePendingTransfer read status in the file's enumerations.
        /// </summary>
        public const string DocumentPendingTransfer = "Document is pending to transfer from office.";
        public const string FolderCreateMessage = "Folder has been created successfully.";
        public const string FolderUpdateMessage = "Folder has been updated successfully.";
        public const string FolderSaveFailureMessage = "Failed to save folder details";
        /// <summary>
        /// The text reports that a version limit was reached but does not give the limit.
        /// </summary>
        public const string VersionExceededMessage = "You have reached the maximum files version limit";
        public const string TemplateAddSuccessfully = "Template has been added successfully.";
        public const string TemplateAddFailed = "Failed to add template.";
        public const string FilePublishSuccessMessage = "File published successfully.";
        public const string UrlPublishSuccessMessage = "URL published successfully.";
        public const string FilePublishFailureMessage = "Publish failed.";
        public const string ActivateTemplateMessage = "Do you want to activate template?";
        public const string DeactivateTemplateMessage = "Do you want to deactivate template?";
        public const string ActivateTemplateSuccessMessage = "Template activated successfully.";
        public const string ActivateTemplateFailureMessage = "Error occured while activating template.";
        public const string DeactivateTemplateSuccessMessage = "Template deactivated successfully.";
        public const string DeactivateTemplateFailureMessage = "Error occured while deactivating template.";
        public const string TemplateEditedSuccessfully = "Template details saved successfully.";
        public const string TemplateEditFailed = "Failed to edit template.";
        public const string SelectAtLeastOneVesselForMapping = "Select at least one vessel for mapping.";
        public const string CurrentReferencesUpdateSuccessMessage = "Current references updated successfully.";
        public const string CurrentReferencesUpdateFailureMessage = "Failed to update current references.";
        /// <summary>
        /// A format string: string.Format(CannotFindMarkedBookmark, "Intro") gives "Cannot find the
        /// marked Bookmark - Intro"; calling Format without an argument throws FormatException.
        /// </summary>
        public const string CannotFindMarkedBookmark = "Cannot find the marked Bookmark - {0}";
        /// <summary>
        /// Same shape as the bookmark message, taking the page number as its single argument, for
        /// example 12 gives "Cannot find the marked Page No - 12".
        /// </summary>
        public const string CannotFindMarkedPageNo = "Cannot find the marked Page No - {0}";
        public const string PdfValidationForMarking = "Only pdf type files available for marking";
        /// <summary>
        /// This message and the three after it say that a request was created, not that the copying
        /// or saving of settings has finished.
        /// </summary>
        public const string InheritingSettingsToSubFolders = "Copying settings to sub-folders request created successfully.";
        public const string InheritingSettingsToSubFoldersFailed = "Failed to create request to copy settings to sub-folders.";
        public const string InitialiseSaveFolderRoleMappingSuccessMsg = "Saving roles to sub-folders request created successfully.";
        public const string InitialiseSaveFolderRoleMappingFailureMsg = "Failed to create request to Saving roles to sub-folders.";
        /// <summary>
        /// Its text points the user to downloading the document rather than viewing it.
        /// </summary>
        public const string PdfOutOfMemoryExceptionMessage = "Due to complexity of this document kindly use the download option.";
        public const string RestoreDocumentSuccessMsg = "Documents restored successfully.";
        public const string RestoreDocumentFailedMsg = "Failed to restore documents.";
        /// <summary>
        /// Another constant built by concatenation, so it is fixed when built like the others.
        /// </summary>
        public const string DocumentUploadRetryMessage = "Could not save document." + "Do you want to retry?";
        public const string DocumentSaveSuccess = "Success! This document has been saved.";
        public const string DocumentSaveFailure = "Could not save document.";
        public const string FolderSequenceSaveSuccess = "Folder sequence details saved successfully.";
        public const string FolderSequenceSaveFailure = "Folder sequence details failed.";
        public const string SubFolderRoleMappingSaveSuccess = "Subfolder role mapping details saved successfully.";
        public const string SubFolderRoleMappingSaveFailure = "Subfolder role mapping details save failed.";
        /// <summary>
        /// The confirmation prompt comes before the success and failure messages for permanent
        /// deletion that follow.
        /// </summary>
        public const string PermanentDeleteFilesConfirmationMsg = "Do you want to delete the selected files permanently?";
        public const string PermanentDeleteFilesSuccessMsg = "Files deleted permanently.";
        public const string PermanentDeleteFilesFailureMsg = "Permanently delete files operation failed.";
    }
}
