/*
 * Wraps a remote company-maintainer web API as typed async methods. Each method sends one HTTP
 * request through the Get or PostAsJSon helpers inherited from WebApiService and deserialises the
 * reply into a model type. Identifiers and flags are either formatted into the relative route or
 * the request object is posted as a JSON body, and routes are resolved against the base address
 * handed to the base class at construction. Methods share no mutable state and do not depend on
 * one another, so they can be called in any order. Each one wraps its remote call in a catch-all
 * and returns a default such as null, false or zero instead of throwing, so callers must check for
 * that default.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CompanyMaintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.VesselVersionMaintainer.Request;
using EvraTo.Framework.Common.Services;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Holds only configuration read at construction. Transport, token handling and JSON conversion
    /// all come from WebApiService, and every public method here is a thin mapping from one C#
    /// signature to one remote route.
    /// </summary>
    public class ShipsureMaintainerService : WebApiService, IShipsureMaintainerService
    {
        /// <summary>
        /// Set from the WebApiAuthenticationServerUrl application setting by the two-argument
        /// constructor. The parameterless constructor never assigns it, so it stays null on that
        /// path.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;

        protected IViewModelService VMService => _vMService;
        /// <summary>
        /// Passes the logger, the security service and the API base-address application setting to
        /// WebApiService, with requiresToken set so the base class is told each call needs a token.
        /// NameValueCollection.Get returns null for a missing key, so an absent setting reaches the
        /// base constructor as a null address.
        /// </summary>
        public ShipsureMaintainerService(ILoggerService loggerService, ISecurityService securityService)
     : base(loggerService, securityService, ConfigurationManager.AppSettings.Get("ShipsureMaintainerAPI"), requiresToken: true)

        {
            // Runs after the base constructor has completed. A missing
            // WebApiAuthenticationServerUrl key leaves this field null instead of raising an error
            // here.
            _authenticationUrl = ConfigurationManager.AppSettings.Get("WebApiAuthenticationServerUrl");

        }

        /// <summary>
        /// Chains implicitly to WebApiService's parameterless constructor. Neither the base-address
        /// setting nor the requiresToken flag from the other constructor is supplied, and the
        /// authentication URL field stays null.
        /// </summary>
        public ShipsureMaintainerService()
        {


        }
        /// <summary>
        /// To get all vetting attribute details based on vetting attribute type
        /// </summary>
        /// <param name="attributeType">vetting attribute type</param>
        /// <returns>List<VettingAttributeDetails></returns>
        public async Task<List<VettingAttributeDetails>> GetVettingAttributeDetailsByType(string attributeType)
        {
            try
            {
                // attributeType fills the {0} segment of the route. Any exception raised by Get is
                // discarded and the method returns null, so a null list can mean the call failed,
                // not only that there were no attributes.
                return await Get<List<VettingAttributeDetails>>("api/CompanyMaintainer/VettingAttributeDetailsByType/{0}", attributeType);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the attribute filter as a JSON body instead of a path segment, so no part of it
        /// has to survive URL formatting. On any exception it returns null, like the GET variant.
        /// </summary>
        public async Task<List<VettingAttributeDetails>> GetVettingAttributeDetailsByTypePost(VettingAttributeRequest attributeType)
        {
            try
            {
                return await PostAsJSon<List<VettingAttributeDetails>, VettingAttributeRequest>("api/CompanyMaintainer/VettingAttributeDetailsByTypeWithoutQueryPost", attributeType);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get all vetting status
        /// </summary>
        public async Task<List<VettingAttributeDetails>> GetAllVettingStatus()
        {
            try
            {
                // A parameterless GET against the base address. The local is returned unchanged,
                // and a thrown exception turns into a null list.
                var result = await Get<List<VettingAttributeDetails>>("api/CompanyMaintainer/GetAllVettingStatus");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

          /// <summary>
        /// To get vetting status for vetting list
        /// </summary>
        public async Task<List<VettingAttributeDetails>> GetVettingStatusForVettingList()
        {
            try
            {
                // Uses the same reply type as GetAllVettingStatus but a different route, so the
                // two lists are filled by separate server queries. Returns null on failure.
                var result = await Get<List<VettingAttributeDetails>>("api/CompanyMaintainer/GetVettingStatusForVettingList");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get vetting title status for vetting list
        /// </summary>
        public async Task<List<VettingAttributeDetails>> GetAllVettingTitleStatus()
        {
            try
            {
                // A GET on the title-status route that returns VettingAttributeDetails rows. An
                // exception yields null, not an empty list.
                var result = await Get<List<VettingAttributeDetails>>("api/CompanyMaintainer/GetAllVettingTitleStatus");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches title types through the same VettingAttributeDetails shape used for the status
        /// lists. Any failure is swallowed and reported as null.
        /// </summary>
        public async Task<List<VettingAttributeDetails>> GetAllVettingTitleType()
        {
            try
            {
                var result = await Get<List<VettingAttributeDetails>>("api/CompanyMaintainer/GetAllVettingTitleType");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get all company status
        /// </summary>
        public async Task<List<VettingAttributeDetails>> GetAllCompanyRequestStatus()
        {
            try
            {
                // Company request statuses come back as VettingAttributeDetails, the same model
                // the vetting status methods use. The result is null when the call throws.
                var result = await Get<List<VettingAttributeDetails>>("api/CompanyMaintainer/GetAllCompanyRequestStatus");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get all company types for vetting
        /// </summary>
        public async Task<List<Lookup>> GetAllCompanyTypeForVetting()
        {
            try
            {
                // Returns company types as generic Lookup items instead of a dedicated model. Null
                // means the GET threw.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetAllCompanyTypeForVetting");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get All Vetting Category
        /// </summary>
        /// <param name="isDeleted"></param>
        /// <returns>List<Lookup></returns>
        public async Task<List<Lookup>> GetAllVettingCategory(bool? isDeleted = null)
        {
            try
            {
                // isDeleted is nullable and is always formatted into the {0} segment, even when no
                // filter is wanted. GetAllVettingCategoryForTemplate calls the same route with no
                // segment at all.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetAllVettingCategory/{0}", isDeleted);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get All Vetting Category With Delete Flag
        /// </summary>
        /// <param name="isDeleted"></param>
        /// <returns>List<VettingCategoryDetails></returns>
        public async Task<List<VettingCategoryDetails>> GetAllVettingCategoryWithDeleteFlag(bool? isDeleted = null)
        {
            try
            {
                // Same route shape as GetAllVettingCategory with the optional isDeleted flag in
                // the path. The reply is the richer VettingCategoryDetails model instead of
                // Lookup, and failure gives null.
                var result = await Get<List<VettingCategoryDetails>>("api/CompanyMaintainer/GetAllVettingCategoryWithDeleteFlag/{0}", isDeleted);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get oCR Assigned Email
        /// </summary>
        public async Task<List<EmailAddressDetails>> GetOCRAssignedEmailAddressByCompanyId(string companyId)
        {
            try
            {
                // companyId goes into the path. The reply is a list of EmailAddressDetails, or
                // null when the request throws.
                var result = await Get<List<EmailAddressDetails>>("api/CompanyMaintainer/GetOCRAssignedEmailAddressByCompanyId/{0}", companyId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get oCR Billing Email
        /// </summary>
        public async Task<List<EmailAddressDetails>> GetOCRBillingCompanyEmailAddressByCompanyId(string companyId)
        {
            try
            {
                // A sibling of the assigned-email lookup that hits the billing-email route for the
                // same companyId. Errors produce null.
                var result = await Get<List<EmailAddressDetails>>("api/CompanyMaintainer/GetOCRBillingCompanyEmailAddressByCompanyId/{0}", companyId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Get CAS Approved Details By Company Id
        /// </summary>
        public async Task<CompanyOCRDetails> GetCASApprovedDetailsByCompanyId(string companyId)
        {
            try
            {
                // Returns a single CompanyOCRDetails object for the company, or null if the call
                // fails, so callers need a null check before reading fields.
                var result = await Get<CompanyOCRDetails>("api/CompanyMaintainer/GetCASApprovedDetailsByCompanyId/{0}", companyId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Get Company Settings By Company Id
        /// </summary>
        public async Task<CompanySettingDetails> GetCompanySettingsByCompanyId(string companyId)
        {
            try
            {
                // Returns the awaited result directly, without a local. A thrown exception maps to
                // null.
                return await Get<CompanySettingDetails>("api/CompanyMaintainer/GetCompanySettingsByCompanyId/{0}", companyId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Edit company Settings
        /// </summary>

        public async Task<UpdateResponse<bool>> EditCompanySettings(CompanySettingDetails request)
        {
            try
            {
                // Posts the settings object as JSON and returns the server's UpdateResponse. A
                // null return means the call itself failed, which is different from a reply whose
                // flag reports an unsuccessful update.
                return await PostAsJSon<UpdateResponse<bool>, CompanySettingDetails>("api/CompanyMaintainer/EditCompanySettings", request);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get Assigned Customer Details By Company Id
        /// </summary>
        public async Task<List<AssignedCustomersDetails>> GetAssignedCustomerDetailsByCompanyId(string companyId)
        {
            try
            {
                // companyId is the only path argument. Returns the assigned-customer rows, or null
                // on any exception.
                var result = await Get<List<AssignedCustomersDetails>>("api/CompanyMaintainer/GetAssignedCustomerDetailsByCompanyId/{0}", companyId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Save Ocr Assigned Customer Details
        /// </summary>

        public async Task<UpdateResponse<string>> SaveOcrAssignedCustomerDetails(SaveOcrAssignedCustomerRequest parameter)
        {

            try
            {
                // Posts the save request as JSON. The UpdateResponse<string> from the server is
                // passed back untouched, and an exception returns null.
                var result = await PostAsJSon<UpdateResponse<string>, SaveOcrAssignedCustomerRequest>("api/CompanyMaintainer/SaveOcrAssignedCustomerDetails", parameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }



        /// <summary>
        /// Saves e-mail addresses by posting the request body. As with the customer save, a null
        /// return signals that the post threw.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveOcrCompanyEmailAddress(SaveOcrEmailAddressRequest parameter)
        {

            try
            {
                var result = await PostAsJSon<UpdateResponse<string>, SaveOcrEmailAddressRequest>("api/CompanyMaintainer/SaveOcrCompanyEmailAddress", parameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get Company Vetting Category ServiceMappings
        /// </summary>
        public async Task<List<VettingCategoryServiceResult>> GetAllVettingCategoryServiceMappings()
        {
            try
            {
                // The catch clause does not bind the exception, but the outcome is the same as
                // elsewhere: the exception is dropped and null is returned.
                var result = await Get<List<VettingCategoryServiceResult>>("api/CompanyMaintainer/GetAllVettingCategoryServiceMappings");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// To get Company Request Details By Id And Status
        /// </summary>
        public async Task<CompanyRequestDetails> GetCompanyRequestDetailsByIdAndStatus(string vettingRequestId)
        {
            try
            {
                // The method name mentions status, but only vettingRequestId is sent, to the
                // GetCompanyRequestDetailsById route, so the server decides any status handling.
                // Null on failure.
                var result = await Get<CompanyRequestDetails>("api/CompanyMaintainer/GetCompanyRequestDetailsById/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Company Details By CmpId
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="token"></param>
        /// <returns></returns>

        public async Task<CompanyRequestDetails> CompanyDetailsByCmpId(string cmpId, CancellationToken token)
        {
            try
            {
                // Builds the path with string.Format before the call instead of passing format
                // arguments to Get. A null cmpId formats as an empty string, giving a route that
                // ends in a slash with no identifier.
                string uri = string.Format("api/CompanyMaintainer/CompanyDetailsByCmpId/{0}", cmpId);
                // Uses the overload that takes the cancellation token first. If cancellation
                // surfaces as an OperationCanceledException, the catch-all below swallows it and
                // the method returns null instead of propagating it.
                return await Get<CompanyRequestDetails>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get Company Request Counts
        /// </summary>
        public async Task<CompanyRequestCounts> GetCompanyRequestCounts(VettingListFilterRequest filter)
        {
            try
            {
                // Posts the vetting-list filter and gets back aggregated counts instead of rows. A
                // failed post yields null.
                var result = await PostAsJSon<CompanyRequestCounts, VettingListFilterRequest>("api/CompanyMaintainer/GetCompanyRequestCounts", filter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get Company Renewal Request Counts
        /// </summary>
        public async Task<CompanyRenewalRequestCounts> GetCompanyRenewalRequestCounts(RenewalFilterRequest parameter)
        {
            try
            {
                // Posts the renewal filter to the renewal-count route. The reply is a
                // CompanyRenewalRequestCounts object, or null when the call throws.
                var result = await PostAsJSon<CompanyRenewalRequestCounts, RenewalFilterRequest>("api/CompanyMaintainer/GetCompanyRenewalRequestCounts", parameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get vetting list 
        /// </summary>

        public async Task<List<CompanyVettingDetails>> GetCompanyRequestListForVetting(VettingListFilterRequest parameter)
        {
            try
            {
                // Posts the filter and returns the matching vetting rows. Null means the call
                // failed, as opposed to an empty list from the server.
                var result = await PostAsJSon<List<CompanyVettingDetails>, VettingListFilterRequest>("api/CompanyMaintainer/GetCompanyRequestListForVetting", parameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get renewal vetting list 
        /// </summary>

        public async Task<List<CompanyVettingDetails>> GetRenewalVettingList(VettingListFilterRequest parameter)
        {
            try
            {
                // Takes the same VettingListFilterRequest type as the main vetting list but
                // targets the renewal route. Exceptions become null.
                var result = await PostAsJSon<List<CompanyVettingDetails>, VettingListFilterRequest>("api/CompanyMaintainer/GetRenewalVettingList", parameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Document List by identifier and Document Type id
        /// </summary>
        public async Task<List<DocumentDetailsDTO>> GetCompanyDocumentList(GetDocumentsRequest parameter, CancellationToken token)
        {
            try
            {
                // Forwards the caller's token to PostAsJSon. A cancellation or transport error is
                // caught and reported as null.
                var result = await PostAsJSon<List<DocumentDetailsDTO>, GetDocumentsRequest>("api/CompanyMaintainer/GetCompanyDocumentList", parameter, token);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Applicable Doc type By Identifier and Identifier Type
        /// </summary>
        public async Task<List<ApplicableDocumentTypeResponseDTO>> GetApplicableDocType(ApplicableDocumentTypeRequest parameter, CancellationToken token)
        {
            try
            {
                // Posts identifier and type data and passes the token through. The reply is a list
                // of applicable document-type DTOs, or null on any exception.
                var result = await PostAsJSon<List<ApplicableDocumentTypeResponseDTO>, ApplicableDocumentTypeRequest>("api/CompanyMaintainer/GetApplicableDocType", parameter, token);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        ///  Get Document Counts
        /// </summary>
        public async Task<List<DocumentStatusResponse>> GetDocumentCounts(GetDocumentsRequest request, CancellationToken token)
        {
            try
            {
                // The method name says counts, but it posts to the GetDocumentStatusList route and
                // returns per-status entries. Cancellation and errors both give null.
                var result = await PostAsJSon<List<DocumentStatusResponse>, GetDocumentsRequest>("api/CompanyMaintainer/GetDocumentStatusList", request, token);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To get the Vetting template List 
        /// </summary>
        public async Task<List<VettingTemplateDetails>> GetVettingTemplateList(VettingTemplateFilterRequest parameter)
        {
            try
            {
                // Posts the template filter and returns the matching templates. A thrown exception
                // becomes null.
                var result = await PostAsJSon<List<VettingTemplateDetails>, VettingTemplateFilterRequest>("api/CompanyMaintainer/GetVettingTemplateList", parameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<VettingTemplateDetails> GetVettingTemplateDetailsById(string templateId)
        {
            try
            {
                // templateId is placed in the path. Returns one template's details, or null when
                // the GET fails.
                var result = await Get<VettingTemplateDetails>("api/CompanyMaintainer/GetVettingTemplateDetailsById/{0}", templateId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<bool> AddEditVettingTemplate(VettingTemplateDetailsRequest details)
        {
            try
            {
                // The bool comes straight from the server reply. Because failures also return
                // false, a false result cannot tell a rejected save from a call that never
                // completed.
                var result = await PostAsJSon<bool, VettingTemplateDetailsRequest>("api/CompanyMaintainer/AddEditVettingTemplate", details);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To get the Vetting Title library 
        /// </summary>
        public async Task<List<VettingTitleLibraryDetails>> GetVettingTitleLibraries()
        {
            try
            {
                var result = await Get<List<VettingTitleLibraryDetails>>("api/CompanyMaintainer/GetVettingTitleLibraries");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// To Get All Vetting Category For Template
        /// </summary>
        /// <returns>List<Lookup></returns>
        public async Task<List<Lookup>> GetAllVettingCategoryForTemplate()
        {
            try
            {
                // Calls the GetAllVettingCategory route without the isDeleted segment that
                // GetAllVettingCategory adds. Null on failure.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetAllVettingCategory");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<bool> ActivateTemplate(string templateId)
        {
            try
            {
                // Activation is requested with a GET, templateId in the path. false is returned
                // both when the server reports false and when the call throws.
                var result = await Get<bool>("api/CompanyMaintainer/ActivateTemplate/{0}", templateId);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> DeactivateTemplate(string templateId)
        {
            try
            {
                // The counterpart of ActivateTemplate, also a GET with templateId in the path. Any
                // exception maps to false.
                var result = await Get<bool>("api/CompanyMaintainer/DeactivateTemplate/{0}", templateId);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public async Task<List<Lookup>> GetVettingTemplateDetails(bool? isActive = null)
        {
            try
            {
                // isActive is nullable and always fills the {0} segment. Template entries come
                // back as Lookup items, and null signals failure.
                return await Get<List<Lookup>>("api/CompanyMaintainer/GetVettingTemplateDetails/{0}", isActive);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Header Count For Vetting Approver
        /// </summary>
        /// <param name="isCalledFromApprover"></param>
        /// <returns>VettingApproverCountSummary</returns>
        public async Task<VettingApproverCountSummary> GetHeaderCountForVettingApprover(bool isCalledFromApprover)
        {
            try
            {
                // The boolean flag is formatted into the path. Returns the count summary, or null
                // if the call throws.
                var result = await Get<VettingApproverCountSummary>("api/CompanyMaintainer/GetHeaderCountForVettingApprover/{0}", isCalledFromApprover);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get List For Vetting Approver
        /// </summary>
        public async Task<List<VettingApproverSummary>> GetListForVettingApprover(VettingListFilterRequest requestParameter)
        {
            try
            {
                // Posts the filter and returns approver summary rows. An exception yields null.
                var result = await PostAsJSon<List<VettingApproverSummary>, VettingListFilterRequest>("api/CompanyMaintainer/GetListForVettingApprover", requestParameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Company Header Details
        /// </summary>
        public async Task<VettingApproverHeaderDetails> GetVettingCompanyHeaderDetails(string vrId)
        {
            try
            {
                // vrId is sent in the path. The header details object is returned directly, and
                // failure gives null.
                var result = await Get<VettingApproverHeaderDetails>("api/CompanyMaintainer/GetVettingCompanyHeaderDetails/{0}", vrId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// To Add Edit  Vetting Approver Notes
        /// </summary>
        /// <param name="notesRequest"></param>
        /// <returns>UpdateResponse<string></returns>
        public async Task<UpdateResponse<string>> AddEditVettingApproverNotes(VettingApproverNotesRequest notesRequest)
        {
            try
            {
                // The route ends with a trailing slash. The notes request is posted as JSON and
                // the UpdateResponse returned, with null meaning the call failed.
                var result = await PostAsJSon<UpdateResponse<string>, VettingApproverNotesRequest>("api/CompanyMaintainer/AddEditVettingApproverNotes/", notesRequest);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Pass or Fail Vetting Title
        /// </summary>
        /// <param name="updateRequest"></param>
        /// <returns>VettingTitleActionResult</returns>
        public async Task<VettingTitleActionResult> PassFailVettingTitle(List<VettingTitleUpdateRequest> updateRequest)
        {
            try
            {
                // The whole list of title updates is posted as one JSON array in a single request.
                // A null result means the post threw, not that no titles were processed.
                var result = await PostAsJSon<VettingTitleActionResult, List<VettingTitleUpdateRequest>>("api/CompanyMaintainer/PassFailVettingTitle/", updateRequest);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fail Vetting Title
        /// </summary>
        /// <param name="updateRequest"></param>
        /// <returns>VettingTitleActionResult</returns>
        public async Task<VettingTitleActionResult> FailVettingTitle(VettingTitleUpdateRequest updateRequest)
        {
            try
            {
                // Posts a single update to the UpdateSignOffTitleAction route, not to a route
                // named after failing. Null on exception.
                var result = await PostAsJSon<VettingTitleActionResult, VettingTitleUpdateRequest>("api/CompanyMaintainer/UpdateSignOffTitleAction/", updateRequest);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// To Get Log Vetting Applicable Categories
        /// </summary>
        /// <returns>List<Lookup></returns>
        public async Task<List<Lookup>> GetLoggedInUserApplicableVettingCategories()
        {
            try
            {
                // A parameterless GET with a trailing slash. Which categories come back is decided
                // by the server, since no user identifier is sent. Null on failure.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetLoggedInUserApplicableVettingCategories/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Title Approver Notes
        /// </summary>
        /// <param name="cvtId"></param>
        /// <param name="level"></param>
        /// <returns>List<VettingApproverNotesDetails></returns>
        public async Task<List<VettingApproverNotesDetails>> GetVettingTitleApproverNotes(string cvtId, int? level)
        {
            try
            {
                // Fills two path segments, cvtId then level. level is nullable, so it may format
                // as an empty segment. Returns notes or null.
                var result = await Get<List<VettingApproverNotesDetails>>("api/CompanyMaintainer/GetVettingTitleApproverNotes/{0}/{1}", cvtId, level);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Title Approver Information Tab Details
        /// </summary>
        public async Task<VettingApproverInformationDetails> GetVettingTitleApproverInformationTabDetails(string cvtId)
        {
            try
            {
                // cvtId goes into the path. The information-tab model is returned, or null on any
                // exception.
                var result = await Get<VettingApproverInformationDetails>("api/CompanyMaintainer/GetVettingTitleApproverInformationTabDetails/{0}", cvtId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// To Update Vetting Company status
        /// </summary>
        /// <param name="updateRequest"></param>
        /// <returns>bool</returns>
        public async Task<bool> UpdateVettingCompanyStatus(VettingTitleUpdateRequest updateRequest)
        {
            try
            {
                // Posts a VettingTitleUpdateRequest to the company-status route. false covers both
                // a negative server answer and a failed call.
                var result = await PostAsJSon<bool, VettingTitleUpdateRequest>("api/CompanyMaintainer/UpdateVettingCompanyStatus/", updateRequest);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// To Get Vetting Category list
        /// </summary>
        /// <returns>List<VettingCategorySummaryDetails></returns>
        public async Task<List<VettingCategorySummaryDetails>> GetVettingCategory()
        {
            try
            {
                // A GET with a trailing slash that returns category summaries, or null when the
                // call throws.
                var result = await Get<List<VettingCategorySummaryDetails>>("api/CompanyMaintainer/GetVettingCategory/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Category Info
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns>VettingCategorySummaryDetails</returns>
        public async Task<VettingCategorySummaryDetails> GetVettingCategoryDetailsByIdentifier(string identifier)
        {
            try
            {
                // Sends identifier to the GetVettingCategoryDetailsById route and returns a single
                // summary. Null on failure.
                return await Get<VettingCategorySummaryDetails>("api/CompanyMaintainer/GetVettingCategoryDetailsById/{0}", identifier);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Add Edit Vetting Category
        /// </summary>
        /// <param name="request"></param>
        /// <returns>bool</returns>
        public async Task<bool> AddEditVettingCategory(VettingCategoryDetails request)
        {
            try
            {
                // Posts the category details for both add and edit. The server's bool is returned,
                // and an exception gives false.
                return await PostAsJSon<bool, VettingCategoryDetails>("api/CompanyMaintainer/AddEditVettingCategory", request);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Change Vetting Category status
        /// </summary>
        /// <returns></returns>
        public async Task<bool> ActivateDeactivateVettingCategoryService(VettingCategoryRequest request)
        {
            try
            {
                // The method name says activate or deactivate, but it posts to
                // UpdateVettingCategoryStatus and leaves the direction to the request contents.
                // false on failure.
                return await PostAsJSon<bool, VettingCategoryRequest>("api/CompanyMaintainer/UpdateVettingCategoryStatus/", request);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Get Vetting Category Final SignOff Roles
        /// </summary>
        /// <returns>List<Lookup></returns>
        public async Task<List<Lookup>> GetVettingCategoryFinalSignOffRoles()
        {
            try
            {
                // Reads sign-off roles from the GetSecurityRoles route, the same one
                // GetSecurityRoles calls but without the trailing slash. Null if it throws.
                return await Get<List<Lookup>>("api/CompanyMaintainer/GetSecurityRoles");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get List For MDM Validator
        /// </summary>
        public async Task<List<MDMValidatorSummary>> GetListForMDMValidator(VettingListFilterRequest parameter)
        {
            try
            {
                // Posts the vetting filter to the validator-list route and returns summary rows,
                // or null on exception.
                var result = await PostAsJSon<List<MDMValidatorSummary>, VettingListFilterRequest>("api/CompanyMaintainer/GetListForMDMValidator", parameter);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get MDM Validator Header Count
        /// </summary>
        /// <param name="filterRequest"></param>
        /// <returns>VettingApproverCountSummary</returns>
        public async Task<VettingApproverCountSummary> GetMDMValidatorHeaderCount(VettingListFilterRequest filterRequest)
        {
            try
            {
                // Shares the VettingApproverCountSummary reply type with
                // GetHeaderCountForVettingApprover, but posts a filter instead of a path flag.
                // Null on failure.
                var result = await PostAsJSon<VettingApproverCountSummary, VettingListFilterRequest>("api/CompanyMaintainer/MDMValidatorHeaderCount/", filterRequest);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get MDM Company Header Details
        /// </summary>
        public async Task<VettingApproverHeaderDetails> GetMDMCompanyHeaderDetails(string vettingRequestId)
        {
            try
            {
                // vettingRequestId goes into the path. The header details are returned directly,
                // with null on any error.
                return await Get<VettingApproverHeaderDetails>("api/CompanyMaintainer/GetMDMCompanyHeaderDetails/{0}", vettingRequestId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Update MDM Company VettingStatus
        /// </summary>
        public async Task<bool> UpdateMDMCompanyVettingStatus(MDMVettingStatusChangeRequest request)
        {
            try
            {
                // Posts the status-change request. The bool reply is returned, and exceptions also
                // surface as false.
                var result = await PostAsJSon<bool, MDMVettingStatusChangeRequest>("api/CompanyMaintainer/UpdateMDMCompanyVettingStatus/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Submit MDM Company For Vetting
        /// </summary>
        public async Task<UpdateResponse<string>> SubmitMDMCompanyForVetting(MDMVettingStatusChangeRequest request)
        {
            try
            {
                // Uses the same request type as the other status changes but returns
                // UpdateResponse<string> instead of bool. Null means the post failed.
                var result = await PostAsJSon<UpdateResponse<string>, MDMVettingStatusChangeRequest>("api/CompanyMaintainer/SubmitMDMCompanyForVetting/", request);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Reject MDM Company For Vetting
        /// </summary>
        /// <param name="request"></param>
        /// <returns>bool</returns>
        public async Task<bool> RejectMDMCompanyForVetting(MDMVettingStatusChangeRequest request)
        {
            try
            {
                // Posts the status-change request to the reject route. As with the other bool
                // methods, false is also the failure value.
                var result = await PostAsJSon<bool, MDMVettingStatusChangeRequest>("api/CompanyMaintainer/RejectMDMCompanyForVetting/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// MDM Company Return To Vix
        /// </summary>
        public async Task<bool> MDMCompanyReturnToVix(MDMVettingStatusChangeRequest request)
        {
            try
            {
                // Posts the status-change request to the MDMCompanyReturnToVix route and returns
                // the server's bool, or false on exception.
                var result = await PostAsJSon<bool, MDMVettingStatusChangeRequest>("api/CompanyMaintainer/MDMCompanyReturnToVix/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// GetMDMValidatorCompanyDetails
        /// </summary>
        public async Task<MDMCompanyDetails> GetMDMValidatorCompanyDetails(MDMVettingRequest request)
        {
            try
            {
                // Posts an MDMVettingRequest and returns the company details object. A thrown
                // exception gives null.
                return await PostAsJSon<MDMCompanyDetails, MDMVettingRequest>("api/CompanyMaintainer/GetMDMValidatorCompanyDetails/", request);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetVettingTemplateTitleByTemplateId
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        public async Task<List<VettingTitleLibraryDetails>> GetVettingTemplateTitleByTemplateId(string templateId)
        {
            try
            {
                // templateId fills the path segment. The reply reuses VettingTitleLibraryDetails,
                // and failure yields null.
                return await Get<List<VettingTitleLibraryDetails>>("api/CompanyMaintainer/GetVettingTemplateTitleByTemplateId/{0}", templateId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// get Vetting Category List
        /// </summary>
        /// <returns></returns>
        public async Task<List<VettingCategoryItem>> GetCategoryList()
        {
            try
            {
                // A parameterless GET with a trailing slash that returns category items, or null
                // on exception.
                var result = await Get<List<VettingCategoryItem>>("api/CompanyMaintainer/GetCategoryList/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// get template list by id
        /// </summary>
        /// <param name="vettingRequestId"></param>
        /// <returns></returns>
        public async Task<List<VettingDefaultTemplate>> GetTemplateListByIdentifier(string vettingRequestId)
        {
            try
            {
                // vettingRequestId is sent in the path. Returns the default templates for that
                // request, or null.
                var result = await Get<List<VettingDefaultTemplate>>("api/CompanyMaintainer/GetTemplateListByIdentifier/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// GetTemplateListByCategoryId
        /// </summary>
        /// <param name="categoryId"></param>
        /// <returns></returns>
        public async Task<List<VettingDefaultTemplate>> GetTemplateListByCategoryId(string categoryId)
        {
            try
            {
                // Unlike most methods, this one calls the versioned api/v1/VixCompanyMaintainer
                // route, with categoryId as the segment. Errors return null.
                var result = await Get<List<VettingDefaultTemplate>>("api/v1/VixCompanyMaintainer/GetTemplateListByCategoryId/{0}", categoryId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Signoff Approve Company VettingRequest
        /// </summary>
        public async Task<UpdateResponse<string>> SignoffApporveCompanyRequest(VettingTitleUpdateRequest updateRequest)
        {
            try
            {
                // Posts the title-update request to the approve route, spelled as it stands. The
                // UpdateResponse or null is returned.
                var result = await PostAsJSon<UpdateResponse<string>, VettingTitleUpdateRequest>("api/CompanyMaintainer/SignoffApporveCompanyRequest/", updateRequest);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Signoff Reject Company VettingRequest
        /// </summary>
        public async Task<UpdateResponse<string>> SignoffRejectCompanyRequest(VettingTitleUpdateRequest updateRequest)
        {
            try
            {
                // The reject counterpart of the approve call, with the same request and reply
                // types. Null on failure.
                var result = await PostAsJSon<UpdateResponse<string>, VettingTitleUpdateRequest>("api/CompanyMaintainer/SignoffRejectCompanyRequest/", updateRequest);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Signoff Fail Company VettingRequest
        /// </summary>
        public async Task<UpdateResponse<string>> SignoffFailCompanyRequest(VettingTitleUpdateRequest updateRequest)
        {
            try
            {
                // Posts to the fail route and returns UpdateResponse<string>, with null if the
                // call throws.
                var result = await PostAsJSon<UpdateResponse<string>, VettingTitleUpdateRequest>("api/CompanyMaintainer/SignoffFailCompanyRequest/", updateRequest);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }

        }


        /// <summary>
        /// To get Signoff user role applicable for  Vetting Request
        /// </summary>
        public async Task<List<string>> SignOffUserRolesById(string vrId)
        {
            try
            {
                // Returns role names as plain strings for the given vrId. Null on failure, so an
                // empty list and a failed call remain distinguishable.
                return await Get<List<string>>("api/CompanyMaintainer/SignOffUserRolesById/{0}", vrId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// To Get Notes On MDM Validator
        /// </summary>
        public async Task<List<MDMCompanyNotesDetails>> GetNotesOnMDMValidator(string vrId)
        {
            try
            {
                // Calls the GetCompanyNotes route with vrId in the path. The reply is a list of
                // notes, or null.
                var result = await Get<List<MDMCompanyNotesDetails>>("api/CompanyMaintainer/GetCompanyNotes/{0}", vrId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Add Or Edit Company Notes
        /// </summary>
        public async Task<bool> AddEditCompanyNotes(MDMCompanyNoteRequest request)
        {
            try
            {
                // Posts the note request and returns the server's bool. Exceptions give false.
                var result = await PostAsJSon<bool, MDMCompanyNoteRequest>("api/CompanyMaintainer/AddEditCompanyNotes/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// To Get Contact Details ForMDM
        /// </summary>
        public async Task<List<CompanyContactDetails>> GetContactDetailsForMDM(string vettingRequestId)
        {
            try
            {
                // vettingRequestId goes into the path. Contact rows come back, or null on error.
                var result = await Get<List<CompanyContactDetails>>("api/CompanyMaintainer/GetContactDetailsForMDM/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Service Details ForMDM
        /// </summary>
        public async Task<List<ServiceDetails>> GetServicesForMDM(string vettingRequestId)
        {
            try
            {
                // The same path pattern as the contact lookup, aimed at the services route. Null
                // if the GET throws.
                var result = await Get<List<ServiceDetails>>("api/CompanyMaintainer/GetServicesForMDM/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Currency Details ForMDM
        /// </summary>
        public async Task<List<CompanyCurrencyDetails>> GetCurrenciesForMDM(string vettingRequestId)
        {
            try
            {
                // Currency rows for the vetting request, or null when the call fails.
                var result = await Get<List<CompanyCurrencyDetails>>("api/CompanyMaintainer/GetCurrenciesForMDM/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Contract Details ForMDM
        /// </summary>
        public async Task<List<Lookup>> GetContractsForMDM(string vettingRequestId)
        {
            try
            {
                // Contracts are returned as Lookup items keyed by the vetting request. Failure
                // yields null.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetContractsForMDM/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Commodity Details ForMDM
        /// </summary>
        public async Task<List<Lookup>> GetCommoditiesForMDM(string vettingRequestId)
        {
            try
            {
                // Commodities as Lookup items for the given vetting request, or null on exception.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetCommoditiesForMDM/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Related Companies For MDM
        /// </summary>
        public async Task<RelatedCompanyResponse> GetMDMRelatedCompanies(MDMVettingRequest request)
        {
            try
            {
                // Posts an MDMVettingRequest and returns the related-company wrapper. A failed
                // post gives null.
                var result = await PostAsJSon<RelatedCompanyResponse, MDMVettingRequest>("api/CompanyMaintainer/GetMDMRelatedCompanies/", request);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Check Whether Request Status Going To Change
        /// </summary>
        public async Task<bool> IsRequestStatusGoingToChange(List<VettingTitleUpdateRequest> list)
        {
            try
            {
                // Posts the list of pending title updates to CheckVettingStatusUpdateToSignOff
                // without applying them. The bool reply is returned, and errors return false.
                var result = await PostAsJSon<bool, List<VettingTitleUpdateRequest>>("api/CompanyMaintainer/CheckVettingStatusUpdateToSignOff/", list);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Get Rejected Reason List
        /// </summary>
        public async Task<List<Lookup>> GetRejectedReasonList()
        {
            try
            {
                // A parameterless GET with a trailing slash returning rejection reasons as Lookup
                // items, or null.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetRejectedReasonList/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Matching Company Count
        /// </summary>
        public async Task<int> GetMatchingCompanyCount(string vettingRequestId)
        {
            try
            {
                // Deserialises into int? so that a null reply body can be handled here instead of
                // by the caller.
                var result = await Get<int?>("api/CompanyMaintainer/GetMatchingCompanyCount/{0}", vettingRequestId);
                // A null reply becomes 0, and a thrown exception also returns 0, so a caller
                // cannot tell "no matches" from "lookup failed". Example: a reply of 3 gives 3, a
                // null reply gives 0, and a network error gives 0.
                return result ?? 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// To Get Matching Company List 
        /// </summary>
        public async Task<List<MDMMatchingCompanyDetail>> GetMatchingCompanyList(string vettingRequestId)
        {
            try
            {
                // vettingRequestId goes into the path. Returns the matching company details, or
                // null on failure.
                var result = await Get<List<MDMMatchingCompanyDetail>>("api/CompanyMaintainer/GetMatchingCompanyList/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get CmpNotes by CmpId
        /// </summary>
        public async Task<List<MDMCompanyNotesDetails>> GetCmpNotesByCmpId(string companyId)
        {
            try
            {
                // companyId is placed in the path. Notes reuse MDMCompanyNotesDetails, and
                // exceptions yield null.
                var result = await Get<List<MDMCompanyNotesDetails>>("api/CompanyMaintainer/GetCmpNotesByCmpId/{0}", companyId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Add Edit Company Note Details
        /// </summary>
        public async Task<bool> AddEditCompanyNoteDetails(CompanyNotesRequest request)
        {
            try
            {
                // Posts the CompanyNotesRequest to a different route from AddEditCompanyNotes. The
                // bool is returned, with false on failure.
                var result = await PostAsJSon<bool, CompanyNotesRequest>("api/CompanyMaintainer/AddEditCompanyNoteDetails/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Get MDM Validator Tab Details
        /// </summary>
        public async Task<List<MDMAccountsTabDetails>> GetMDMValidatorTabDetails(string vettingRequestId)
        {
            try
            {
                // The method name says tab details, but it calls GetMDMCompanyAccountTabDetails
                // and returns account-tab rows, or null.
                return await Get<List<MDMAccountsTabDetails>>("api/CompanyMaintainer/GetMDMCompanyAccountTabDetails/{0}", vettingRequestId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get MDM Company AuditLog
        /// </summary>
        public async Task<List<CompanyLogDetails>> GetMDMCompanyAuditLog(string vettingRequestId)
        {
            try
            {
                // Calls the GetMDMAuditLogDetails route with vettingRequestId. Log entries or null
                // are returned.
                return await Get<List<CompanyLogDetails>>("api/CompanyMaintainer/GetMDMAuditLogDetails/{0}", vettingRequestId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Security Roles
        /// </summary>
        public async Task<List<Lookup>> GetSecurityRoles()
        {
            try
            {
                // The trailing-slash form of the route also used by
                // GetVettingCategoryFinalSignOffRoles. Null on failure.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetSecurityRoles/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Title Validity Months
        /// </summary>
        public async Task<List<Lookup>> GetVettingTitleValidityMonths()
        {
            try
            {
                // A parameterless GET returning validity-month options as Lookup items, or null.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetVettingTitleValidityMonths/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Vetting Title Renewal Days
        /// </summary>
        public async Task<List<Lookup>> GetVettingTitleRenewalDays()
        {
            try
            {
                // A parameterless GET for renewal-day options as Lookup items. An exception gives
                // null.
                var result = await Get<List<Lookup>>("api/CompanyMaintainer/GetVettingTitleRenewalDays/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Title QuestionLibrary
        /// </summary>
        public async Task<List<QuestionLibraryTitleSummary>> GetVettingTitleQuestionLibrary(QuestionLibraryFilterRequest request)
        {
            try
            {
                // Posts the question-library filter and returns title summaries. Null when the
                // call throws.
                var result = await PostAsJSon<List<QuestionLibraryTitleSummary>, QuestionLibraryFilterRequest>("api/CompanyMaintainer/GetVettingTitleQuestionLibrary/", request);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// To Add Edit Vetting Title Question
        /// </summary>
        public async Task<bool> AddEditVettingTitleQuestion(VettingTitleQuestionLibrarySaveRequest request)
        {
            try
            {
                // Posts the save request for both add and edit, returning the server's bool or
                // false on failure.
                var result = await PostAsJSon<bool, VettingTitleQuestionLibrarySaveRequest>("api/CompanyMaintainer/AddEditVettingTitleQuestion/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Get Vetting Title Document type(certificate types)
        /// </summary>
        public async Task<List<VettingDocumentTypeList>> GetVettingDocumentType()
        {
            try
            {
                // Fetches the certificate-type list with a parameterless GET. Null means the call
                // failed.
                var result = await Get<List<VettingDocumentTypeList>>("api/CompanyMaintainer/GetVettingDocumentType/");
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Change Vetting Title QuestionLibrary Status
        /// </summary>
        public async Task<bool?> ChangeStatusVettingTitleQuestion(VettingTitleQuestionStatusChangeRequest request)
        {
            try
            {
                // Returns bool?, so a null reply from the server passes through as null, and a
                // thrown exception also yields null.
                var result = await PostAsJSon<bool?, VettingTitleQuestionStatusChangeRequest>("api/CompanyMaintainer/ChangeStatusVettingTitleQuestion/", request);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Attributes By Type
        /// </summary>
        public async Task<List<VettingAttributeDetails>> GetVettingAttributesByType(string type)
        {
            try
            {
                // Calls the same VettingAttributeDetailsByType route as
                // GetVettingAttributeDetailsByType, with type in the path, so the two methods
                // return the same data. Null on failure.
                var result = await Get<List<VettingAttributeDetails>>("api/CompanyMaintainer/VettingAttributeDetailsByType/{0}", type);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Submit Vetting Validation Template
        /// </summary>
        public async Task<bool> SubmitVettingValidationTemplate(VettingValidationTemplateStatusChangeRequest request)
        {
            try
            {
                // Posts the status-change request to the submit route. The server's bool is
                // returned, and false on exception.
                var result = await PostAsJSon<bool, VettingValidationTemplateStatusChangeRequest>("api/CompanyMaintainer/SubmitVettingValidationTemplate/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Change Vetting Validation Template Status
        /// </summary>
        public async Task<bool?> ChangeStatusVettingValidationTemplate(VettingValidationTemplateStatusChangeRequest request)
        {
            try
            {
                // The declared type is bool?, so a null reply stays null. A thrown exception,
                // however, returns false, unlike ChangeStatusVettingTitleQuestion, which returns
                // null on failure.
                var result = await PostAsJSon<bool?, VettingValidationTemplateStatusChangeRequest>("api/CompanyMaintainer/ChangeStatusVettingValidationTemplate/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }



        /// <summary>
        /// To Get Vetting Validation Template Titles
        /// </summary>
        public async Task<List<VettingTemplateValidationDetails>> GetVettingValidationTemplateTitles(VettingValidationTemplateDetailRequest request)
        {
            try
            {
                // Posts the detail request and returns the template's title rows, or null on
                // exception.
                var result = await PostAsJSon<List<VettingTemplateValidationDetails>, VettingValidationTemplateDetailRequest>("api/CompanyMaintainer/GetVettingValidationTemplateTitles/", request);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Vetting Validation Templates
        /// </summary>
        public async Task<List<VettingTemplateValidationSummary>> GetVettingValidationTemplate(VettingValidationTemplateRequest request)
        {
            try
            {
                // Posts the template filter and returns summaries. A failed call gives null.
                var result = await PostAsJSon<List<VettingTemplateValidationSummary>, VettingValidationTemplateRequest>("api/CompanyMaintainer/GetVettingValidationTemplate/", request);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Add Edit Vetting Validation Template
        /// </summary>
        public async Task<bool> AddEditVettingValidationTemplate(VettingValidationTemplateAddEditRequest request)
        {
            try
            {
                // Posts the add/edit request and returns the server's bool, or false when the post
                // throws.
                var result = await PostAsJSon<bool, VettingValidationTemplateAddEditRequest>("api/CompanyMaintainer/AddEditVettingValidationTemplate/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Create Renewal Request
        /// </summary>
        public async Task<bool> CreateRenewalRequest(RenewalRequest request)
        {
            try
            {
                // Posts the renewal request. A false result can come from the server or from a
                // swallowed exception.
                var result = await PostAsJSon<bool, RenewalRequest>("api/CompanyMaintainer/CreateRenewalRequest/", request);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Get F&C Mdm Delivery Address Details
        /// </summary>
        public async Task<List<MDMDeliveryAddressDetails>> GetMDMDeliveryAddressDetails(string vettingRequestId)
        {
            try
            {
                // Calls GetDeliveryAddressByVettingRequestId with vettingRequestId in the path.
                // Returns address rows or null.
                var result = await Get<List<MDMDeliveryAddressDetails>>("api/CompanyMaintainer/GetDeliveryAddressByVettingRequestId/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetDocumentByIdentifier
        /// </summary>
        public async Task<List<CompanyCertificateDocumentDetail>> GetDocumentListForMDM(string identifier)
        {
            try
            {
                // identifier fills the path segment. Certificate document rows or null are
                // returned.
                var result = await Get<List<CompanyCertificateDocumentDetail>>("api/CompanyMaintainer/GetDocumentListForMDM/{0}", identifier);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetMDMServices
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.CompanyType>> GetMDMServiceDetailsByVettingRequestId(string identifier)
        {
            try
            {
                // CompanyType is written with its full namespace because both
                // EvraTo.Contracts.DtoClasses and the CompanyMaintainer.Request namespace are
                // imported, and this method needs the Request one. Null on failure.
                var result = await Get<List<EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.CompanyType>>("api/CompanyMaintainer/GetMDMServiceDetailsByVettingRequestId/{0}", identifier);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetServices
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.CompanyType>> GetServiceDetailsByVettingRequestId(string identifier)
        {
            try
            {
                // Same model and path pattern as the MDM service lookup, aimed at
                // GetServiceDetailsByVettingRequestId. Exceptions give null.
                var result = await Get<List<EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.CompanyType>>("api/CompanyMaintainer/GetServiceDetailsByVettingRequestId/{0}", identifier);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }



        /// <summary>
        /// GetServicesByCompanyIdV2
        /// </summary>
        public async Task<List<SearchCompanyServicesByCompanyIdResponse>> GetServicesByCompanyIdV2(string companyId)
        {
            try
            {
                // companyId goes into the V2 route. Returns service search rows, or null if the
                // call throws.
                var result = await Get<List<SearchCompanyServicesByCompanyIdResponse>>("api/CompanyMaintainer/GetServicesByCompanyIdV2/{0}", companyId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Check Company Inv Email
        /// </summary>
        public async Task<CompanyDetails> CheckCompanyInvEmail(CompservDuplicateEmailRequest request)
        {
            try
            {
                // Posts the duplicate-e-mail request and returns a CompanyDetails object from the
                // server, or null on failure.
                var result = await PostAsJSon<CompanyDetails, CompservDuplicateEmailRequest>("api/CompanyMaintainer/CheckCompanyInvEmail/", request);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetActiveDocumentByIdentifier
        /// </summary>
        public async Task<List<CompanyVettingTitleDocumentDetails>> GetActiveVettingDocuments(string identifier)
        {
            try
            {
                // identifier is placed in the path. Active document rows come back, or null.
                var result = await Get<List<CompanyVettingTitleDocumentDetails>>("api/CompanyMaintainer/GetActiveVettingDocuments/{0}", identifier);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetBankValidationDetailsByVettingRequestId
        /// </summary>
        public async Task<BankValidationBankDetails> GetBankValidationDetailsByVettingRequestId(string identifier)
        {
            try
            {
                // Returns one BankValidationBankDetails object for the identifier. The exception
                // is caught without binding and null returned.
                var result = await Get<BankValidationBankDetails>("api/CompanyMaintainer/GetBankValidationDetailsByVettingRequestId/{0}", identifier);
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// GetSelfSuppliedDocumentsByVettingRequestId
        /// </summary>
        public async Task<List<CompanyVettingTitleDocumentDetails>> GetSelfSuppliedDocuments(string identifier)
        {
            try
            {
                // Uses the same reply model as the active and archived document lookups, via the
                // self-supplied route. Null on failure.
                var result = await Get<List<CompanyVettingTitleDocumentDetails>>("api/CompanyMaintainer/GetSelfSuppliedDocuments/{0}", identifier);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get Archived Documents
        /// </summary>
        public async Task<List<CompanyVettingTitleDocumentDetails>> GetArchivedDocuments(string identifier)
        {
            try
            {
                // identifier goes into the path of the archived-documents route. Returns document
                // rows, or null on exception.
                var result = await Get<List<CompanyVettingTitleDocumentDetails>>("api/CompanyMaintainer/GetArchivedDocuments/{0}", identifier);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Post Link Document To TitleRequest
        /// </summary>
        public async Task<bool> LinkDocumentToTitle(LinkDocumentToTitleRequest request)
        {
            try
            {
                // Deserialises into bool? so a missing value in the reply can be detected here.
                var result = await PostAsJSon<bool?, LinkDocumentToTitleRequest>("api/CompanyMaintainer/LinkDocumentToTitle/", request);
                // A null reply collapses to false, as does any exception, so callers only ever see
                // true for an explicit server confirmation.
                return result ?? false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// UnLink Document To Title
        /// </summary>
        public async Task<bool> UnLinkDocumentToTitle(LinkDocumentToTitleRequest request)
        {
            try
            {
                // The unlink route uses the same request type and null-to-false handling as
                // LinkDocumentToTitle. An exception also gives false.
                var result = await PostAsJSon<bool?, LinkDocumentToTitleRequest>("api/CompanyMaintainer/UnLinkDocumentToTitle/", request);
                return result ?? false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// To Get Applicable Document Type
        /// </summary>
        public async Task<List<VettingDocumentTypeList>> GetApplicableDocumentType(string titleId)
        {
            try
            {
                // titleId goes into the path. Applicable document types are returned, or null when
                // the call throws.
                var result = await Get<List<VettingDocumentTypeList>>("api/CompanyMaintainer/GetApplicableDocumentType/{0}", titleId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get VettingTitle Details For Renewals
        /// </summary>
        public async Task<List<VettingTitleDetailsForRenewalsCompany>> VettingTitleDetailsForRenewalCompany(VettingTitleDetailsForRenewalsRequest Request)
        {
            // Pre-declared as null so that the empty catch leaves null as the return value when
            // the post throws.
            List<VettingTitleDetailsForRenewalsCompany> response = null;
            try
            {
                // The parameter is named Request with a capital letter and is posted as-is to the
                // renewal-company route.
                response = await PostAsJSon<List<VettingTitleDetailsForRenewalsCompany>, VettingTitleDetailsForRenewalsRequest>("api/CompanyMaintainer/VettingTitleDetailsForRenewalCompany/", Request);
            }
            catch (Exception)
            {
            }

            return response;
        }

        /// <summary>
        /// To Get VettingRequest Detail History
        /// </summary>
        public async Task<VettingRequestDetailResponse> GetVettingRequestDetailHistory(string vettingRequestId)
        {
            // Starts as null. If Get throws, the assignment never runs and null is returned after
            // the empty catch.
            VettingRequestDetailResponse response = null;
            try
            {
                response = await Get<VettingRequestDetailResponse>("api/CompanyMaintainer/GetVettingRequestDetailHistory/{0}", vettingRequestId);
            }
            catch (Exception)
            {

            }
            return response;
        }

        /// <summary>
        /// To Get CompanyVetting
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<CompanyVettingSearchResponse>> GetCompanyVettings(CompanyVettingSearchRequest request)
        {
            // The same pre-declared-null pattern: a failed post leaves response null, and that is
            // what the caller receives.
            List<CompanyVettingSearchResponse> response = null;
            try
            {
                response = await PostAsJSon<List<CompanyVettingSearchResponse>, CompanyVettingSearchRequest>("api/CompanyMaintainer/GetCompanyVettings/", request);
            }
            catch (Exception)
            {
            }

            return response;
        }

        /// <summary>
        /// To Get CompanyVettingDetails
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<VettingApproverDetails>> GetCompanyVettingDetailsV2(VettingTitleApprovalDetailsRequest request)
        {
            // Both the try and the catch return this local. If the post throws, it has never been
            // assigned, so the catch returns null.
            List<VettingApproverDetails> titleList = null;
            try
            {
                titleList = await PostAsJSon<List<VettingApproverDetails>, VettingTitleApprovalDetailsRequest>("api/CompanyMaintainer/GetCompanyVettingDetailsV2/", request);
                return titleList;
            }
            catch (Exception ex)
            {
                return titleList;
            }
        }


        /// <summary>
        /// To Get List For VettingSignOffApproverV2
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<VettingApproverDetails>> GetListForVettingSignOffApproverV2(VettingTitleApprovalDetailsRequest request)
        {
            // As in GetCompanyVettingDetailsV2, the catch returns the still-null local, so failure
            // and a null reply look the same to the caller.
            List<VettingApproverDetails> titleList = null;

            try
            {
                titleList = await PostAsJSon<List<VettingApproverDetails>, VettingTitleApprovalDetailsRequest>("api/CompanyMaintainer/GetListForVettingSignOffApproverV2/", request);
                return titleList;
            }
            catch (Exception ex)
            {
                return titleList;
            }
        }

        /// <summary>
        /// GetBankDetailsByBadIdAndVRId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<VixAccountDetails> GetBankDetailsByBadIdAndVRId(BankAccountRequest request)
        {
            VixAccountDetails result = null;
            try
            {
                // Appends isMasked=true as a query string to the route, so the request explicitly
                // asks for the masked form of the bank details. Null on failure.
                result = await PostAsJSon<VixAccountDetails, BankAccountRequest>("api/CompanyMaintainer/GetBankDetailsByBadIdAndVRId" + "?isMasked=true", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetBankDetailsByCompanyId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<VixAccountDetails>> GetBankDetailsByCompanyId(BankAccountRequest request)
        {
            List<VixAccountDetails> result = null;
            try
            {
                // Adds the same isMasked=true query string, this time returning every bank-detail
                // entry for the company as a list, or null.
                result = await PostAsJSon<List<VixAccountDetails>, BankAccountRequest>("api/CompanyMaintainer/GetBankDetailsByCompanyId" + "?isMasked=true", request);
            }
            catch (Exception)
            {
            }
            return result;
        }


        /// <summary>
        /// GetCompanyTypeDetailsByCompanyId
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public async Task<CompanyTypeAndLineItemDetails> GetCompanyTypeDetailsByCompanyId(string companyId)
        {
            CompanyTypeAndLineItemDetails result = null;
            try
            {
                // companyId fills the path. The combined company-type and line-item model is
                // returned, or null if Get throws.
                result = await Get<CompanyTypeAndLineItemDetails>("api/CompanyMaintainer/GetCompanyTypeDetailsByCompanyId/{0}", companyId);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetBankDetailForChildBankList
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetBankDetailForChildBankList(BankAccountRequest request)
        {
            List<Lookup> result = null;
            try
            {
                // Posts a BankAccountRequest and returns child-bank entries as Lookup items, or
                // null on failure.
                result = await PostAsJSon<List<Lookup>, BankAccountRequest>("api/CompanyMaintainer/GetBankDetailForChildBankList/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetPaymentTermsByCompanyId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<CompanyPayment> GetPaymentTermsByCompanyId(BankAccountRequest request)
        {
            CompanyPayment result = null;
            try
            {
                // Reuses BankAccountRequest as the request body to fetch payment terms. A thrown
                // post leaves the result null.
                result = await PostAsJSon<CompanyPayment, BankAccountRequest>("api/CompanyMaintainer/GetPaymentTermsByCompanyId/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// SaveCompanyPaymentTerms
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<CompanyPayment> SaveCompanyPaymentTerms(CompanyPayment request)
        {
            CompanyPayment result = null;
            try
            {
                // The same CompanyPayment type is used for the request and the reply, so the
                // server's version of the saved terms is returned, or null on exception.
                result = await PostAsJSon<CompanyPayment, CompanyPayment>("api/CompanyMaintainer/SaveCompanyPaymentTerms/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// SaveCrewAdministrationDetails
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<CrewAdministrationSupplierDetails>> SaveCrewAdministrationDetails(CrewAdministrationSupplierDetails request)
        {
            UpdateResponse<CrewAdministrationSupplierDetails> result = null;
            try
            {
                // Posts the supplier details and returns an UpdateResponse wrapping the saved
                // details. Null means the call failed.
                result = await PostAsJSon<UpdateResponse<CrewAdministrationSupplierDetails>, CrewAdministrationSupplierDetails>("api/CompanyMaintainer/SaveCrewAdministrationDetails/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// To GetCrewAdministrationListByCompanyId
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public async Task<List<CrewAdministrationSupplierDetails>> GetCrewAdministrationListByCompanyId(string companyId)
        {
            List<CrewAdministrationSupplierDetails> result = null;
            try
            {
                // companyId goes into the path. The supplier list is returned, or null after a
                // swallowed exception.
                result = await Get<List<CrewAdministrationSupplierDetails>>("api/CompanyMaintainer/GetCrewAdministrationListByCompanyId/{0}", companyId);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetFNCrewTypes
        /// </summary>
        /// <returns></returns>
        public async Task<List<Lookup>> GetFNCrewTypes()
        {
            List<Lookup> result = null;
            try
            {
                // A parameterless GET for crew types as Lookup items. Null on failure.
                result = await Get<List<Lookup>>("api/CompanyMaintainer/GetFNCrewTypes");
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// To Get Credit Control Details ByCompanyId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<CreditControlDetails> GetCreditControlDetailsByCompanyId(BankAccountRequest request)
        {
            CreditControlDetails result = null;
            try
            {
                // Posts BankAccountRequest again, here to read a single credit-control record.
                // Returns null if the post throws.
                result = await PostAsJSon<CreditControlDetails, BankAccountRequest>("api/CompanyMaintainer/GetCreditControlDetailsByCompanyId/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// To GetCreditControlRequestDetailsByCompanyId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<CreditControlDetails>> GetCreditControlRequestDetailsByCompanyId(CreditControlRequestDetails request)
        {
            List<CreditControlDetails> result = null;
            try
            {
                // Posts the request-details filter and returns a list of credit-control entries,
                // or null.
                result = await PostAsJSon<List<CreditControlDetails>, CreditControlRequestDetails>("api/CompanyMaintainer/GetCreditControlRequestDetailsByCompanyId", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetCreditControlHistoryDetailsByCompanyId
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public async Task<List<CreditControlDetails>> GetCreditControlHistoryDetailsByCompanyId(string companyId)
        {
            List<CreditControlDetails> result = null;
            try
            {
                // companyId is placed in the history route's path. Entries or null are returned.
                result = await Get<List<CreditControlDetails>>("api/CompanyMaintainer/GetCreditControlHistoryDetailsByCompanyId/{0}", companyId);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// SaveCreditControlDetails
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> SaveCreditControlDetails(CreditControlDetails request)
        {
            // Stays null unless the post completes, so a failed save is reported as null instead
            // of an UpdateResponse.
            UpdateResponse<bool>? result = null;
            try
            {
                result = await PostAsJSon<UpdateResponse<bool>, CreditControlDetails>("api/CompanyMaintainer/SaveCreditControlDetails/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetCreditControlListForApproval
        /// </summary>
        /// <returns></returns>
        public async Task<List<VettingApproverSummary>> GetCreditControlListForApproval()
        {
            List<VettingApproverSummary> result = null;
            try
            {
                // A GET with no parameters whose rows reuse VettingApproverSummary from the
                // vetting screens. Null on failure.
                result = await Get<List<VettingApproverSummary>>("api/CompanyMaintainer/GetCreditControlListForApproval/");
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetHeaderDetailsForCreditControlApproval
        /// </summary>
        /// <param name="details"></param>
        /// <returns></returns>
        public async Task<VettingApproverHeaderDetails> GetHeaderDetailsForCreditControlApproval(CreditControlRequestDetails details)
        {
            VettingApproverHeaderDetails result = null;
            try
            {
                // Posts the credit-control request details and returns a
                // VettingApproverHeaderDetails header, or null.
                result = await PostAsJSon<VettingApproverHeaderDetails, CreditControlRequestDetails>("api/CompanyMaintainer/GetHeaderDetailsForCreditControlApproval/", details);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetAccountPayableGroups
        /// </summary>
        /// <returns></returns>
        public async Task<List<AccountPayableGroup>> GetAccountPayableGroups()
        {
            List<AccountPayableGroup> result = null;
            try
            {
                // A parameterless GET returning every payable group the server sends, or null when
                // the call throws.
                result = await Get<List<AccountPayableGroup>>("api/CompanyMaintainer/GetAccountPayableGroups/");
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// SaveAccountPayableGroups
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<AccountPayableGroupResult> SaveAccountPayableGroups(AccountPayableGroup request)
        {
            AccountPayableGroupResult result = null;
            try
            {
                // Posts one group and returns an AccountPayableGroupResult instead of a plain
                // bool. Null on failure.
                result = await PostAsJSon<AccountPayableGroupResult, AccountPayableGroup>("api/CompanyMaintainer/SaveAccountPayableGroups/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// DeleteAccountPayableGroups
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> DeleteAccountPayableGroups(AccountPayableGroup request)
        {
            UpdateResponse<bool> result = null;
            try
            {
                // Deletion is a POST carrying the whole group object. The UpdateResponse<bool> is
                // returned, or null.
                result = await PostAsJSon<UpdateResponse<bool>, AccountPayableGroup>("api/CompanyMaintainer/DeleteAccountPayableGroups/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetSubAccountPayableGroups
        /// </summary>
        /// <param name="parentAccountId"></param>
        /// <returns></returns>
        public async Task<List<AccountPayableGroup>> GetSubAccountPayableGroups(string parentAccountId)
        {
            List<AccountPayableGroup> result = null;
            try
            {
                // parentAccountId fills the path, and only that parent's sub-groups are requested.
                // Null on failure.
                result = await Get<List<AccountPayableGroup>>("api/CompanyMaintainer/GetSubAccountPayableGroups/{0}", parentAccountId);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetBillingAddressByCompanyId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<BillingAddress> GetBillingAddressByCompanyId(BankAccountRequest request)
        {
            BillingAddress result = null;
            try
            {
                // Posts a BankAccountRequest to read the billing address. Null if the call throws.
                result = await PostAsJSon<BillingAddress, BankAccountRequest>("api/CompanyMaintainer/GetBillingAddressByCompanyId/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// SaveCompanyBankDetails
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<string>> SaveCompanyBankDetails(VixAccountDetails request)
        {
            UpdateResponse<string> result = null;
            try
            {
                // Posts the account details to save them. The server's UpdateResponse<string> or
                // null is returned.
                result = await PostAsJSon<UpdateResponse<string>, VixAccountDetails>("api/CompanyMaintainer/SaveCompanyBankDetails/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// To Delete BankDetails
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> DeleteBankDetails(VixAccountDetails request)
        {
            UpdateResponse<bool> result = null;
            try
            {
                // Posts the full VixAccountDetails object to the delete route. Returns
                // UpdateResponse<bool>, or null on exception.
                result = await PostAsJSon<UpdateResponse<bool>, VixAccountDetails>("api/CompanyMaintainer/DeleteBankDetails/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// CancelBankDetailsVettingRequest
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> CancelBankDetailsVettingRequest(VixAccountDetails request)
        {
            UpdateResponse<bool> result = null;
            try
            {
                // Uses the same VixAccountDetails body as save and delete, aimed at the cancel
                // route. A failed call gives null.
                result = await PostAsJSon<UpdateResponse<bool>, VixAccountDetails>("api/CompanyMaintainer/CancelBankDetailsVettingRequest/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetChangeHistory
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<VixAccountDetails>> GetChangeHistory(BankAccountRequest request)
        {
            List<VixAccountDetails>? result = null;
            try
            {
                // Posts the request and returns history rows as VixAccountDetails entries.
                result = await PostAsJSon<List<VixAccountDetails>, BankAccountRequest>("api/CompanyMaintainer/GetChangeHistory/", request);
            }
            catch (Exception ex)
            {
                // result has not been assigned when the post throws, so this returns null, just as
                // the final return would.
                return result;
            }
            return result;
        }
        
        /// <summary>
        /// GetMDMCompanyServices
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<CompanyServiceResponse>> GetMDMCompanyServices(ServicesRequest request)
        {
            List<CompanyServiceResponse>? result = null;
            try
            {
                // Posts the services request and returns the company's service rows. The catch
                // returns the still-null local.
                result = await PostAsJSon<List<CompanyServiceResponse>, ServicesRequest>("api/CompanyMaintainer/GetMDMCompanyServices/", request);
            }
            catch (Exception ex)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Update Vetting Category For Manual Review Request
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<string>> UpdateVettingCategoryForMdmRequest(List<CompanyServiceRequest> request)
        {
            UpdateResponse<string>? result = null;
            try
            {
                // Posts a list of CompanyServiceRequest items in one body. Null comes back if the
                // post throws.
                result = await PostAsJSon<UpdateResponse<string>, List<CompanyServiceRequest>>("api/CompanyMaintainer/UpdateVettingCategoryForMdmRequest/", request);
            }
            catch (Exception ex)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// GetAccountPayableGroupsForMap
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public async Task<List<AccountPayableGroupDetails>> GetAccountPayableGroupsForMap(string companyId)
        {
            List<AccountPayableGroupDetails> result = null;
            try
            {
                // companyId goes into the path. Payable-group mapping details are returned, or
                // null.
                result = await Get<List<AccountPayableGroupDetails>>("api/CompanyMaintainer/GetAccountPayableGroupsForMap/{0}", companyId);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// SaveCompanyAccountPayableGroup
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> SaveCompanyAccountPayableGroup(SaveCompanyAccountPayableRequest request)
        {
            bool result = false;
            try
            {
                // The local starts as false, so both a false reply and a swallowed exception
                // return false.
                result = await PostAsJSon<bool, SaveCompanyAccountPayableRequest>("api/CompanyMaintainer/SaveCompanyAccountPayableGroup/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// DeleteAdministrationSupplierInvoice
        /// </summary>
        public async Task<bool> DeleteAdministrationSupplierInvoice(List<CrewAdministrationSupplierDetails> request)
        {
            bool result = false;
            try
            {
                // Deletion is a POST of the full supplier list in one body. Returns the server's
                // bool, or false when it throws.
                result = await PostAsJSon<bool, List<CrewAdministrationSupplierDetails>>("api/CompanyMaintainer/DeleteAdministrationSupplierInvoice/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// GetCompanyAccountPayableGroups
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public async Task<List<AccountPayableGroupDetails>> GetCompanyAccountPayableGroups(string companyId)
        {
            List<AccountPayableGroupDetails> result = null;
            try
            {
                // companyId fills the path of the company-specific payable-group route. Null on
                // failure.
                result = await Get<List<AccountPayableGroupDetails>>("api/CompanyMaintainer/GetCompanyAccountPayableGroups/{0}", companyId);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Upload Document For FC
        /// </summary>
        /// <returns></returns>
        public async Task<APIUpdateResponse> UploadDocument(UploadDocumentRequest request)
        {
            APIUpdateResponse result = null;
            try
            {
                // Posts to the UploadCompanyDocumentv2 route and returns an APIUpdateResponse, or
                // null if the post throws.
                result = await PostAsJSon<APIUpdateResponse, UploadDocumentRequest>("api/CompanyMaintainer/UploadCompanyDocumentv2/", request);
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// To Delete Company Documents through Vetting title
        /// </summary>
        /// <returns></returns>
        public async Task<APIUpdateResponse> DeleteCompanyDocumentsV2(string cvdId)
        {
            APIUpdateResponse result = null;
            try
            {
                // Deletion is sent as a GET with cvdId in the path. The APIUpdateResponse is
                // returned, or null on exception.
                result = await Get<APIUpdateResponse>("api/CompanyMaintainer/DeleteCompanyDocumentsV2/{0}", cvdId);
            }
            catch (Exception ex)
            {
            }
            return result;
        }

        /// <summary>
        /// Get DocumenTemplateId By VrId
        /// </summary>
        /// <returns></returns>
        public async Task<DocumentTemplateByVrIDResponse> GetDocumentTemplateIdByVrId(string vettingRequestId)
        {
            try
            {
                // Calls the versioned api/v1/VixCompanyMaintainer route, as
                // GetTemplateListByCategoryId does. Null on failure.
                var result = await Get<DocumentTemplateByVrIDResponse>("api/v1/VixCompanyMaintainer/GetDocumentTemplateIdByVrId/{0}", vettingRequestId);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// To Get CmpContacts by CmpId
        /// </summary>
        /// <param name="companyContactsRequest"></param>
        /// <returns></returns>
        public async Task<List<CompanyContactsResponse>> GetCompanyContactsByCmpId(CompanyContactsRequest companyContactsRequest)
        {
            List<CompanyContactsResponse> result = null;
            try
            {
                // Posts the contacts request and returns contact rows, or null once the empty
                // catch has run.
                result = await PostAsJSon<List<CompanyContactsResponse>, CompanyContactsRequest>("api/CompanyMaintainer/GetCompanyContactsByCmpId/", companyContactsRequest);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Get Cmp Contact Types
        /// </summary>
        /// <returns></returns>
        public async Task<List<CmpContactType>> GetCmpContactTypes(CancellationToken token)
        {
            List<CmpContactType> response = null;
            try
            {
                // Passes the token first, using the token-aware Get overload with no format
                // arguments. A cancelled or failed call leaves response null.
                response = await Get<List<CmpContactType>>(token, "api/CompanyMaintainer/GetCmpContactTypes");
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Get Company Address
        /// </summary>
        /// <returns></returns>
        public async Task<CompanyAddress> GetCompanyAddress(string cmpId, CancellationToken token)
        {
            CompanyAddress response = null;
            try
            {
                // The token overload with cmpId as the format argument. Any exception leaves the
                // address null.
                response = await Get<CompanyAddress>(token, "api/CompanyMaintainer/GetCompanyAddress/{0}", cmpId);
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Get Company Address By Coy Cmp Id
        /// </summary>
        /// <param name="cmpCoyId"></param>
        /// <param name="cmpId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CompanyAddress> GetCompanyAddressByCoyCmpId(string cmpCoyId, string cmpId, CancellationToken token)
        {
            CompanyAddress response = null;
            try
            {
                // Both identifiers go into a query string instead of path segments, cmpCoyId first
                // and cmpId second, matching {0} and {1}. Null on failure.
                response = await Get<CompanyAddress>(token, "api/CompanyMaintainer/GetCompanyAddressByCoyCmpId?cmpCoyId={0}&cmpId={1}", cmpCoyId, cmpId);
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Get Company Entity Details
        /// </summary>
        /// <returns></returns>
        public async Task<CompanyEntityDetails> GetCompanyEntityDetails(string cmpId, CancellationToken token)
        {
            try
            {
                // Posts the bare cmpId string as the JSON body, so the server receives a JSON
                // string, not an object. The token is forwarded and errors give null.
                var result = await PostAsJSon<CompanyEntityDetails, string>("api/CompanyMaintainer/Company", cmpId, token);
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// To Get Company With No Activity
        /// </summary>
        /// <param name="companyWithNoActivityPagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CompanyWithNoActivityResponse>>> GetCompanyWithNoActivity(CompanyWithNoActivityPagedRequest companyWithNoActivityPagedRequest, CancellationToken token)
        {
            PagedResponse<List<CompanyWithNoActivityResponse>> result = null;
            try
            {
                // Posts the paged request and returns the PagedResponse wrapper around the result
                // list. A thrown post leaves the result null.
                result = await PostAsJSon<PagedResponse<List<CompanyWithNoActivityResponse>>, CompanyWithNoActivityPagedRequest>("api/CompanyMaintainer/getCompanyWithNoActivity/", companyWithNoActivityPagedRequest);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Search Multi Companies Paged
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CompanySearchResponse>>> SearchMultiCompaniesPaged(SearchMultiCompaniesPagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CompanySearchResponse>> result;
            try
            {
                // The token is forwarded to PostAsJSon. result is declared without an initial
                // value, which compiles because the catch returns null directly instead of reading
                // it.
                result = await PostAsJSon<PagedResponse<List<CompanySearchResponse>>, SearchMultiCompaniesPagedRequest>("api/CompanyMaintainer/SearchMultiCompaniesPaged", request, token);

            }
            catch (Exception)
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Get Vessel Version list
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<VesselVersionDetails>> GetVesselVersionList(VesselVersionSearchRequest request)
        {
            try
            {
                // Targets the GeneralMaintainer controller instead of CompanyMaintainer, on the
                // same base address. Null on failure.
                return await PostAsJSon<List<VesselVersionDetails>, VesselVersionSearchRequest>("api/GeneralMaintainer/GetVesselVersionList", request);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Application List
        /// </summary>
        /// <returns></returns>
        public async Task<List<ApplicationDetails>> GetApplicationList()
        {
            try
            {
                // A parameterless GET on the GeneralMaintainer ApplicationList route, returning
                // null if it throws.
                var result = await Get<List<ApplicationDetails>>("api/GeneralMaintainer/ApplicationList");
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Vessel List for download FSS excel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetVesselListForDownloadManager(VesselListSearchRequest request)
        {
            try
            {
                // Posts the vessel search request to GetVesselList and returns Lookup items, or
                // null on exception.
                return await PostAsJSon<List<Lookup>, VesselListSearchRequest>("api/GeneralMaintainer/GetVesselList", request);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Validate IBAN Number
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<IBANValidateResponse> ValidateIBANNumber(IBANNoValidateRequest request)
        {
            IBANValidateResponse? result = null;
            // Runs before the try block and overwrites the caller's RequestSource with a fixed
            // value. A null request therefore throws NullReferenceException to the caller instead
            // of being swallowed.
            request.RequestSource = "Shipsure";
            try
            {
                // Posts the stamped request and returns the validation response. If the post
                // throws, the catch returns the still-null result.
                result = await PostAsJSon<IBANValidateResponse, IBANNoValidateRequest>("api/CompanyMaintainer/ValidateIBANNumber/", request);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Identical to ValidateIBANNumber apart from the route. It also stamps RequestSource
        /// outside the try, so a null request throws.
        /// </summary>
        public async Task<IBANValidateResponse> ValidateIBANNumberAndUpdateSourceTable(IBANNoValidateRequest request)
        {
            IBANValidateResponse? result = null;
            request.RequestSource = "Shipsure";
            try
            {
                // The route segment is spelled exactly as the server expects it. On exception,
                // result is still null and that is returned.
                result = await PostAsJSon<IBANValidateResponse, IBANNoValidateRequest>("api/CompanyMaintainer/ValidateIBANNumbeAndUpdateSouceTable/", request);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }
        /// <summary>
        /// Update IBAN Source MapKeyId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> UpdateIBANSourceMapKeyId(IBANMatchedKeyUpdateRequest request)
        {
            bool result = false;
            try
            {
                // The server's bool is returned on success. The local's initial false is returned
                // when the post throws.
                result = await PostAsJSon<bool, IBANMatchedKeyUpdateRequest>("api/CompanyMaintainer/UpdateIBANSourceMapKeyId/", request);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// To Get IBAN details
        /// </summary>
        /// <param name="IBANRequestHistoryId"></param>
        /// <returns></returns>
        public async Task<IBANValidateResponse?> GetIBANDetails(string IBANRequestHistoryId)
        {
            IBANValidateResponse? response = null;
            try
            {
                // IBANRequestHistoryId fills the path. The nullable return type makes explicit
                // that a failed call yields null.
                response = await Get<IBANValidateResponse>("api/CompanyMaintainer/GetIBANDetails/{0}", IBANRequestHistoryId);
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Get available category list for a user
        /// </summary>
        /// <returns></returns>
        public async Task<List<Lookup>> GetAvailableCategoriesForUser(string userId, CancellationToken token)
        {
            List<Lookup> response = null;
            try
            {
                // Formats userId into the route before calling the token overload. A null userId
                // produces a route ending in a slash. Errors give null.
                response = await Get<List<Lookup>>(token, string.Format("api/CompanyMaintainer/GetAvailableCategoriesForUser/{0}", userId));
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Get mapped category list for a user
        /// </summary>
        /// <returns></returns>
        public async Task<List<Lookup>> GetMappedCategoriesForUser(string userId, CancellationToken token)
        {
            List<Lookup> response = null;
            try
            {
                // The same formatting and token handling as the available-categories call, against
                // the mapped-categories route. Null on failure.
                response = await Get<List<Lookup>>(token, string.Format("api/CompanyMaintainer/GetMappedCategoriesForUser/{0}", userId));
            }
            catch (Exception)
            {
            }
            return response;
        }
        /// <summary>
        /// Map Categories to user
        /// </summary>
        /// <returns></returns>
        public async Task<bool> MapCategoriesToUser(MapCategoriesToUserRequest request, CancellationToken token)
        {
            bool result = false;
            try
            {
                // Posts the mapping request with the token. false is returned both for a negative
                // reply and after a swallowed exception.
                result = await PostAsJSon<bool, MapCategoriesToUserRequest>("api/CompanyMaintainer/MapCategoriesToUser", request, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Fully qualifies CompanyType to pick the EvraTo.Contracts.DtoClasses type, not the
        /// Request model used by the MDM service lookups. companyId is formatted into the route.
        /// </summary>
        public async Task<List<EvraTo.Contracts.DtoClasses.CompanyType>> GetAvaiableCompTypesByCompanyId(string companyId, CancellationToken token)
        {
            List<EvraTo.Contracts.DtoClasses.CompanyType> response = null;
            try
            {
                // The route name is spelled as it stands on the server. If the call throws,
                // response remains null.
                response = await Get<List<EvraTo.Contracts.DtoClasses.CompanyType>>(token, string.Format("api/CompanyMaintainer/GetAvaiableCompTypesByCompanyId/{0}", companyId));
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Formats companyId into the path and passes the token. Returns the CompanyResponse, or
        /// null after any exception.
        /// </summary>
        public async Task<CompanyResponse> GetCompanyDetailsById(string companyId, CancellationToken token)
        {
            CompanyResponse response = null;
            try
            {
                response = await Get<CompanyResponse>(token, string.Format("api/CompanyMaintainer/GetCompanyDetailsById/{0}", companyId));
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Converts the enum list into the string keys the server expects, then posts them with the
        /// token. Null on failure.
        /// </summary>
        public async Task<List<Lookup>> GetOfficeListByType(List<CompanyTypeEnum> request, CancellationToken token)
        {
            List<Lookup>? result = null;
            // A null or empty list becomes a null body instead of an empty array. Otherwise each
            // enum member is turned into its key string by GetKeyValue; for example, two enum
            // values become a list of two strings in the same order. This runs outside the try, so
            // an exception from GetKeyValue reaches the caller.
            List<string>? officeTypes = request != null && request.Any() ? request.Select(x => x.GetKeyValue()).ToList() : null;
            try
            {
                result = await PostAsJSon<List<Lookup>, List<string>?>("api/CompanyMaintainer/GetOfficeListByType", officeTypes, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Unlike GetOfficeListByType, the list is posted exactly as given, so a null or empty list
        /// is sent unchanged. Failure returns null.
        /// </summary>
        public async Task<List<Lookup>> GetCompanyByType(List<string> companyTypes, CancellationToken token)
        {
            List<Lookup>? result = null;
            try
            {
                result = await PostAsJSon<List<Lookup>, List<string>?>("api/CompanyMaintainer/GetCompanyByType", companyTypes, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// A parameterless token-aware GET that reuses the DtoClasses CompanyType model. Null on
        /// failure.
        /// </summary>
        public async Task<List<EvraTo.Contracts.DtoClasses.CompanyType>> GetCompanyTypes(CancellationToken token)
        {
            List<EvraTo.Contracts.DtoClasses.CompanyType> response = null;
            try
            {
                response = await Get<List<EvraTo.Contracts.DtoClasses.CompanyType>>(token, "api/CompanyMaintainer/GetCompanyTypes");
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// companyId is formatted into the path before the token-aware GET. Service rows or null
        /// are returned.
        /// </summary>
        public async Task<List<CompanyService>> GetCompanyServices(string companyId, CancellationToken token)
        {
            List<CompanyService> response = null;
            try
            {
                response = await Get<List<CompanyService>>(token, string.Format("api/CompanyMaintainer/GetCompanyServices/{0}", companyId));
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// The V2 route returns CompanyServiceResponse rows instead of CompanyService ones, with
        /// the same formatting and null-on-failure handling.
        /// </summary>
        public async Task<List<CompanyServiceResponse>> GetCompanyServicesV2(string companyId, CancellationToken token)
        {
            List<CompanyServiceResponse> response = null;
            try
            {
                response = await Get<List<CompanyServiceResponse>>(token, string.Format("api/CompanyMaintainer/GetCompanyServicesV2/{0}", companyId));
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// CancelOrCloseCompanyServices
        /// </summary>
        /// <returns>Boolean</returns>
        public async Task<bool> CancelOrCloseCompanyServices(CompanyServiceStatusChangeRequest request, CancellationToken token)
        {
            bool result = false;
            try
            {
                // Posts the status-change request with the token. The server's bool is returned,
                // and a thrown call leaves false.
                result = await PostAsJSon<bool, CompanyServiceStatusChangeRequest>("api/CompanyMaintainer/CancelOrCloseCompanyServices", request, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// To Search CompanyMaster
        /// </summary>
        /// <returns></returns>
        public async Task<PagedResponse<List<SearchCompanyMasterResponseV2>>> SearchCompanyMasterV2(SearchCompanyMasterV2Request request, CancellationToken token)
        {
            PagedResponse<List<SearchCompanyMasterResponseV2>> result = null;
            try
            {
                // Posts the V2 search request and returns the paged wrapper. The catch returns the
                // still-null result.
                result = await PostAsJSon<PagedResponse<List<SearchCompanyMasterResponseV2>>, SearchCompanyMasterV2Request>("api/CompanyMaintainer/SearchCompanyMasterV2", request, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }


        /// <summary>
        /// Get MakerAttached Value by companyId
        /// </summary>
        /// <returns></returns>
        public async Task<bool> IsMakerAttached(string companyId, CancellationToken token)
        {
            bool response = false;
            try
            {
                // false is the default and the failure value, so "no maker attached" and "lookup
                // failed" both read as false.
                response = await Get<bool>(token, string.Format("api/CompanyMaintainer/IsMakerAttached/{0}", companyId));
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Get CompanyTypes
        /// </summary>
        /// <returns></returns>
        public async Task<List<Lookup>> GetCompanyTypeList(CancellationToken token)
        {
            List<Lookup> response = null;
            try
            {
                // The exception variable is bound but unused. A failed GET leaves response null.
                response = await Get<List<Lookup>>(token, "api/CompanyMaintainer/GetCompanyTypeList");
            }
            catch (Exception ex)
            {
            }
            return response;
        }

        /// <summary>
        /// GetCompanyCurrencyListByCoyId
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <returns></returns>
        public async Task<List<string>?> GetCompanyCurrencyListByCoyId(string accountingCompanyId, CancellationToken token)
        {
            List<string>? response = null;
            try
            {
                // accountingCompanyId is formatted into the path. Currency codes come back as
                // strings, or null when the call throws.
                response = await Get<List<string>?>(token, string.Format("api/CompanyMaintainer/GetCompanyCurrencyListByCoyId/{0}", accountingCompanyId));
            }
            catch (Exception ex)
            {
            }
            return response;
        }

        /// <summary>
        /// To Get Company SearchResponse by Id
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public async Task<CompanySearchResponse> GetCompanySearchResponseById(string companyId, CancellationToken token)
        {
            CompanySearchResponse response = null;
            try
            {
                // companyId goes into the path. Returns a single search-response object, or null
                // on failure.
                response = await Get<CompanySearchResponse>(token, string.Format("api/CompanyMaintainer/GetCompanySearchResponseById/{0}", companyId));
            }
            catch (Exception)
            {
            }
            return response;
        }

        /// <summary>
        /// Posts the paged search with the token. A thrown post returns the still-null result to
        /// the caller.
        /// </summary>
        public async Task<PagedResponse<List<CompanySearchResponse>>> SearchCompaniesPaged(SearchCompaniesPagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CompanySearchResponse>> result = null;
            try
            {
                result = await PostAsJSon<PagedResponse<List<CompanySearchResponse>>, SearchCompaniesPagedRequest>("api/CompanyMaintainer/SearchCompaniesPaged", request, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Posts the reason-type strings as given, with the token. The returned Lookup list, or
        /// null on failure.
        /// </summary>
        public async Task<List<Lookup>> GetCompanyRejectionReasons(List<string> reasonTypes, CancellationToken token)
        {
            List<Lookup> result = null;
            try
            {
                result = await PostAsJSon<List<Lookup>, List<string>?>("api/CompanyMaintainer/GetCompanyRejectionReasons", reasonTypes, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// SaveCompanyServicesV2
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> SaveCompanyServicesV2(SaveCompanyServicesV2Request request, CancellationToken token)
        {
            bool result = false;
            try
            {
                // Posts the V2 save request with the token. false is returned for a negative reply
                // and for a swallowed exception.
                result = await PostAsJSon<bool, SaveCompanyServicesV2Request>("api/CompanyMaintainer/SaveCompanyServicesV2", request, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// SaveCompanyServices
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> SaveCompanyServices(SaveCompanyServicesRequest request, CancellationToken token)
        {
            bool result = false;
            try
            {
                // The non-V2 save posts a SaveCompanyServicesRequest. Its outcome reads the same
                // way as the V2 save.
                result = await PostAsJSon<bool, SaveCompanyServicesRequest>("api/CompanyMaintainer/SaveCompanyServices", request, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Post CompanyWithPaths
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        public async Task<CompanyEntityDetails> GetCompanyWithPaths(string companyId, CancellationToken token)
        {
            CompanyEntityDetails result = null;
            try
            {
                // Like GetCompanyEntityDetails, this posts the bare companyId string as the JSON
                // body, here to the CompanyWithPaths route. Null on failure.
                result = await PostAsJSon<CompanyEntityDetails, string>("api/CompanyMaintainer/CompanyWithPaths", companyId, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// To Search Related Companies Paged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<RelatedCompanySearchResponse>>> SearchRelatedCompaniesPaged(SearchRelatedCompaniesPagedRequest request, CancellationToken token)
        {
            PagedResponse<List<RelatedCompanySearchResponse>> result = null;
            try
            {
                // Posts the related-company search with the token and returns the paged wrapper,
                // or null.
                result = await PostAsJSon<PagedResponse<List<RelatedCompanySearchResponse>>, SearchRelatedCompaniesPagedRequest>("api/CompanyMaintainer/SearchRelatedCompaniesPaged", request, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Get Company Service And Clients Mapping
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetCompanyServiceAndClientsMapping(string companyId, CancellationToken token)
        {
            List<Lookup> result = null;
            try
            {
                // companyId is placed in the path of the mapping route. Mappings come back as
                // Lookup items, or null if the call throws.
                result = await Get<List<Lookup>>("api/CompanyMaintainer/GetCompanyServiceAndClientsMapping/{0}", companyId, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }
        /// <summary>
        /// SaveCmpSupplierClientMapping
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> SaveCmpSupplierClientMapping(CmpClientSupplierMappingRequest request, CancellationToken token)
        {
            UpdateResponse<bool> result = null;
            try
            {
                // Posts the client/supplier mapping request with the token. The
                // UpdateResponse<bool> is returned, or null on exception.
                result = await PostAsJSon<UpdateResponse<bool>, CmpClientSupplierMappingRequest>("api/CompanyMaintainer/SaveCmpSupplierClientMapping", request, token);
                return result;
            }
            catch (Exception ex)
            {
                return result;
            }
        }

        /// <summary>
        /// To Get All Available Client Companies
        /// </summary>
        /// <param name="companyName"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetAllAvailableClientCompanies(string companyName, CancellationToken token)
        {
            List<Lookup> result = null;
            try
            {

                // Escapes the name so characters such as spaces and slashes cannot split or
                // corrupt the path segment; for example "A/B Co" becomes "A%2FB%20Co". A null name
                // makes EscapeDataString throw ArgumentNullException, which the catch turns into a
                // null result.
                string encodedName = Uri.EscapeDataString(companyName);
                result = await Get<List<Lookup>>("api/CompanyMaintainer/GetAllAvailableClientCompanies/{0}", encodedName, token);
                return result;
            }
            catch (Exception )
            {
                return result;
            }
        }

        /// <summary>
        /// Edit Document Details
        /// </summary>
        /// <param name="documentRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<APIUpdateResponse> EditDocumentDetails(EditDocumentRequest documentRequest, CancellationToken token)
        {
            APIUpdateResponse? result = null;
            try
            {
                // Posts the edit request to the EditCompanyDocument route with the token. The
                // APIUpdateResponse is returned, or null when the post throws.
                result = await PostAsJSon<APIUpdateResponse, EditDocumentRequest>("api/CompanyMaintainer/EditCompanyDocument", documentRequest, token);
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

    }
}
