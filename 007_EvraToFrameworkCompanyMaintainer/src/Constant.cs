/*
 * Holds compile-time constants for the company validation and vetting screens: window titles, tab
 * captions, button and label text, user messages, key strings and a few numbers. Every member is a
 * public const, so C# copies each value into any assembly that reads it, and a changed value only
 * takes effect there after that assembly is rebuilt. Several names share one value: AllLabel and
 * AllText, Edit and EditLabel, View and ViewLabel, Delete and DeleteLabel, Add and AddButtonText,
 * and MDMTitle and MDMValidatorTitle. Editing one of a pair leaves the other unchanged.
 */
namespace EvraTo.Framework.CompanyMaintainer
{
    /// <summary>
    /// Static, so it cannot be instantiated or inherited, and members are reached as Constant.Name.
    /// </summary>
    public static class Constant
    {

        #region company validation

        /// <summary>
        /// Captions and messages are used exactly as written, so a change in spelling or case
        /// changes what the user sees. No value in this class contains a format placeholder.
        /// </summary>
        public const string CompanyValidationTitle = "Company Validation";
        public const string MDMValidatorTitle = "MDM Validator";
        public const string GroupFilterLabel = "FILTERS";
        public const string CategoryLabel = "Category";
        public const string CompanyTypeLabel = "Company Type";
        public const string CompanyStatusLabel = "Company Status";
        /// <summary>
        /// Each value ending in Geometry repeats its constant's own name, so a search for the name
        /// also finds the value. AddGeometry below is the one exception.
        /// </summary>
        public const string FilterGeometry = "FilterGeometry";
        public const string AllLabel = "All";
        public const string Add = "Add";
        public const string PlusGeometry = "PlusGeometry";
        public const string SearchGeometry = "SearchGeometry";
        public const string CompanySearch = "Company Search";
        public const string SubmitForApproval = "Submit For Approval";
        public const string EditGeometry = "EditGeometry";
        /// <summary>
        /// Failure and success texts come in pairs like this one, and each text of a pair stands
        /// alone with no shared prefix.
        /// </summary>
        public const string ApproveAllQuestionFailed = "Please approve all question!";
        public const string ApproveAllQuestionSuccess = "Compliance sent for approval.";
        public const string VettingStatusLabel = "Vetting Status";
        public const string ViewAttachments = "View Attachments";
        public const string AddAttachments = "Add Attachments";
        public const string AttachmentDeleteSuccess = "Attachment deleted successfully.";
        public const string AttachmentDeleteFailed = "Failed to delete Attachment.";
        public const string ViewGeometry = "ViewGeometry";
        /// <summary>
        /// Holds the same text as PlusGeometry, not AddGeometry, so code using either constant gets
        /// an identical value.
        /// </summary>
        public const string AddGeometry = "PlusGeometry";
        public const string DeleteGeometry = "DeleteGeometry";
        public const string ViewAttachment = "View Attachment";
        public const string AddAttachment = "Add Attachment";
        public const string DeleteAttachment = "Delete Attachment";
        public const string AllText = "All";
        public const string CompanyVettingListHeader = "Vetting List";
        /// <summary>
        /// An int, so arithmetic with it stays in whole numbers unless it is converted. The same
        /// holds for ThirtyDays, SixtyDays and NintyDays further down.
        /// </summary>
        public const int DaysDifferenceParameter = 5;

        public const string ValidationTemplate = "Validation Template";
        public const string Status = "Status";
        public const string View = "View";
        public const string Edit = "Edit";
        public const string Delete = "Delete";
        public const string Copy = "Copy";
        public const string Activate = "Activate";
        public const string Deactivate = "Deactivate";
        public const string ViewWorkOrderGeometry = "ViewWorkOrderGeometry";
        public const string CopyGeometry = "CopyGeometry";
        public const string GuaranteeGeometry = "GuaranteeGeometry";
        public const string DeactivateCertificateGeometry = "DeactivateCertificateGeometry";
        /// <summary>
        /// The stored text is IsRequestFromMDMPage, not the constant's name, so a text search for
        /// this key must use the value.
        /// </summary>
        public const string IsFromMDMPage = "IsRequestFromMDMPage";
        public const string SelectedStatus = "SelectedStatus";
        public const string CurrenciesAndServicesTabName = "CURRENCIES & SERVICES";
        public const string ContactsTab = "CONTACTS";
        public const string CompanyHierarchyTab = "COMPANY HIERARCHY";
        public const string AccountTabText = "ACCOUNTS";
        public const string PassAll = "Pass All";
        public const string FailAll = "Fail All";
        public const string AuthorisedGeometry = "AuthorisedGeometry";

        public const string CloseRequestGeometry = "CloseRequestGeometry";
        /// <summary>
        /// Unlike the captions around them, these values contain no spaces and repeat their
        /// constant names, so they act as identifiers rather than display text. Changing one alters
        /// the identifier itself, not just a label.
        /// </summary>
        public const string CompanyId = "CompanyId";
        public const string IsPageReadOnly = "IsPageReadOnly";
        public const string IsCalledFromSignOffPage = "IsCalledFromSignOffPage";
        public const string ApproveCompany = "Approve Request";
        public const string Approve = "Approve";
        public const string Reject = "Reject";
        /// <summary>
        /// A full sentence used as-is in a dialog. The rejection texts below are also whole
        /// sentences, ending in a full stop.
        /// </summary>
        public const string ApproveMessage = "You are about to approve a company for use in ShipSure.";
        public const string RejectMessage = "There are certain vetting / validation checks rejected. The company cannot be approved.";
        public const string Ok = "Ok";
        public const string Cancel = "Cancel";
        public const string NotesTabText = "NOTES";
        public const string LogTabText = "LOGS";
        public const string DocumentTabText = "DOCUMENTS";
        public const string EditLabel = "Edit";
        public const string DeleteLabel = "Delete";
        public const string ViewLabel = "View";
        /// <summary>
        /// Declared as doubles rather than ints, so they can be assigned to size properties of type
        /// double without a cast.
        /// </summary>
        public const double EllipseSizeEditGeometry = 15;
        public const double EllipseSizeDeleteGeometry = 16;
        public const string SendForRevetting = "Fail Vetting";
        public const string VettingSignOff = "Vetting Sign-Off";
        public const string VettingApprover = "Vetting Approver";

        public const string CreditControl = "Credit Control";
        public const string CompanyRejected = "Reject Request";
        public const string RejectSignOffMessage = "The company has been rejected for use in ShipSure.";
        /// <summary>
        /// Same text as MDMValidatorTitle, so the two constants can be used interchangeably today
        /// but change independently.
        /// </summary>
        public const string MDMTitle = "MDM Validator";
        public const string SendBackToVixDialog = "Return To VIX";
        public const string SendForRevettingGeometry = "SendForRevettingGeometry";
        public const string ValidationDetail = "Validation Detail";
        public const string ValidationTemplateParam = "ValidationTemplateParam";
        public const string VettingQuestionNotSelected = "Select at least one vetting question.";

        public const string TemplateSavedSuccess = "Template saved successfully.";
        public const string TemplateSavedAsDraftSuccess = "Template saved as draft successfully.";

        public const string QuestionLibraryHeader = "Questions Library";
        public const string SelectVettingTemplateHeader = "Select Vetting Template";
        public const string SaveButtonText = "Save";
        public const string AddButtonText = "Add";
        public const string CategoryParam = "CategoryParam";
        public const string MapAtleastOneService = "Map at least one service.";
        public const string CategorySavedSuccessfully = "Category saved successfully.";
        public const string IsCopy = "IsCopy";
        public const string RefreshAction = "RefreshAction";
        public const string AddQuestion = "Add Question";
        public const string EditQuestion = "Edit Question";
        public const string CopyQuestion = "Copy Question";
        public const string AddCategory = "Add Category";
        public const string EditCategory = "Edit Category";
        public const string CopyCategory = "Copy Category";
        public const string QuestionSavedSuccessfully = "Question saved successfully.";
        public const string FailedToSaveQuestion = "Unable to save title.";
        public const string VettingTemplateSetSuccessfully = "The request has been submitted for vetting successfully";
        public const string QuestionActivatedSuccessful = "Question has been activated successfully";
        public const string QuestionDeactivatedSuccessful = "Question has been de-activated successfully";
        public const string TemplateSavedUnSuccess = "Unable to save a template.";
        public const string TemplateSavedAsDraftUnSuccess = "Unable to save temaplate as a draft.";
        public const string TemplateActivatedSuccess = "Template has been activated successfully.";
        public const string TemplateActivatedFailure = "Unable to activate template.";
        public const string TemplateDeactivatedSuccess = "Template has been deactivated successfully.";
        public const string TemplateDeactivatedFailure = "Unable to deactivate template.";

        /// <summary>
        /// Identifier-style keys again, each equal to its constant's name, like CompanyId above.
        /// </summary>
        public const string VIXId = "VIXId";
        public const string VettingRequestId = "VettingRequestId";
        public const string CompanyBankDetailId = "CompanyBankDetailId";
        public const string VixBankDetailId = "VixBankDetailId";
        public const string Category = "Category";
        public const string CategoryId = "CategoryId";
        public const string CategoryList = "CategoryList";

        public const string IsRejectFromMDMPage = "IsRejectFromMDMPage";
        public const string ReturnToVIXSuccess = "Company returned successfully.";
        public const string ReturnToVIXFailure = "Unable to return the request.";
        public const string VettingTemplateSetUnSuccessful = "Unable to submit.";
        public const string FailedToSaveNotes = "Failed to save notes.";
        public const string NotesSaveSuccessfully = "Notes saved successfully.";
        public const string PassVettingTitleHeader = "Pass Vetting Question";
        public const string VettingPassFailRequest = "VettingPassFailRequest";
        public const string IsForPassAll = "IsForPassAll";
        public const string SelectedTitleId = "SelectedTitleId";
        public const string LabelTextForPass = "You are about to pass the vetting question. Click on Save to continue.";
        public const string LabelTextForPassAll = "You are about to pass all the vetting questions. Click on Save to continue.";

        public const string FailVettingTitleHeader = "Fail Vetting Question";

        public const string IsForFailAll = "IsForFailAll";
        public const string LabelTextForFail = "You are about to fail the vetting question. Click on Save to continue.";
        public const string LabelTextForFailAll = "You are about to fail all the vetting questions. Click on Save to continue.";
        public const string IsForFailPassAll = "IsForFailPassAll";

        public const string MDMMatchedCompanyHeader = "Matched Companies";
        /// <summary>
        /// Ends with a dash and a space, so a count appended directly gives text such as Matched
        /// Companies - 3.
        /// </summary>
        public const string MDMMatchedCompaniesCountText = "Matched Companies - ";
        public const string MDMCompanyName = "MDMCompanyName";
        /// <summary>
        /// An opaque coded identifier, not display text. It must be kept character for character,
        /// as must RequestedVettingStatusId, BankChangeId and NewBankId below, which share its
        /// format.
        /// </summary>
        public const string UnderReviewStatus = "GLAS00000027";
        /// <summary>
        /// 0.75 equals 72 divided by 96. Multiplying 16 by it gives 12.
        /// </summary>
        public const double PointToPixelConvertorValue = 0.75;
        public const string CompanyLogExcelFileName = "Company Log";
        public const string VettingTitleTypeText = "VettingTitleType";
        public const string VettingRequestType = "VettingRequestType";
        public const string VettingRequestTypeId = "VettingRequestTypeId";
        public const string ActivateTitleSuccessful = "Title activated successfully.";
        public const string DeactivateTitleSuccessful = "Title de-activated successfully.";
        public const string ActivateTitleFail = "Unable to activate title.";
        public const string DeactivateTitleFail = "Unable to de-activate title.";
        public const string TemplateId = "TemplateId";
        public const string IsCopyTemplate = "IsCopyTemplate";
        public const string RefreshList = "RefreshList";
        public const string RequestedVettingStatusId = "GLAS00000023";

        public const int ThirtyDays = 30;
        public const int SixtyDays = 60;
        public const int NintyDays = 90;
        public const string Attach = "Attach";
        public const string BankChangeId = "GLAS00000038";
        public const string NewBankId = "GLAS00000037";

        #region ETX
        /// <summary>
        /// Shares the coded format of the identifiers above but has its own letter prefix. The ETX
        /// region only groups the line in the editor and has no effect on the build.
        /// </summary>
        public const string EtxVixDocuments = "VGRP00000037";
        #endregion

        public const string VettingTemplateTitlesHeader = "Selected Vetting Questions";
        /// <summary>
        /// A tab caption in capitals, like the other tab texts in this class.
        /// </summary>
        public const string DocumentTabVersion1 = "VERSION 1";
        public const string ApproversByCategory = "Approvers by category";
        public const string SystemUserGuidance = "System user guidance";
        public const string DocumentTabVersion3 = "VERSION 3";
        #region VETTING
        public const string DocumentValidator = "Document Validator";
        /// <summary>
        /// Holds the ISO 4217 code for the US dollar, a data value rather than a caption.
        /// </summary>
        public const string USDRate = "USD";
        #endregion
        #endregion
    }
}
