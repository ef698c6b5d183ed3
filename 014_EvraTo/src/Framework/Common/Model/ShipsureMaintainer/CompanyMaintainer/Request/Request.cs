/*
 * Plain request classes with public get/set properties and no behaviour, used to carry input for
 * company, vetting and renewal operations. Several of them pair a search criteria object with a
 * PagedRequest, so the criteria and the paging settings travel together as one value. Nothing here
 * validates or initialises anything, so every list and object property starts unset and callers
 * must fill whatever the receiving code reads.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request
{
    /// <summary>
    /// The first of several paged wrappers, along with the search-multi, related, company and
    /// company-master ones. Neither property has an initializer, so code that reads SearchRequest
    /// or PageRequest must handle an unset value.
    /// </summary>
    public  class CompanyWithNoActivityPagedRequest
    {
        public CompanyWithNoActivityRequest SearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
    public class SearchMultiCompaniesPagedRequest
    {
        public MultiCompanySearchRequest SearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
    /// <summary>
    /// One supplier company id is paired with a list of client ids. The list has no initializer, so
    /// an empty mapping and an unset one are different states.
    /// </summary>
    public class CmpClientSupplierMappingRequest
    {
        public string SupplierCmpId { get; set; }
        public List<string> MappedClientList { get; set; }
    }
    /// <summary>
    /// Two text filters, an id list and two booleans. The booleans default to false when the caller
    /// omits them, so they cannot tell an omitted value from an explicit false.
    /// </summary>
    public class RelatedCompanySearchRequest
    {
        public string CompanyId { get; set; }
        public string SearchText { get; set; }
        public List<string> CmtIds { get; set; }
        public string CountryId { get; set; }
        public bool IsFullTextSearch { get; set; }
        public bool IsClientBasedSupplier { get; set; }
    }
    public class SearchRelatedCompaniesPagedRequest
    {
        public RelatedCompanySearchRequest SearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
    /// <summary>
    /// Company ids and department ids are separate lists, each possibly unset, alongside a single
    /// account type id.
    /// </summary>
    public class CompanyContactsRequest
    {
        public List<string> CmpIds { get; set; }
        public List<string> DeptIds { get; set; }

        public string AccountTypeId { get; set; }
    }
    public class SaveCompanyServicesRequest
    {
        public string CompanyId { get; set; }
        public List<CompanyService> CompanyServices { get; set; }
    }
    /// <summary>
    /// Differs from SaveCompanyServicesRequest only in the element type of CompanyServices, which
    /// is CompanyServiceRequest from the shared Common contracts rather than CompanyService.
    /// </summary>
    public class SaveCompanyServicesV2Request
    {
        public string CompanyId { get; set; }
        public List<EvraTo.DataServices.Shared.Contracts.Common.CompanyServiceRequest> CompanyServices { get; set; }
    }

    public class MapCategoriesToUserRequest
    {
        public string UserId { get; set; }
        public List<string> CategoryIds { get; set; }
    }
    public class SearchCompaniesPagedRequest
    {
        public EvraTo.DataServices.Shared.Contracts.Common.CompanySearchRequest SearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
    public class SearchCompanyMasterV2Request
    {
        public EvraTo.DataServices.Shared.Contracts.Common.SearchCompanyMasterRequest SearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
    public class SaveOcrAssignedCustomerRequest
    {
        public string CompanyId { get; set; }
        public List<AssignedCustomersDetails> AssignedCustomerList { get; set; }
    }
    public class SaveOcrEmailAddressRequest
    {
        public string CompanyId { get; set; }
        public List<EmailAddressDetails> EmailList { get; set; }
    }
    /// <summary>
    /// Holds an id and name pair rather than request input, although it sits with the request
    /// classes.
    /// </summary>
    public class CompanyType
    {
        public string CompanyTypeId { get; set; }
        public string CompanyTypeName { get; set; }
    }
    public class BankAccountRequest
    {
        public string BankAccountId { get; set; }
        public string VettingRequestId { get; set; }
        public string CompanyId { get; set; }
        public string VixBankDetailId { get; set; }
        public string VettingRequestTypeId { get; set; }
    }
    public class CompanyVettingSearchRequest
    {
        public string CompanyId { get; set; }
    }
    public class CompservDuplicateEmailRequest
    {
        /// <summary>
        /// These two names use lower snake case, unlike every other class here. Renaming them
        /// changes the member names that any by-name mapping or reflection-based serialization
        /// would see.
        /// </summary>
        public string cmp_id { get; set; }
        public string cmt_id { get; set; }
    }
    public class CreditControlRequestDetails
    {
        public string CompanyId { get; set; }
        public string CcsId { get; set; }

    }
    public class IBANMatchedKeyUpdateRequest
    {
        public string IBANRequestHistoryId { get; set; }
        public string RequestSourceMatchedId { get; set; }
    }
    public class LinkDocumentToTitleRequest
    {
        public List<string> DocumentMetadataId { get; set; }
        public string CompanyVettingTitleId { get; set; }
    }
    public class QuestionLibraryFilterRequest
    {
        public string Identifier { get; set; }
    }
    public class RenewalFilterRequest
    {
        /// <summary>
        /// Both bounds are nullable, so a filter can leave either end of the range open.
        /// </summary>
        public DateTime? RenewalStartDate { get; set; }
        public DateTime? RenewalEndDate { get; set; }
    }
    public class RenewalRequest
    {
        public string CmpId { get; set; }
        /// <summary>
        /// Unlike the renewal filters, StartDate is not nullable, so an omitted value arrives as
        /// DateTime.MinValue rather than null. DayCount may be null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public int? DayCount { get; set; }
    }
    public class SaveCompanyAccountPayableRequest
    {
        public string CompanyId { get; set; }
        public List<AccountPayableGroupDetails> AccountPayableGroupDetailsList { get; set; }
    }
    public class ServicesRequest
    {
        public string VettingRequestId { get; set; }
        public string CompanyId { get; set; }
    }
    public class VettingCategoryRequest
    {
        public string VettingCategoryId { get; set; }
        public string VettingCategoryServiceId { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value means false.
        /// </summary>
        public bool IsActivate { get; set; }
    }
    public class VettingTemplateFilterRequest
    {
        /// <summary>
        /// Nullable bool, so the filter has three states: true, false and unset.
        /// </summary>
        public bool? IsActive { get; set; }
    }
    public class VettingTitleApprovalDetailsRequest
    {
        public string VettingRequestId { get; set; }
        public List<string> CvtIds { get; set; }
    }
    /// <summary>
    /// All four filter values are nullable. The two id strings are plain references that may also
    /// be left unset.
    /// </summary>
    public class VettingTitleDetailsForRenewalsRequest
    {
        public DateTime? RenewalStartDate { get; set; }
        public DateTime? RenewalEndDate { get; set; }
        public bool? ShowOverdue { get; set; }
        public int? RenewalDays { get; set; }
        public string VettingRequestId { get; set; }
        public string CompanyId { get; set; }
    }
    public  class VettingTitleQuestionStatusChangeRequest
    {
        public string Identifier { get; set; }
        public bool IsActive { get; set; }
    }
}
