namespace EvraTo.Framework.Certificates
{
    /// <summary>
    /// Exposes Messages for the Certification module.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// The enter mandatory details message.
        /// </summary>
        public const string EnterMandatoryDetailsMessage = @"Enter mandatory details.";

        /// <summary>
        /// The Validity Months Invalid message
        /// </summary>
        public const string ValidityMonthsInvalidMessage = @"Certificate expiry cannot exceed vaildity month(s).";

        /// <summary>
        /// Expiry date invalid message
        /// </summary>
        public const string ExpiryDateInvalidMessage = @"Expriy date should be greater than issued date.";

        /// <summary>
        /// The date not valid message
        /// </summary>
        public const string DateNotValidMessage = @"Please enter the date between 01-01-1753 to 12-12-9999";

        /// <summary>
        /// The certificate update success message.
        /// </summary>
        public const string CertficateUpdateSuccessMessage = @"Certificate updated successfully.";

        /// <summary>
        /// The certificate activate success message.
        /// </summary>
        public const string CertficateActivatedSuccessMessage = @"Certificate activated successfully.";

        /// <summary>
        /// The certificate deactivate success message.
        /// </summary>
        public const string CertficateDeactivatedSuccessMessage = @"Certificate deactivated successfully.";

        /// <summary>
        /// The certificate update failure message.
        /// </summary>
        public const string CertficateUpdateFailureMessage = @"Certificate update failed";

        /// <summary>
        /// The certificate issue success message.
        /// </summary>
        public const string IssueCertficateSuccessMessage = @"Certificate issued successfully.";

        /// <summary>
        /// The certificate issue failure message.
        /// </summary>
        public const string IssueCertficateFailureMessage = @"Certificate issue failed.";

        /// <summary>
        /// The can not view file does not exist message.
        /// </summary>
        public const string CannotViewCertificateFileDoesNotExistMessage = @"Cannot view Certificate. File does not exist.";

        /// <summary>
        /// The delete certificate message.
        /// </summary>
        public const string DeleteCertficate = @"Delete selected certificate?";

        /// <summary>
        /// The file type is not pdf.
        /// </summary>
        public const string FileTypeIsNotPdf = @"Select PDF file.";
        
        /// <summary>
        /// The cannot upload 0 size file.
        /// </summary>
        public const string CannotUploadFileWith0size = @"Cannot upload 0 byte file.";

        /// <summary>
        /// The the document upload success message.
        /// </summary>
        public const string DocumentUploadSuccess = @"Technical document file has been saved successfully.";

        /// <summary>
        /// The document delete confirmation message.
        /// </summary>
        public const string DocumentDeleteConfirmation = @"Are you sure you wish to delete this Technical document?";

        /// <summary>
        /// The unknown exception occurred message.
        /// </summary>
        public const string UnknownExeptionOccured = @"An unknown exception occurred!";

        /// <summary>
        /// The could not view certificate message.
        /// </summary>
        public const string CertificateNotFound = @"Could not view certificate!";

        /// <summary>
        /// The MM_Certificate Name already exists.
        /// </summary>
        public const string CertificateNameExist = @"Certificate Name already exists.";

        /// <summary>
        /// The MM_Certificate delete confirmation message.
        /// </summary>
        public const string CertificateDeleteConfirmation = @"Are you sure you want to delete selected certificate?";

        /// <summary>
        /// The MM_Certificate inactivate confirmation message.
        /// </summary>
        public const string CertificateDectivateConfirmation = @"Are you sure you want to deactivate the selected certificate?";

        /// <summary>
        /// The MM_Certificate activate confirmation message.
        /// </summary>
        public const string CertificateActivateConfirmation = @"Are you sure you want to activate the selected certificate?";

        /// <summary>
        /// The attached document delete confirmation message.
        /// </summary>
        public const string AttachedDocumentDeleteConfirmation = @"Are you sure you want to delete selected document?";

        /// <summary>
        /// The comments mandatory message.
        /// </summary>
        public const string CommentsMandatoryMessage = @"Comments cannot be blank.";

        /// <summary>
        /// The parent certificate delete confirmation message.
        /// </summary>
        public const string ParentCertificateDeleteConfirm = "All child certificate(s) will also get deleted. Do you want to continue?";

        /// <summary>
        /// Parents MM_Certificate will also get deactivated confirm
        /// </summary>
        public const string ParentCertificateDeactivateConfirm = "All child certificate(s) will also get deactivated. Do you want to continue?";

        /// <summary>
        /// The parent certificate activate confirmation message.
        /// </summary>
        public const string ParentCertificateActivateConfirm = "All child certificate(s) will also get Activated. Do you want to continue?";

        /// <summary>
        /// The certificate selection confirmation message.
        /// </summary>
        public const string CertificateSelectionConfirmation = @"Please select vessel form tree first.";

        /// <summary>
        /// The save MM_Certificate success message.
        /// </summary>
        public const string SaveCertificateSuccess = @"Certificate added successfully.";

        /// <summary>
        /// The delete MM_Certificate success message.
        /// </summary>
        public const string DeleteCertificateSuccess = @"Certificate deleted successfully.";

        /// <summary>
        /// The restore MM_Certificate succcess message.
        /// </summary>
        public const string RestoreCertificateSuccess = @"Certificate restored successfully.";

        /// <summary>
        /// The document delete success message.
        /// </summary>
        public const string DocumentDeleteSuccess = @"Document deleted successfully.";

        /// <summary>
        /// The document delete failure message.
        /// </summary>
        public const string DocumentDeleteFailure = @"Could not delete document.";

        /// <summary>
        /// The certificate document save success message.
        /// </summary>
        public const string DocumentSaveSuccess = @"Document(s) saved successfully.";

        /// <summary>
        /// The certificate document add success message.
        /// </summary>
        public const string DocumentAddSuccess = @"Document added.";

        /// <summary>
        /// The certificate document save failure message.
        /// </summary>
        public const string DocumentSaveFailure = @"Could not save document.";

        /// <summary>
        /// The select file of size less than 2 MB.
        /// </summary>
        public const string FileSizeIsLarge = @"Select file with size less than 2 MB";

        /// <summary>
        /// The file selection is of size less than 2 MB
        /// </summary>
        public const string FileIsLargeMultiple = @"File {0} is greater than 2 MB!";

        /// <summary>
        /// The file not correct file selection.
        /// </summary>
        public const string FileNotCorrectMultiple = @"File {0} is not a acceptable type!";

        /// <summary>
        /// The file is 0 size.
        /// </summary>
        public const string FileIs0SizeMultiple = @"File {0} is a 0 byte file!";

        /// <summary>
        /// The file with invalid extension.
        /// </summary>
        public const string FileWithInvalidExtension = @"Cannot select file. Extension not valid!";

        /// <summary>
        /// The MM_Certificate message.
        /// </summary>
        public const string Certificate = @"CERTIFICATE";

        /// <summary>
        /// The select at least one MM_Certificate message.
        /// </summary>
        public const string SelectCertificateMessage = @"Select at least one certificate!";

        /// <summary>
        /// The certificate restriction parent dependency message.
        /// </summary>
        public const string SelectParentCertificateMessage = @"Select parent certificate";

        /// <summary>
        /// The select relevant certificate message.
        /// </summary>
        public const string SelectRelevantCertificateMessage = @"Select all relevant certificates:";

        /// <summary>
        /// Invalid MM_Certificate restriction message.
        /// </summary>
        public const string InvalidCertificateMessage = @"Invalid certificate restriction:";

        /// <summary>
        /// The document view failure message.
        /// </summary>
        public const string DocumentViewFailure = @"Could not view document.";

        /// <summary>
        /// The cannot view document file does not exist.
        /// </summary>
        public const string CannotViewDocumentFileDoesNotExist = @"Cannot view document. File does not exist.";

        /// <summary>
        /// The report details not found.
        /// </summary>
        public const string ReportDetailsNotFound = @"Report details not found.";
        
        /// <summary>
        /// The title is mandatory.
        /// </summary>
        public const string TitleIsMandatory = @"Title cannot be blank.";

        /// <summary>
        /// The default MM_Certificates imported success message.
        /// </summary>
        public const string DefaultCertificatesImportedSuccessMessage = @"Default certificate(s) imported successfully.";
        
        /// <summary>
        /// The error message after pressing copy mm_certification selection from vessel
        /// </summary>
        public const string SelectVesselErrorMessage = @"Please select a vessel first.";

        /// <summary>
        /// The incomplete certificate message.
        /// </summary>
        public const string IncompleteCertificateUpadateInfo = @"There are {0} incomplete certificate(s)";

        /// <summary>
        /// The notes blank message.
        /// </summary>
        public const string NotesBlankMessage = @"Notes cannot be blank.";

        /// <summary>
        /// The issued on blank message.
        /// </summary>
        public const string IssuedOnBlankMessage = @"Issued on cannot be blank.";

        /// <summary>
        /// The issue date greater than expiry date.
        /// </summary>
        public const string IssueDateGreaterThanExpiryDate = @"Issued on date cannot be greater than or equal to expires on date.";
        
        /// <summary>
        /// The expires on blank message.
        /// </summary>
        public const string MandatoryExpiryDate = @"Expires on date cannot be blank.";

        /// <summary>
        /// The expiry date less than issed date.
        /// </summary>
        public const string ExpiryDateLessThanIssedDate = @"Expires on date should be greater than issued on date.";

        /// <summary>
        /// The issued by blank message.
        /// </summary>
        public const string IssuedByBlankMessage = @"Issued by cannot be blank.";

        /// <summary>
        /// The incomplete certificate cannot be deleted message.
        /// </summary>
        public const string IncompleteCertificateCannotBeDeletedMessage = @"Incomplete certificate cannot be deleted.";

        /// <summary>
        /// The incomplete child certificate cannot be deleted message.
        /// </summary>
        public const string IncompleteChildCertificateCannotBeDeletedMessage = @"Incomplete child certificate(s) present, hence it cannot be deleted.";

        /// <summary>
        /// The restore certificate parent message.
        /// </summary>
        public const string RestoreParentCertificateMessage = @"Child certificate cannot be restored because parent certificate is marked as deleted.
Please restore the parent certificate first to restore the child certificate(s).";

        /// <summary>
        /// The delete child MM_Certificate message.
        /// </summary>
        public const string DeleteChildCertificateMessage = @"To delete a parent certificate you are required to delete its child certificates first.

Alternatively you can mark the parent certificate as inactive if you want to retain the child certificates.";

        /// <summary>
        /// The message to confirm 
        /// </summary>
        public const string UpdateCertificateConfirmAfter7DaysMessage = @"Note: If you want to change the Issue Date or Expiry Date for a certificate, you can use the Renew functionality instead of Edit.
Are you sure you want to continue with the Edit?";   
     
        ///<summary>
        ///The location blank message.
        ///</summary>
        public const string LocationBlankMessage = @"location cannot be blank.";

        /// <summary>
        /// The requisition link success message.
        /// </summary>
        public const string LinkRequisitionSuccessMessage = @"Service requisition linked successfully.";

        /// <summary>
        /// The requisition link fail message.
        /// </summary>
        public const string LinkRequisitionFailMessage = @"Service requisition linked failed.";

        ///<summary>
        ///The requisition unlink success message.
        ///</summary>
        public const string UnlinkRequisitionSuccessMessage = @"Service requisition(s) unlinked successfully.";

        ///<summary>
        ///The requisition unlink fail message.
        ///</summary>
        public const string UnlinkRequisitionFailMessage = @"Service requisition(s) unlinked failed.";

        /// <summary>
        /// The certificate download start message.
        /// </summary>
        public const string CertificateDownloadStartMessage = @"Documents download have been queued for processing.";
        
        /// <summary>
        /// The certificate download finish success message.
        /// </summary>
        public const string CertificateDownloadFinishSuccessMessage = @"Documents downloaded successfully at selected location. ";

        /// <summary>
        /// The merge and export document validation case.
        /// </summary>
        public const string MergeAndExportDocValidationCase = @"Unable to download the selected files as these are not found on the stored location.";

        /// <summary>
        /// The doc xls not valid message case.
        /// </summary>
        public const string DocXlsNotValidMessageCase = @"The system has found the selected file(s) are of type excel or word document which cannot be merged at the moment. Kindly select ""Use original file"" option to download it individually.";

        /// <summary>
        /// The doc xls not valid message.
        /// </summary>
        public const string DocXlsNotValidMessage = @"The system has found {0} {1} which cannot be merged at the moment.
The files with other types will still get merged. Are you sure you want to continue?";

        /// <summary>
        /// The excel files.
        /// </summary>
        public const string ExcelFiles = " excel file(s) ";

        /// <summary>
        /// The word documents.
        /// </summary>
        public const string WordDocuments = " word documents ";
    }
}
