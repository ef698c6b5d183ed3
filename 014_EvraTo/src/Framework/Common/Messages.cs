/*
 * Collects message texts, such as confirmations, validation errors and success or failure notices,
 * as public string constants of one static class with no other members. Some are complete
 * sentences. Others are composite format strings whose numbered placeholders are filled by
 * string.Format, which throws FormatException when a placeholder index has no matching argument.
 * Line breaks are written as \n or \r\n escapes inside the literals. Because every member is
 * const, the compiler copies each value into the code that references it, so a changed text
 * reaches another assembly only after that assembly is rebuilt.
 */
namespace EvraTo.Framework.Common
{
    public static class Messages
    {
        public const string CopyAlertMessage                                      = "Are you sure you want to copy the selected item?";
        public const string CurrencyAlreadyAddedMessage                           = "Currency already added";
        public const string CurrencyIdIsMandatory                                 = "Currency is mandatory.";
        /// <summary>
        /// Only the wording of the rule lives here; nothing in this class checks a rate, so
        /// changing the check, for instance to accept zero, also needs this text changed.
        /// </summary>
        public const string RateValidation                                        = "Rate should be greater than zero.";
        public const string DeleteAlertMessage                                    = "Are you sure you want to delete the selected item?";
        public const string DeleteItemsAlertMessage                               = "Are you sure you want to delete the selected items?";
        public const string DeleteFolderAlertMessage                              = "Are you sure you want to delete the selected folder?";
        /// <summary>
        /// Unlike the yes/no confirmations around it, this asks for a choice between deleting one
        /// version and deleting all versions, so plain Yes and No answers do not fit its wording.
        /// </summary>
        public const string DeleteFileAlertMessage                                = "Do you wish to delete this version only or all versions of this file?";
        public const string CancelUnsavedAlertMessage                             = "Do you want to abandon your unsaved changes?";
        public const string DeletePaymentGroup                                    = "Do you want to unmapped payment Group?";
        /// <summary>
        /// {0} takes the file limit: string.Format(MaxFilesAddedWarningMessageFormat, 20) gives
        /// "Cannot upload more than 20 files.", whereas FilesUploadMoreThan10 and
        /// FilesUploadMoreThan50 fix the count in the text.
        /// </summary>
        public const string MaxFilesAddedWarningMessageFormat                     = "Cannot upload more than {0} files.";
        /// <summary>
        /// {0} is the subject at the start of the sentence: string.Format(SaveConfirmMessage,
        /// "Invoice") gives "Invoice saved successfully" with no closing period, whereas
        /// SaveSuccessMessage is a fixed sentence ending in one.
        /// </summary>
        public const string SaveConfirmMessage                                    = "{0} saved successfully";
        public const string SaveSuccessMessage                                    = "Saved successfully.";
        /// <summary>
        /// Same shape as SaveConfirmMessage: the item name fills {0} at the front, here and in
        /// DeleteConfirmationMessage, RejectConfirmMessage, SaveFailMessage and DeleteFailMessage;
        /// shown without string.Format, the braces appear literally.
        /// </summary>
        public const string RequestSuccessMessage                                 = "{0} request sent successfully";
        public const string DeleteConfirmationMessage                             = "{0} deleted successfully";
        public const string RejectConfirmMessage                                  = "{0} rejected successfully";
        public const string SaveFailMessage                                       = "{0} save failed";
        public const string ValidateIbanBeforeSaving                              = "Please Validate IBAN before saving";
        public const string ChildMapFailMessage                                   = "Cannot map EGC company as a child";
        public const string DeleteFailMessage                                     = "{0} delete failed";
        /// <summary>
        /// Only the file name is formatted in; the 10 MB limit is part of the literal, so a message
        /// for a different limit needs DocumentIsLargeMultiple.
        /// </summary>
        public const string FileIsLargeMultiple                                   = "File '{0}' is greater than 10 MB!";
        /// <summary>
        /// Takes the file name as {0} and the limit as {1}: string.Format(DocumentIsLargeMultiple,
        /// "a.pdf", 25) gives "File 'a.pdf' is greater than 25 MB!"; a call with only one argument
        /// throws FormatException.
        /// </summary>
        public const string DocumentIsLargeMultiple                               = "File '{0}' is greater than {1} MB!";
        /// <summary>
        /// As in the size texts, {0} is a file name wrapped in single quotes, e.g. "a.exe" gives
        /// "File 'a.exe' is not a acceptable type!".
        /// </summary>
        public const string FileNotCorrectMultiple                                = "File '{0}' is not a acceptable type!";
        public const string FileIs0SizeMultiple                                   = "File '{0}' is a 0 byte file!";
        /// <summary>
        /// The counts 10 and 50 are fixed in these literals, which take no arguments, unlike
        /// MaxFilesAddedWarningMessageFormat.
        /// </summary>
        public const string FilesUploadMoreThan10                                 = "Cannot upload more than 10 files!";
        public const string FilesUploadMoreThan50                                 = "Cannot upload more than 50 files!";
        /// <summary>
        /// \r\n splits the text into two lines. The first line is shared with
        /// UnexpectedErrorOccurredMessagePleaseContactAdmin, and AnUnexpectedErrorOccurred holds it
        /// alone; the second line points to a 'Send' action here and to the administrator there.
        /// </summary>
        public const string UnexpectedErrorOccurredMessageSendToAdmin             = "An unexpected error occurred.\r\nClick on 'Send' to report error to administrator.";
        public const string UnexpectedErrorOccurredMessagePleaseContactAdmin      = "An unexpected error occurred.\r\nPlease contact administrator.";
        public const string ReportSentToAdministrator                             = "Report sent to the administrator";
        public const string ReportNotSentToTheAdministrator                       = "Report not sent to the administrator";
        /// <summary>
        /// This and the two texts after it break lines with \n alone, while the unexpected-error
        /// texts above use \r\n.
        /// </summary>
        public const string ApplicationVersionMisMatchValidationMessage           = "You are not using the latest version of Shipsure.\nPlease contact the administrator.";
        public const string CriticalFixesAreAvailable                             = "Critical fixes are available.\nThe application will restart now and apply available fixes.";
        public const string ApplicationVersionMisMatchValidationUpdateApplicationMessage = "You are not using the latest version of Shipsure.\nDo you want to update.";
        public const string MandatoryDetailMissingMessage                         = "Mandatory fields are missing at detail level.";
        public const string MandatoryAuxDetailMissingMessage                      = "Mandatory aux fields are missing at detail level.";
        public const string EntityNotFoundMessage                                 = "The entity not found.";
        public const string DocumentUploadFailMessage                             = "An error occurred uploading invoice document."; 
        public const string RequestFailureMessage                                 = "The request could not be completed. Please try again.";
        public const string ReportGeneratedSuccessfullyMessage                    = "Report generated successfully.";
        public const string ReportGeneratedFailMessage                            = "Failed to generate report.";
        public const string RequestReportGenerationMessage                        = "A request for generating report has been initiated.";
        public const string DataExportedSuccessfullyMessage                       = "Data exported successfully.";
        public const string FilesTransferredSuccessfullyMessage                   = "Files transferred successfully.";
        public const string FilesTransferredFailedMessage                         = "Files transferred failed.";
        public const string FileIsNotAvailableForTransferMessage                  = "File is not available for transfer.";
        public const string NoDetailsFoundMessage                                 = "No details found.";
        public const string PleaseProvideValidSearchFiltersMessage                = "Please provide valid search filters.";
        public const string ReportPrintRequestHasBeenQueuedForProcessing          = "Report print request has been queued for processing.";

        /// <summary>
        /// Four texts in two pairs: the first pair speaks of one accounting company, the second of
        /// "some of the accounting companies"; in each pair, one text refuses Commit Depreciation
        /// and the other asks to confirm a dry run.
        /// </summary>
        public const string UnrecordedAssetAvailableCannotDepreciate              = "You cannot proceed with Commit Depreciation as there are unrecorded assets for this accounting company.";
        public const string UnrecordedAssetAvailableDryRunDepreciateConfirmation  = "There are unrecorded assets for this accounting company. Are you sure you want to process dry run?";
        public const string MultiCoyUnrecordedAssetCannotDepreciate               = "You cannot proceed with Commit Depreciation as there are unrecorded assets for some of the accounting companies.";
        public const string MultiCoyUnrecordedAssetDryRunDepreciateConfirm        = "There are unrecorded assets for some of the accounting companies. Are you sure you want to process dry run?";
        public const string InterCompanySettlementProcessConfirmation             = "Are you sure you want to Settle Group Payments?";

        /// <summary>
        /// Three placeholders, all required: string.Format(DocumentDownloadMessage, "Invoice", 3,
        /// 1) gives "Invoice Document", then "Download Success Count : 3" and "Download Failed
        /// Count : 1" on separate lines. It differs from the two texts below only by the word "
        /// Document" after {0}.
        /// </summary>
        public const string DocumentDownloadMessage                               = "{0} Document\nDownload Success Count : {1}\nDownload Failed Count : {2}";
        public const string InspectionPhotographDownloadMessage                   = "{0}\nDownload Success Count : {1}\nDownload Failed Count : {2}";
        /// <summary>
        /// Identical in text to InspectionPhotographDownloadMessage, but the two are separate
        /// constants, so editing one leaves the other as it is.
        /// </summary>
        public const string DefaultDownloadMessage                                = "{0}\nDownload Success Count : {1}\nDownload Failed Count : {2}";
        public const string DefaultDownloadSuccess                                 = "Document(s) downloaded successfully.";
        public const string DefaultDownloadFailed                                 = "Document(s) downloaded failed.";

        /// <summary>
        /// The literal starts with a space, so appended directly after other text it reads as a
        /// separate clause: "Orders" + EndpointsNotResolved gives "Orders Endpoints not resolved.".
        /// </summary>
        public const string EndpointsNotResolved                                 = " Endpoints not resolved.";
        public const string AnUnexpectedErrorOccurred                            = "An unexpected error occurred.";
        public const string ServerTimeIsNotInSync                                 = "Server time is not in sync.";

        public const string AllTheChangesWillBeLostDoYouWantToContinue            = "All changes will be lost. Do you want to continue?";
        public const string ImportFailed                                          = "Import failed";
        /// <summary>
        /// The \r\n falls inside the sentence, so "Can not import file" shows on one line and
        /// "because it is being used by another process." on the next.
        /// </summary>
        public const string CanNotImportFileBecauseItIsBeingUsedByAnotherProcess  = "Can not import file \r\nbecause it is being used by another process.";
        public const string ExcelSelectionMessage                                 = "Select Excel file to upload";
        /// <summary>
        /// The 30-character limit exists here only as text, as do the logo limits further down;
        /// nothing in this class enforces any of them.
        /// </summary>
        public const string MaximumExcelFileNameMessage                           = "Maximum excel file name length (with file extension) allowed is 30";
        public const string InvalidFileMessage                                    = "Invalid file selected";

        public const string ConfirmDocumentReplication                            = "Document is not available to view, do you want to request it from shore?";
        public const string NoReportMessage                                       = "No report to display";
        public const string ShipsureUpdateCancelled                               = "Shipsure update cancelled. \nPlease contact administrator.";

        public const string CannotViewDocumentFileDoesNotExist                    = "Document does not exist.";
        public const string ExistingFileMessage                                   = "File with the same name already exists in this folder.";
        public const string DeleteCommentConfirm                                  = "Are you sure you want to delete this comment?";
        public const string AcceptCommentConfirm                                  = "Are you sure you want to accept this comment?";
        /// <summary>
        /// A lowercase phrase without a closing period, unlike the full sentences around it; shown
        /// on its own, it is not a complete message.
        /// </summary>
        public const string UsedByAnotherProcessMessage                           = "used by another process";
        /// <summary>
        /// {0} is a file name in single quotes: string.Format(FileAlreaduInUseMessage, "a.xlsx")
        /// gives "File 'a.xlsx' already in use, please close the file."; FileNotAccessibleMessage
        /// and FileDoesNotExistsMessage take the same single argument.
        /// </summary>
        public const string FileAlreaduInUseMessage                               = "File '{0}' already in use, please close the file.";
        public const string FileNotAccessibleMessage                              = "File '{0}' is not accessible.";
        public const string FileDoesNotExistsMessage                              = "File '{0}' does not exists.";
        /// <summary>
        /// {0} follows the title after one space: an argument "X" gives "Matched Invoices Report
        /// X".
        /// </summary>
        public const string MatchInvoiceReportFileName                            = "Matched Invoices Report {0}";
        public const string ReportExportedsuccessfully                            = "Report exported successfully.";
        public const string ReportExportFailed                                    = "Report export failed.";
        public const string ReportExportRequestHasBeenQueuedForProcessing         = "Report export request has been queued for processing.";
        public const string SearchParameterAreChangedSearchAgainMessage           = "Search parameter are changed, please search again.";
        /// <summary>
        /// The text asks for at least one of the two addresses, so it fits only the case where both
        /// are empty.
        /// </summary>
        public const string EmailRequiredMessage                                  = "Either Remittance Advice Email or Sales Invoice Email is mandatory.";
        public const string SubjectBlankMessage                                   = "Subject cannot be blank";
        public const string ContentBlankMessage                                   = "Mail content cannot be blank";
        public const string MailSentSuccess                                       = "Mail sent successfully";
        public const string MailSentFailure                                       = "Error in sending the mail";

        public const string CompanyDetailSavedSuccessfully                        = "Company details saved successfully";
        public const string CompanyDetailFailToSave                               = "Company details failed to save";
        /// <summary>
        /// {0} is the receipt date and {1} the invoice date; passing them in the other order makes
        /// the message state the opposite relation.
        /// </summary>
        public const string ReceiptDateValidationMessage                          = "Receipt date selected {0} is before invoice date {1}";
        /// <summary>
        /// The "(es)" and "(s)" suffixes let one text cover both one and many selected entries, as
        /// in RegenerateDocConfirm below.
        /// </summary>
        public const string UnlockBatchConfirm                                    = "Are you sure you want to unlock the selected batch(es)?";
        public const string RegenerateDocConfirm                                  = "Are you sure you want to regenerate document for selected invoice(s)/credit note(s)?";
        public const string BatchUnlockSuccessful                                 = "Batch(es) unlocked successfully.";
        public const string BatchUnlockFailed                                     = "Batch unlocked failed.";
        public const string SalesInvoiceRegenerateDocRequestSuccessful            = "Sales invoice regenerate document request successfully sent for processing.";
        public const string SalesInvoiceRegenerateDocRequestFailed                = "Sales invoice regenerate document request failed.";
        public const string PaymentTransferedSuccessfully                         = "Transfer payment successfully.";

        /// <summary>
        /// Three logo rules, at most 50 KB, more than zero bytes, and a file name of at most 30
        /// characters including the extension, exist here only as wording.
        /// </summary>
        public const string MaximumLogoSizeMessage                                = "Maximum logo size allowed is 50 KB.";
        public const string ZeroLogoSizeMessage                                   = "Logo file size has to be greater than zero byte.";
        public const string MaximumLogoFileNameMessage                            = "Maximum logo file name length (with file extension) allowed is 30.";
        /// <summary>
        /// {0} sits between the first sentence and the final period: string.Format(CannotOpenFile,
        /// "Access is denied") gives "File cannot be opened. Access is denied."; an argument that
        /// already ends in a period yields two.
        /// </summary>
        public const string CannotOpenFile                                        = "File cannot be opened. {0}.";
        public const string AccountingCompanyLogoChangeMessage                    = "Please insert logo.";
        public const string LogoSelectionMessage                                  = "Browse for logo.";
        public const string RemoveLogoConfirmationMessage                         = "Do you want remove company logo, Are you sure you want to continue?";

        public const string BIAccessAlert                                         = "You do not have access to Shipsure BI. Please contact the administrator. ";
        public const string AccessDeniedMessage                                   = "Access Denied.";
        public const string ShipsureAppAccessDeniedMessage                        = "User does not have Shipsure Application Access.";
        public const string DocumentRequestInQueueForProcessing                   = "Document request has been queued for processing.";
        public const string InvalidRecipientsEmailAddress                         = "Recipient's Email address is invalid";
        /// <summary>
        /// InvalidCCEmailAddress and InvalidEmailAddress hold the same text but are separate
        /// constants, so changing one does not change the other.
        /// </summary>
        public const string InvalidCCEmailAddress                                 = "Invalid Email address";
        public const string InvalidEmailAddress                                   = "Invalid Email address";
        public const string RecipientsEmailAddressCannotBeBlank                   = "Recipient's Email address cannot be blank";
        /// <summary>
        /// In the literal, \\ stands for one backslash and \" for a double quote, so the list shown
        /// is \ / : ? " &lt; &gt; |, and FileNameContainInvalidCharacters repeats it for file
        /// names.
        /// </summary>
        public const string FolderNameContainInvalidCharacters                    = "Folder name should not contain any of the following characters : \\ / : ? \" < > |";
        public const string FolderNameShouldNotBeBlank                            = "Folder name should not be blank";
        public const string FileNameContainInvalidCharacters                      = "File name should not contain any of the following characters : \\ / : ? \" < > |";
        public const string FileNameShouldNotBeBlank                              = "File name should not be blank";
        public const string UnlockInvoiceConfirm                                  = "Are you sure you want to unlock the selected invoice(s) and/or credit note(s) ?";
        public const string UnlockInvoiceSuccessful                               = "Invoice(s) unlocked successfully.";
        public const string UnlockInvoiceFailed                                   = "Invoice unlocked failed.";
        public const string AutoAttachFRDocumentSuccessfully                      = "Auto attach FR document(s) successfully.";
        public const string VesselCertificates                                    = "_vessel certiifcates_";
        public const string CertificateDownloadStartMessage                       = "Documents download have been queued for processing.";
        public const string CertificateDownloadFinishSuccessMessage               = "Merge Document downloaded successfully at selected location. ";
        public const string CertificateDownloadFailMessage                        = "Documents downloaded Fail.";
        public const string ServiceStartDateValidationMessage                     = "Service start date is missing.";
        public const string ServiceEndDateValidationMessage                       = "Service end date is missing.";
        /// <summary>
        /// The three ledger-close confirmations are identical except for the ledger named: general,
        /// purchase or sales.
        /// </summary>
        public const string ControllerConCloseGenLedConfirmationMessage           = "This action will close the general ledger for this company and all linked companies. Are you sure you want to continue ?";
        public const string ControllerConClosePurLedConfirmationMessage           = "This action will close the purchase ledger for this company and all linked companies. Are you sure you want to continue ?";
        public const string ControllerConCloseSalesLedConfirmationMessage         = "This action will close the sales ledger for this company and all linked companies. Are you sure you want to continue ?";
        public const string RiskAssessmentSaveSuccessMessage                      = "Risk assessment details saved successfully.";
        public const string RiskAssessmentSaveFailureMessage                      = "Failed to save risk assessment details.";
        public const string AmountDoesNotMatchMessage                             = "Total Invoice amount does not match the monthly distributed amount.";
        /// <summary>
        /// {0} goes right after "a": string.Format(EquipmentAlternativeNumberMandatoryMessage,
        /// "maker") gives "Entering a maker alternative number is mandatory to copy it into the
        /// equipment code.".
        /// </summary>
        public const string EquipmentAlternativeNumberMandatoryMessage            = "Entering a {0} alternative number is mandatory to copy it into the equipment code.";
        public const string SelectAtleastOneFilterMessage                         = "Please select atleast one filter to proceed.";
        public const string UnlockHOBReqInvoiceConfirmMsg                         = "Are you sure you want to unlock the selected HOB invoice request(s)?";

        public const string InvoiceDocMissing                                     = "Document is missing.";
        public const string FailedInvoiceDocumentUploadMessage                    = "Failed to upload the invoice document.";
        public const string InvoiceCreatedDocumentUploadFailed                    = "Invoice created. Document upload failed!";
        public const string IsMonthlyBudgetWarningMessage                         = "Monthly budget distribution is not available.";
        public const string NSPrepaymentRollbackSuccessMessage                    = "Prepayment voucher rollbacked successfully.";
        public const string NSPrepaymentRollbackFailureMessage                    = "Could not rollback the selected Prepaymnet voucher.";
        public const string NoNSPrepaymentVoucherFound                            = "No Prepaymnet voucher found.";

        public const string SameDayTransferMessage                                = "Crew cannot be transferred on the same day as their sign-on date.";
        public const string PublishedAgainMessage                                 = "This was already published. Are you sure you want to publish it again?";
        public const string AddOrderLinesSuccess                                  = "Order lines added successfully.";
        public const string AddOrderLinesFailure                                  = "Could not save order lines.";
        /// <summary>
        /// The quantity texts cover two cases separately: a value of zero or less, and no value at
        /// all.
        /// </summary>
        public const string QuantityShouldGreaterThanZero                         = "Quantity should be greater than 0.";
        public const string QuantityCannotBlank                                   = "Quantity cannot be blank.";
        public const string UnitPriceCannotBlank                                  = "Unit price cannot be blank.";
        public const string OrderLinesAreMandatory                                = "Add at least one order line.";
        public const string UpdateOrderLinesSuccess                               = "Order lines updated successfully.";
        public const string OrderLine                                             = "Order lines";

        public const string EntityProjectDetails                                  = "Entity Project Details";
        /// <summary>
        /// {0} and {1} are joined by " - ": the arguments "Q1" and "2" give "...A new quotation Q1
        /// - 2 has been created.".
        /// </summary>
        public const string CopySalesQuoteSuccessMessage                          = "Quote copied successfully. A new quotation {0} - {1} has been created.";
        public const string CannotAddServiceProductsToThePurchaseBasket           = "Cannot add service product(s) to the purchase basket.";
        /// <summary>
        /// Three placeholders: {0} is the new shipment, and {1} and {2} are joined by " - " after
        /// "order", so string.Format(ConfirmShipmentSuccessMessage, "S1", "O1", "7") ends with "for
        /// order O1 - 7.".
        /// </summary>
        public const string ConfirmShipmentSuccessMessage                         = "Shipment has been confirmed successfully. A new shipment {0} has been created for order {1} - {2}.";
        public const string ConfirmShipmentFailureMessage                         = "Unable to confirm shipment. Required information is missing or invalid.";
        public const string CannotSelectServiceProductsInCreateReq                = "Cannot select more than one service product(s).";

        // Service Response handler
        public const string GatewayTimeoutMessage                                 = "A timeout exception occurred.";
        /// <summary>
        /// StatusCode500SeriesMessage, StatusCode400SeriesMessage and StatusCode300SeriesMessage,
        /// named by series, hold general wording, while BadRequestMessage, UnauthorizedMessage and
        /// NotFoundMessage are worded for single cases; none of them takes placeholders.
        /// </summary>
        public const string StatusCode500SeriesMessage                            = "A communication exception occurred.";
        public const string BadRequestMessage                                     = "The server could not understand the request.";
        public const string UnauthorizedMessage                                   = "Unable to access the services.Please try again.";
        public const string NotFoundMessage                                       = "The requested resource could not be found on the server.";
        public const string StatusCode400SeriesMessage                            = "The server could not understand or process your request.";
        public const string StatusCode300SeriesMessage                            = "Request resulted in redirection. Additional action may be required.";

        // RMI file upload
        public const string WebView2RuntimeNotFoundMessage                        = "WebView2 Runtime not found.\nPlease install Microsoft Edge WebView2 Runtime.\n\nDetails: {0}";
        /// <summary>
        /// FileSizeIsLarge names a 2 MB limit and FileSize10MbMessage a 10 MB limit, both fixed in
        /// the literal.
        /// </summary>
        public const string FileSizeIsLarge                                       = "Select file with size less than 2 MB";
        public const string CannotUploadFileWith0size                             = "Cannot upload 0 byte file.";
        public const string FileTypeIsNotPdf                                      = "Invalid file. Please select a valid PDF file.";
        public const string FileSize10MbMessage                                   = "Select file with size less than 10 MB";

        //Purchase
        public const string CannotCreateRequsitionDifferentCategoryProducts       = "Cannot create requisition for orderlines linked to multiple categories.";

        public const string TextCannotBeBlank                                     = "Text cannot be blank";

        // Edit PO
        public const string EditPOSuccessMessage                                  = "Customer PO number updated successfully.";
        public const string EditPOFailureMessage                                  = "Failed to update customer PO number.";
        public const string FailedToSendNotification                              = "Failed to send notification.";
        public const string NotificationSentSuccessMessage                        = "Success! Crew will receive a Notification shortly with further details.";
        public const string DeletePeriodDescAlertMessage                          = "Are you sure you want to delete the period description for the selected item(s)?";
        /// <summary>
        /// {0} takes the order number and {1} the CoyId value, with no space after the comma, so
        /// the arguments 5 and 2 give "OrderNo: 5,CoyId: 2"; MemoPrintFailed takes the same two
        /// arguments.
        /// </summary>
        public const string MemoPrintSuccess                                      = "The sales order memo for OrderNo: {0},CoyId: {1} has been downloaded successfully.";
        public const string MemoPrintFailed                                       = "The sales order memo for OrderNo: {0},CoyId: {1} has failed.";
        public const string SalesReportDetailsNotFound                            = "Report details not found";
        public const string SeperateReportWordFormat                              = "A Seperate report is not available in Word Format.";
        
        //PowerBISummary
        public const string MapBudgetViewFailureMessage                           = "Budget view mapping for the selected chart has been failed.";
        public const string MapBudgetViewSuccessMessage                           = "Budget view has been successfully updated for the selected chart.";

        /// <summary>
        /// Phrased as a question, so it calls for a yes/no answer rather than a plain notice.
        /// </summary>
        public const string UpdateTheActivityStatusMessage                        = "Activity status must be Confirmed to add an event. Will you like to update the status for activity?";
        //Work Order
        public const string ProjectPerEntity                                      = "Project Per Entity";
        /// <summary>
        /// A complete sentence with no placeholders, so it needs no string.Format call.
        /// </summary>
        public const string DownloadRequestSentSuccessfully                       = "Download request sent successfully.";

    }
}
