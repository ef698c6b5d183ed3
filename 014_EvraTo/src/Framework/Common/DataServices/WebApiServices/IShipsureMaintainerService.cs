using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.VesselVersionMaintainer.Request;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Contract for the supplier and company master-data service. Methods that take a
    /// CancellationToken let the caller abandon the call; the rest cannot be cancelled through this
    /// interface, so code that needs cancellation must use the overloads that carry a token.
    /// </summary>
    public interface IShipsureMaintainerService
    {

        /// <summary>
        /// Get Vetting Attribute Details By Type
        /// </summary>
        /// <param name="attributeType"></param>
        /// <returns></returns>
        Task<List<VettingAttributeDetails>> GetVettingAttributeDetailsByType(string attributeType);
        /// <summary>
        /// Get Vetting Attribute Details By Type Post
        /// </summary>
        /// <param name="attributeType"></param>
        /// <returns></returns>
        Task<List<VettingAttributeDetails>> GetVettingAttributeDetailsByTypePost(VettingAttributeRequest attributeType);
        //To get the vetting title status
        Task<List<VettingAttributeDetails>> GetAllVettingTitleStatus();
        //To get the vetting title type
        Task<List<VettingAttributeDetails>> GetAllVettingTitleType();
        //to get all the Company request status
        Task<List<VettingAttributeDetails>> GetAllCompanyRequestStatus();
        // To get all the OCR email address for a company id
        Task<List<EmailAddressDetails>> GetOCRAssignedEmailAddressByCompanyId(string companyId);
        //To get all the OCR billing company email address for a company id
        Task<List<EmailAddressDetails>> GetOCRBillingCompanyEmailAddressByCompanyId(string companyId);
        //To get the CAS approved details by company id
        Task<CompanyOCRDetails> GetCASApprovedDetailsByCompanyId(string companyId);
        //To get the company settings details by company id
        Task<CompanySettingDetails> GetCompanySettingsByCompanyId(string companyId);
        //To save the company setting details
        Task<UpdateResponse<bool>> EditCompanySettings(CompanySettingDetails request);
        //To get the Assigned Customer details by company id
        Task<List<AssignedCustomersDetails>> GetAssignedCustomerDetailsByCompanyId(string companyId);
        // To save the OCR assigned customer details
        Task<UpdateResponse<string>> 
            SaveOcrAssignedCustomerDetails(SaveOcrAssignedCustomerRequest request);
        //To save the OCR company email address
        Task<UpdateResponse<string>> SaveOcrCompanyEmailAddress(SaveOcrEmailAddressRequest request);
        /// <summary>
        /// GetAllVettingStatus.
        /// </summary>
        /// <returns></returns>
        Task<List<VettingAttributeDetails>> GetAllVettingStatus();
        /// <summary>
        /// GetVettingStatusForVettingList.
        /// </summary>
        /// <returns></returns>
        Task<List<VettingAttributeDetails>> GetVettingStatusForVettingList();
        /// <summary>
        /// Get All Company Type For AddEdit Company
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetAllCompanyTypeForVetting();
        /// <summary>
        /// Get All Vetting Category
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetAllVettingCategory(bool? isDeleted=null);
        /// <summary>
        /// Get all the VettingCategory return isdeleted flag.
        /// </summary>
        /// <param name="isDeleted"></param>
        /// <returns></returns>
        Task<List<VettingCategoryDetails>> GetAllVettingCategoryWithDeleteFlag(bool? isDeleted=null);
        /// <summary>
        /// Gets the all vetting category service mappings.
        /// </summary>
        /// <returns></returns>
        Task<List<VettingCategoryServiceResult>> GetAllVettingCategoryServiceMappings();
        //To get the vetting request details by VR Id
        Task<CompanyRequestDetails> GetCompanyRequestDetailsByIdAndStatus(string vettingRequestId);
        /// <summary>
        /// Get the Compnay Request details Using cmpId
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CompanyRequestDetails> CompanyDetailsByCmpId(string cmpId, CancellationToken token);

        /// <summary>
        /// Takes the same VettingListFilterRequest as GetCompanyRequestListForVetting, so a count
        /// shown beside that list can be built from the filter object that built the list.
        /// </summary>
        Task<CompanyRequestCounts> GetCompanyRequestCounts(VettingListFilterRequest request);
        /// <summary>
        /// Takes a RenewalFilterRequest, while GetRenewalVettingList takes a
        /// VettingListFilterRequest. A caller showing both a renewal count and a renewal list has
        /// to fill two different filter types.
        /// </summary>
        Task<CompanyRenewalRequestCounts> GetCompanyRenewalRequestCounts(RenewalFilterRequest parameter);
        /// <summary>
        /// Get the Compnay Request List for Vetting
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>Return the List of Compnay for Vetting</returns>
        Task<List<CompanyVettingDetails>> GetCompanyRequestListForVetting(VettingListFilterRequest parameter);
        /// <summary>
        /// Returns the same CompanyVettingDetails shape as GetCompanyRequestListForVetting, so one
        /// grid can show renewal rows and first-time vetting rows.
        /// </summary>
        Task<List<CompanyVettingDetails>> GetRenewalVettingList(VettingListFilterRequest parameter);

        /// <summary>
        /// Returns only a bool, so the caller gets no identifier for the renewal request it creates
        /// and has to query again to find it.
        /// </summary>
        Task<bool> CreateRenewalRequest(RenewalRequest request);
        /// <summary>
        /// GetCompanyDocumentList
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>Return the Compnay Document List</returns>
        Task<List<DocumentDetailsDTO>> GetCompanyDocumentList(GetDocumentsRequest parameter
            , CancellationToken token);
        /// <summary>
        /// Takes a CancellationToken like GetCompanyDocumentList, so both can be cancelled together
        /// when a document screen is closed.
        /// </summary>
        Task<List<ApplicableDocumentTypeResponseDTO>> GetApplicableDocType(ApplicableDocumentTypeRequest parameter
            , CancellationToken token);
        /// <summary>
        /// Takes the same GetDocumentsRequest as GetCompanyDocumentList, so status counts and the
        /// document list can come from one request object.
        /// </summary>
        Task<List<DocumentStatusResponse>> GetDocumentCounts(GetDocumentsRequest request, CancellationToken token);
        /// <summary>
        /// Returns VettingTemplateDetails items, the same type GetVettingTemplateDetailsById
        /// returns for a single template.
        /// </summary>
        Task<List<VettingTemplateDetails>> GetVettingTemplateList(VettingTemplateFilterRequest parameter);
        /// <summary>
        /// The template id is passed as a string, like the other identifiers in this contract.
        /// </summary>
        Task<VettingTemplateDetails> GetVettingTemplateDetailsById(string templateId);
        /// <summary>
        /// A single method covers both add and edit, with the outcome reduced to a bool. Whether
        /// the call adds or edits is decided from the contents of the details object.
        /// </summary>
        Task<bool> AddEditVettingTemplate(VettingTemplateDetailsRequest details);
        /// <summary>
        /// Takes no filter, so every call returns the whole title library.
        /// </summary>
        Task<List<VettingTitleLibraryDetails>> GetVettingTitleLibraries();
        /// <summary>
        /// GetAllVettingCategoryForTemplate.
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetAllVettingCategoryForTemplate();

        /// <summary>
        /// Activation and deactivation are separate calls keyed only by template id, and each
        /// reports success as a bool.
        /// </summary>
        Task<bool> ActivateTemplate(string templateId);
        /// <summary>
        /// The counterpart of ActivateTemplate; the two take the same argument.
        /// </summary>
        Task<bool> DeactivateTemplate(string templateId);

        /// <summary>
        /// GetVettingTemplateDetails.
        /// </summary>
        /// <param name="isActive"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetVettingTemplateDetails(bool? isActive=null);
        /// <summary>
        /// Get the the count of ments fr APpover
        /// </summary>
        /// <param name="isCalledFromApprover"></param>
        /// <returns></returns>
        Task<VettingApproverCountSummary> GetHeaderCountForVettingApprover(bool isCalledFromApprover);
        /// <summary>
        /// Get the the Summary for Approver
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <returns></returns>
        Task<List<VettingApproverSummary>> GetListForVettingApprover(VettingListFilterRequest requestParameter);
        /// <summary>
        /// Keyed by vetting request id (vrId). GetMDMCompanyHeaderDetails returns the same
        /// VettingApproverHeaderDetails type for the MDM validator screen.
        /// </summary>
        Task<VettingApproverHeaderDetails> GetVettingCompanyHeaderDetails(string vrId);
        /// <summary>
        /// AddEditVettingApproverNotes.
        /// </summary>
        /// <param name="notesRequest"></param>
        /// <returns></returns>
        Task<UpdateResponse<string>> AddEditVettingApproverNotes(VettingApproverNotesRequest notesRequest);

        /// <summary>
        /// Takes a list of updates and returns one VettingTitleActionResult for the whole batch.
        /// FailVettingTitle is the single-item form. IsRequestStatusGoingToChange takes the same
        /// list type, so a caller can check first and then submit the same list here.
        /// </summary>
        Task<VettingTitleActionResult> PassFailVettingTitle(List<VettingTitleUpdateRequest> updateRequest);
        /// <summary>
        /// GetVettingTitleApproverNotes.
        /// </summary>
        /// <param name="cvtId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        Task<List<VettingApproverNotesDetails>> GetVettingTitleApproverNotes(string cvtId, int? level);

        /// <summary>
        /// Gettitles the approver information tab details.
        /// </summary>
        /// <param name="cvtId">The CVT identifier.</param>
        /// <returns></returns>
        Task<VettingApproverInformationDetails> GetVettingTitleApproverInformationTabDetails(string cvtId);
        /// <summary>
        /// Takes no user argument, so the categories returned depend on the calling user's context
        /// and not on a parameter.
        /// </summary>
        Task<List<Lookup>> GetLoggedInUserApplicableVettingCategories();
        /// <summary>
        /// IsRequestStatusGoingToChange.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        Task<bool> IsRequestStatusGoingToChange(List<VettingTitleUpdateRequest> list);
        /// <summary>
        /// Get the list of Rejection Reasons
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetRejectedReasonList();
        /// <summary>
        /// Returns MDMCompanyNotesDetails keyed by company id, the same type GetNotesOnMDMValidator
        /// returns keyed by vetting request id.
        /// </summary>
        Task<List<MDMCompanyNotesDetails>> GetCmpNotesByCmpId(string companyId);
        /// <summary>
        /// Check to Add
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<bool> AddEditCompanyNoteDetails(CompanyNotesRequest request);
        /// <summary>
        /// Get the Contacts List by VrID
        /// </summary>
        /// <param name="companyContactsRequest"></param>
        /// <returns></returns>
        Task<List<CompanyContactsResponse>> GetCompanyContactsByCmpId(CompanyContactsRequest companyContactsRequest);

        /// <summary>
        /// GetCmpContactTypes.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CmpContactType>> GetCmpContactTypes(CancellationToken token);
        /// <summary>
        /// To get company address details by using cmpId
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CompanyAddress> GetCompanyAddress(string cmpId, CancellationToken token);
        /// <summary>
        /// GetCompanyAddressByCoyCmpId.
        /// </summary>
        /// <param name="cmpCoyId"></param>
        /// <param name="cmpId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CompanyAddress> GetCompanyAddressByCoyCmpId(string cmpCoyId, string cmpId, CancellationToken token);
        /// <summary>
        /// To get the company with no activity 
        /// </summary>
        /// <param name="companyWithNoActivityPagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<CompanyWithNoActivityResponse>>>GetCompanyWithNoActivity(
            CompanyWithNoActivityPagedRequest companyWithNoActivityPagedRequest,CancellationToken token);
        /// <summary>
        /// To update the vetting status form vetting list ui
        /// </summary>
        /// <param name="updateRequest"></param>
        /// <returns></returns>
        Task<bool> UpdateVettingCompanyStatus(VettingTitleUpdateRequest updateRequest);
        /// <summary>
        /// Single-item form of PassFailVettingTitle, returning the same VettingTitleActionResult
        /// type.
        /// </summary>
        Task<VettingTitleActionResult> FailVettingTitle(VettingTitleUpdateRequest updateRequest);
        /// <summary>
        /// The sign-off calls (approve, reject, fail) all take a VettingTitleUpdateRequest and
        /// return UpdateResponse&lt;string&gt;, so callers can handle their results with one code
        /// path.
        /// </summary>
        Task<UpdateResponse<string>> SignoffApporveCompanyRequest(VettingTitleUpdateRequest updateRequest);
        /// <summary>
        /// Same request and response shape as SignoffApporveCompanyRequest.
        /// </summary>
        Task<UpdateResponse<string>> SignoffRejectCompanyRequest(VettingTitleUpdateRequest updateRequest);
        /// <summary>
        /// Same request and response shape as the other sign-off calls.
        /// </summary>
        Task<UpdateResponse<string>> SignoffFailCompanyRequest(VettingTitleUpdateRequest updateRequest);
        /// <summary>
        /// Check the User Has Security Roles To Sign
        /// </summary>
        /// <param name="vrId"></param>
        /// <returns></returns>
        Task<List<string>> SignOffUserRolesById(string vrId);

        /// <summary>
        /// GetListForMDMValidator.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        Task<List<MDMValidatorSummary>> GetListForMDMValidator(VettingListFilterRequest parameter);
        /// <summary>
        /// GetMDMValidatorHeaderCount.
        /// </summary>
        /// <param name="filterRequest"></param>
        /// <returns></returns>
        Task<VettingApproverCountSummary> GetMDMValidatorHeaderCount(VettingListFilterRequest filterRequest);
        /// <summary>
        /// GetMDMCompanyHeaderDetails.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<VettingApproverHeaderDetails> GetMDMCompanyHeaderDetails(string vettingRequestId);
        /// <summary>
        /// GetMDMValidatorCompanyDetails.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<MDMCompanyDetails> GetMDMValidatorCompanyDetails(MDMVettingRequest request);

        /// <summary>
        /// The MDM status change calls all take MDMVettingStatusChangeRequest. This one and
        /// RejectMDMCompanyForVetting return a bool, while SubmitMDMCompanyForVetting returns
        /// UpdateResponse&lt;string&gt;.
        /// </summary>
        Task<bool> UpdateMDMCompanyVettingStatus(MDMVettingStatusChangeRequest request);
        /// <summary>
        /// Returns UpdateResponse&lt;string&gt; rather than a bool, so the caller can read a string
        /// value back from a submit.
        /// </summary>
        Task<UpdateResponse<string>> SubmitMDMCompanyForVetting(MDMVettingStatusChangeRequest request);
        /// <summary>
        /// Returns a bool only, unlike SubmitMDMCompanyForVetting, which takes the same request
        /// type.
        /// </summary>
        Task<bool> RejectMDMCompanyForVetting(MDMVettingStatusChangeRequest request);

        /// <summary>
        /// MDMCompanyReturnToVix
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<bool> MDMCompanyReturnToVix(MDMVettingStatusChangeRequest request);
        /// <summary>
        /// GetVettingTemplateTitleByTemplateId.
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        Task<List<VettingTitleLibraryDetails>> GetVettingTemplateTitleByTemplateId(string templateId);
        /// <summary>
        /// GetTemplateListByIdentifier.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<VettingDefaultTemplate>> GetTemplateListByIdentifier(string vettingRequestId);
        /// <summary>
        /// GetTemplateListByCategoryId.
        /// </summary>
        /// <param name="categoryId"></param>
        /// <returns></returns>
        Task<List<VettingDefaultTemplate>> GetTemplateListByCategoryId(string categoryId);
        /// <summary>
        /// GetNotesOnMDMValidator
        /// </summary>
        /// <param name="vrId"></param>
        /// <returns></returns>
        Task<List<MDMCompanyNotesDetails>> GetNotesOnMDMValidator(string vrId);
        /// <summary>
        /// AddEditCompanyNotes.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<bool> AddEditCompanyNotes(MDMCompanyNoteRequest request);
        //Services details
        /// <summary>
        /// GetContactDetailsForMDM.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<CompanyContactDetails>> GetContactDetailsForMDM(string vettingRequestId);
        /// <summary>
        /// GetServicesForMDM.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<ServiceDetails>> GetServicesForMDM(string vettingRequestId);
        /// <summary>
        /// GetCurrenciesForMDM.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<CompanyCurrencyDetails>> GetCurrenciesForMDM(string vettingRequestId);
        /// <summary>
        /// Get the Contracts for the MDMVettingRequest
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetContractsForMDM(string vettingRequestId);
        /// <summary>
        /// Get the Commodities For MDM
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetCommoditiesForMDM(string vettingRequestId);
        /// <summary>
        /// GetMDMRelatedCompanies.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<RelatedCompanyResponse> GetMDMRelatedCompanies(MDMVettingRequest request);

        /// <summary>
        /// GetMatchingCompanyCount.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<int> GetMatchingCompanyCount(string vettingRequestId);

        /// <summary>
        /// GetMatchingCompanyList.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<MDMMatchingCompanyDetail>> GetMatchingCompanyList(string vettingRequestId);
        /// <summary>
        /// GetMDMValidatorTabDetails.
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<MDMAccountsTabDetails>> GetMDMValidatorTabDetails(string vettingRequestId);
        /// <summary>
        /// Gets MDM Audit log details
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        Task<List<CompanyLogDetails>> GetMDMCompanyAuditLog(string vettingRequestId);
        /// <summary>
        /// Gets the mdm delivery address.
        /// </summary>
        /// <param name="vettingRequestId">The vetting request identifier.</param>
        /// <returns></returns>
        Task<List<MDMDeliveryAddressDetails>> GetMDMDeliveryAddressDetails(string vettingRequestId);

        /// <summary>
        /// GetDocumentListForMDM.
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        Task<List<CompanyCertificateDocumentDetail>> GetDocumentListForMDM(string identifier);

        /// <summary>
        /// GetMDMServiceDetailsByVettingRequestId.
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        Task<List<CompanyType>> GetMDMServiceDetailsByVettingRequestId(string identifier);

        /// <summary>
        /// GetServiceDetailsByVettingRequestId.
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        Task<List<CompanyType>> GetServiceDetailsByVettingRequestId(string identifier);

        /// <summary>
        /// GetBankValidationDetailsByVettingRequestId.
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        Task<BankValidationBankDetails> GetBankValidationDetailsByVettingRequestId(string identifier);

        /// <summary>
        /// Gets the services by company identifier v2.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <returns></returns>
        Task<List<SearchCompanyServicesByCompanyIdResponse>> GetServicesByCompanyIdV2(string companyId);
        /// <summary>
        /// CheckCompanyInvEmail.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<CompanyDetails> CheckCompanyInvEmail(CompservDuplicateEmailRequest request);
        /// <summary>
        /// GetDocumentTemplateIdByVrId.
        /// </summary>
        /// <param name="vettingRequestId">The vetting request identifier.</param>
        /// <returns></returns>
        Task<DocumentTemplateByVrIDResponse> GetDocumentTemplateIdByVrId(string vettingRequestId);
        /// <summary>
        /// GetVettingCategory.
        /// </summary>
        /// <returns></returns>
        Task<List<VettingCategorySummaryDetails>> GetVettingCategory();
        /// <summary>
        /// To get the vetting category list 
        /// </summary>
        /// <returns></returns>
        Task<List<VettingCategoryItem>> GetCategoryList();
        /// <summary>
        /// GetSecurityRoles.
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetSecurityRoles();
        /// <summary>
        /// To get the list in VettingTitleValidityMonth master table
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetVettingTitleValidityMonths();
        /// <summary>
        /// To get the vetting title renewal day
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetVettingTitleRenewalDays();
        /// <summary>
        /// Gets the vetting title question library.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<QuestionLibraryTitleSummary>> GetVettingTitleQuestionLibrary(QuestionLibraryFilterRequest request);

        /// <summary>
        /// Adds the edit vetting title question.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> AddEditVettingTitleQuestion(VettingTitleQuestionLibrarySaveRequest request);
        /// <summary>
        /// Gets the vetting document type.
        /// </summary>
        /// <returns></returns>
        Task<List<VettingDocumentTypeList>> GetVettingDocumentType();
        /// <summary>
        /// Changes the status vetting title question.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool?> ChangeStatusVettingTitleQuestion(VettingTitleQuestionStatusChangeRequest request);
        /// <summary>
        /// Gets the vetting attributes by type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        Task<List<VettingAttributeDetails>> GetVettingAttributesByType(string type);
        /// <summary>
        /// Submits the vetting validation template.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> SubmitVettingValidationTemplate(
               VettingValidationTemplateStatusChangeRequest request);
        /// <summary>
        /// Changes the status vetting validation template.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool?> ChangeStatusVettingValidationTemplate(
               VettingValidationTemplateStatusChangeRequest request);
        /// <summary>
        /// Gets the vetting validation template titles.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<VettingTemplateValidationDetails>> GetVettingValidationTemplateTitles(VettingValidationTemplateDetailRequest request);
        /// <summary>
        /// Gets the vetting validation template.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<VettingTemplateValidationSummary>> GetVettingValidationTemplate(VettingValidationTemplateRequest request);
        /// <summary>
        /// Adds the edit vetting validation template.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> AddEditVettingValidationTemplate(
           VettingValidationTemplateAddEditRequest request);
        /// <summary>
        /// GetVettingCategoryDetailsByIdentifier.
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        Task<VettingCategorySummaryDetails> GetVettingCategoryDetailsByIdentifier(string identifier);
        /// <summary>
        /// Add Edit Vetting Category
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<bool> AddEditVettingCategory(VettingCategoryDetails request);
        /// <summary>
        /// GetVettingCategoryFinalSignOffRoles.
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetVettingCategoryFinalSignOffRoles();
        /// <summary>
        /// Activates the or deactivates the category service.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> ActivateDeactivateVettingCategoryService(
            VettingCategoryRequest request);
        /// <summary>
        /// Gets the active vetting documents.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <returns></returns>
        Task<List<CompanyVettingTitleDocumentDetails>> GetActiveVettingDocuments(string identifier);
        /// <summary>
        /// GetSelfSuppliedDocuments.
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        Task<List<CompanyVettingTitleDocumentDetails>> GetSelfSuppliedDocuments(string identifier);
        /// <summary>
        /// Gets the archived documents.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <returns></returns>
        Task<List<CompanyVettingTitleDocumentDetails>> GetArchivedDocuments(string identifier);
        /// <summary>
        /// Links the document to title.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> LinkDocumentToTitle(LinkDocumentToTitleRequest request);
        /// <summary>
        /// Unlink the Document to Vetting Title.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> UnLinkDocumentToTitle(LinkDocumentToTitleRequest request);
        /// <summary>
        /// Gets the applicable document type.
        /// </summary>
        /// <param name="titleId">The title identifier.</param>
        /// <returns></returns>
        Task<List<VettingDocumentTypeList>> GetApplicableDocumentType(string titleId);
        /// <summary>
        /// Vettings the title details for renewal company.
        /// </summary>
        /// <param name="Request">The request.</param>
        /// <returns></returns>
        Task<List<VettingTitleDetailsForRenewalsCompany>> VettingTitleDetailsForRenewalCompany(VettingTitleDetailsForRenewalsRequest Request);
        #region VesselVersion
        /// <summary>
        /// Gets the vessel version list.
        /// </summary>
        /// <returns></returns>
        Task<List<VesselVersionDetails>> GetVesselVersionList(VesselVersionSearchRequest request);
        /// <summary>
        /// Gets the application list.
        /// </summary>
        /// <returns></returns>
        Task<List<ApplicationDetails>> GetApplicationList();
        /// <summary>
        /// Gets the vessel list for download manager.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetVesselListForDownloadManager(VesselListSearchRequest request);
        #endregion
        /// <summary>
        /// Gets the vetting request detail history.
        /// </summary>
        /// <param name="vettingRequestId">The vetting request identifier.</param>
        /// <returns></returns>
        Task<VettingRequestDetailResponse> GetVettingRequestDetailHistory(string vettingRequestId);
        /// <summary>
        /// Gets the company vettings.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<CompanyVettingSearchResponse>> GetCompanyVettings(CompanyVettingSearchRequest request);
        /// <summary>
        /// Gets the company vetting details v2.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<VettingApproverDetails>> GetCompanyVettingDetailsV2(VettingTitleApprovalDetailsRequest request);
        /// <summary>
        /// Gets the list for vetting sign off approver v2.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<VettingApproverDetails>> GetListForVettingSignOffApproverV2(VettingTitleApprovalDetailsRequest request);
        #region Bank Details
        /// <summary>
        /// Gets the bank details by bad identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<VixAccountDetails> GetBankDetailsByBadIdAndVRId(BankAccountRequest request);
        /// <summary>
        /// Gets the bank details by company identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<VixAccountDetails>> GetBankDetailsByCompanyId(BankAccountRequest request);
        /// <summary>
        /// Gets the company type details by company identifier.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <returns></returns>
        Task<CompanyTypeAndLineItemDetails> GetCompanyTypeDetailsByCompanyId(string companyId);

        /// <summary>
        /// Gets the bank detail for child bank list.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetBankDetailForChildBankList(BankAccountRequest request);
        /// <summary>
        /// Gets the payment terms by company identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<CompanyPayment> GetPaymentTermsByCompanyId(BankAccountRequest request);
        /// <summary>
        /// Saves the company payment terms.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<CompanyPayment> SaveCompanyPaymentTerms(CompanyPayment request);
        /// <summary>
        /// Saves the crew administration details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<UpdateResponse<CrewAdministrationSupplierDetails>> SaveCrewAdministrationDetails(CrewAdministrationSupplierDetails request);
        /// <summary>
        /// Gets the crew administration list by company identifier.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <returns></returns>
        Task<List<CrewAdministrationSupplierDetails>> GetCrewAdministrationListByCompanyId(string companyId);
        /// <summary>
        /// Gets the f n crew types.
        /// </summary>
        /// <returns></returns>
        Task<List<Lookup>> GetFNCrewTypes();
        /// <summary>
        /// Gets the credit control details by company identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<CreditControlDetails> GetCreditControlDetailsByCompanyId(BankAccountRequest request);
        /// <summary>
        /// Gets the credit control details by company identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<CreditControlDetails>> GetCreditControlRequestDetailsByCompanyId(CreditControlRequestDetails request);
        /// <summary>
        /// Gets the credit control history details by company identifier.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <returns></returns>
        Task<List<CreditControlDetails>> GetCreditControlHistoryDetailsByCompanyId(string companyId);
        /// <summary>
        /// Saves the credit control details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SaveCreditControlDetails(CreditControlDetails request);
        /// <summary>
        /// Gets the credit control list for approval.
        /// </summary>
        /// <returns></returns>
        Task<List<VettingApproverSummary>> GetCreditControlListForApproval();
        /// <summary>
        /// Gets the credit control header details.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <returns></returns>
        Task<VettingApproverHeaderDetails> GetHeaderDetailsForCreditControlApproval(CreditControlRequestDetails details);
        /// <summary>
        /// Gets the account payable groups.
        /// </summary>
        /// <returns></returns>
        Task<List<AccountPayableGroup>> GetAccountPayableGroups();

        /// <summary>
        /// Gets the sub account payable groups.
        /// </summary>
        /// <param name="parentAccountId">The parent account identifier.</param>
        /// <returns></returns>
        Task<List<AccountPayableGroup>> GetSubAccountPayableGroups(string parentAccountId);
        /// <summary>
        /// Saves the account payable groups.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<AccountPayableGroupResult> SaveAccountPayableGroups(
            AccountPayableGroup request);
        /// <summary>
        /// Deletes the account payable groups.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> DeleteAccountPayableGroups(
            AccountPayableGroup request);

        /// <summary>
        /// Gets the billing address details by company identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<BillingAddress> GetBillingAddressByCompanyId(BankAccountRequest request);
        /// <summary>
        /// Saves the company bank details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<UpdateResponse<string>> SaveCompanyBankDetails(VixAccountDetails request);
        /// <summary>
        /// Deletes the bank details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> DeleteBankDetails(VixAccountDetails request);
        /// <summary>
        /// Cancels the bank details vetting request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> CancelBankDetailsVettingRequest(VixAccountDetails request);
        /// <summary>
        /// Gets the change history.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<VixAccountDetails>> GetChangeHistory(
            BankAccountRequest request);
        /// <summary>
        /// Gets the m d m company services.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<List<EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.CompanyServiceResponse>> GetMDMCompanyServices(ServicesRequest request);
        /// <summary>
        /// Updates the vetting category for MDM request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<UpdateResponse<string>> UpdateVettingCategoryForMdmRequest(List<CompanyServiceRequest> request);

        /// <summary>
        /// Gets the account payable groups for map.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <returns></returns>
        Task<List<AccountPayableGroupDetails>>
            GetAccountPayableGroupsForMap(string companyId);
        /// <summary>
        /// Saves the company account payable group.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> SaveCompanyAccountPayableGroup(SaveCompanyAccountPayableRequest request);
        /// <summary>
        /// Deletes the administration supplier invoice.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<bool> DeleteAdministrationSupplierInvoice(List<CrewAdministrationSupplierDetails> request);
        /// <summary>
        /// Gets the company account payable groups.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <returns></returns>
        Task<List<AccountPayableGroupDetails>> GetCompanyAccountPayableGroups(string companyId);
        #endregion Bank Details

        #region Document
        /// <summary>
        /// Uploads the document.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        Task<APIUpdateResponse> UploadDocument(UploadDocumentRequest request);
        /// <summary>
        /// Deletes the company documents.
        /// </summary>
        /// <param name="cvdId">The document identifier.</param>
        /// <returns></returns>
        Task<APIUpdateResponse> DeleteCompanyDocumentsV2(string cvdId);
        #endregion Document

        /// <summary>
        /// Gets the company entity details.
        /// </summary>
        /// <param name="cmpId">The CMP identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<CompanyEntityDetails> GetCompanyEntityDetails(string cmpId, CancellationToken token);

        /// <summary>
        /// To call the third party to validate the IBAN Number
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<IBANValidateResponse> ValidateIBANNumber(IBANNoValidateRequest request);

        /// <summary>
        /// To call the third party to validate the IBAN Number and if success update the table tbl_CMPIBANSourceMap
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<IBANValidateResponse> ValidateIBANNumberAndUpdateSourceTable(IBANNoValidateRequest request);

        /// <summary>
        /// To Update the Vetting details if the data is matched by BackOffice
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<bool> UpdateIBANSourceMapKeyId(IBANMatchedKeyUpdateRequest request);

        /// <summary>
        /// To reload the data after the refresh for the same request by BackOffice
        /// </summary>
        /// <param name="IBANRequestHistoryId"></param>
        /// <returns></returns>
        Task<IBANValidateResponse> GetIBANDetails(string IBANRequestHistoryId);
        /// <summary>
        /// Gets the available categories for user.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetAvailableCategoriesForUser(string userId, CancellationToken token);
        /// <summary>
        /// Gets the mapped categories for user.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetMappedCategoriesForUser(string userId, CancellationToken token);
        /// <summary>
        /// Maps the categories to user.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> MapCategoriesToUser(MapCategoriesToUserRequest request, CancellationToken token);

        #region Company 

        /// <summary>
        /// Gets the available company types by company identifier.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Contracts.DtoClasses.CompanyType>> GetAvaiableCompTypesByCompanyId(string companyId, CancellationToken token);
        /// <summary>
        /// Gets the company details by identifier.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<EvraTo.Contracts.Custom.CompanyMaintainer.CompanyResponse> GetCompanyDetailsById(string companyId, CancellationToken token);
        /// <summary>
        /// Gets the office list by type.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetOfficeListByType(List<CompanyTypeEnum> request, CancellationToken token);
        /// <summary>
        /// Gets the company by type.
        /// </summary>
        /// <param name="companyTypes">The company types.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetCompanyByType(List<string> companyTypes, CancellationToken token);
        /// <summary>
        /// Gets the company types.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Contracts.DtoClasses.CompanyType>> GetCompanyTypes(CancellationToken token);
        /// <summary>
        /// Gets the company services.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Contracts.DtoClasses.CompanyService>> GetCompanyServices(string companyId, CancellationToken token);
        /// <summary>
        /// Gets the company services v2.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.CompanyServiceResponse>> GetCompanyServicesV2(string companyId, CancellationToken token);
        /// <summary>
        /// Cancels the or close company services.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> CancelOrCloseCompanyServices(CompanyServiceStatusChangeRequest request, CancellationToken token);
        /// <summary>
        /// Searches the company master v2 paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<SearchCompanyMasterResponseV2>>> SearchCompanyMasterV2(SearchCompanyMasterV2Request request, CancellationToken token);
        /// <summary>
        /// Determines whether [is maker attached] [the specified company identifier].
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> IsMakerAttached(string companyId, CancellationToken token);
        /// <summary>
        /// Gets the company type list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetCompanyTypeList(CancellationToken token);
        /// <summary>
        /// Gets the company currency lists for given accounts company identifier
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<string>> GetCompanyCurrencyListByCoyId(string accountingCompanyId, CancellationToken token);
        /// <summary>
        /// Gets the company search response by identifier.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<CompanySearchResponse> GetCompanySearchResponseById(string companyId, CancellationToken token);
        /// <summary>
        /// Searches the companies paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<CompanySearchResponse>>> SearchCompaniesPaged(SearchCompaniesPagedRequest request, CancellationToken token);
        /// <summary>
        /// Gets the company rejection reasons.
        /// </summary>
        /// <param name="reasonTypes">The reason types.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<List<Lookup>> GetCompanyRejectionReasons(List<string> reasonTypes, CancellationToken token);
        /// <summary>
        /// Saves the company services v2.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> SaveCompanyServicesV2(SaveCompanyServicesV2Request request, CancellationToken token);
        /// <summary>
        /// Saves the company services.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> SaveCompanyServices(SaveCompanyServicesRequest request, CancellationToken token);
        /// <summary>
        /// Gets the company paths.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<CompanyEntityDetails> GetCompanyWithPaths(string companyId, CancellationToken token);
        /// <summary>
        /// Searches the related companies paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<PagedResponse<List<RelatedCompanySearchResponse>>> SearchRelatedCompaniesPaged(SearchRelatedCompaniesPagedRequest request,
       CancellationToken token);
        /// <summary>
        /// Keyed by company id; the result is a Lookup list, so callers get id and text pairs.
        /// </summary>
        Task<List<Lookup>> GetCompanyServiceAndClientsMapping(string companyId, CancellationToken token);
        /// <summary>
        /// Filtered by a company name string, which the caller passes as it stands.
        /// </summary>
        Task<List<Lookup>> GetAllAvailableClientCompanies(string companyName, CancellationToken token);
        /// <summary>
        /// Saves client-to-supplier mappings and reports the result as UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> SaveCmpSupplierClientMapping(
            CmpClientSupplierMappingRequest request, CancellationToken token);

        /// <summary>
        /// Paged like SearchCompaniesPaged and returns the same CompanySearchResponse items, but
        /// takes a SearchMultiCompaniesPagedRequest, so one results view can serve both searches.
        /// </summary>
        Task<PagedResponse<List<CompanySearchResponse>>> SearchMultiCompaniesPaged(
            SearchMultiCompaniesPagedRequest request, CancellationToken token);

        #endregion Company

        /// <summary>
        /// Edits the document details.
        /// </summary>
        /// <param name="documentRequest">The document request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<APIUpdateResponse> EditDocumentDetails(EditDocumentRequest documentRequest, CancellationToken token);

    }
}
