/*
 * Declares, as a C# interface, the asynchronous operations through which maintainer reference data
 * is listed, read, saved, activated and deactivated. This covers ports and port alerts, designers
 * and models, inspection templates and questions, makers, insurance, countries, appraisals,
 * e-forms, charter details, environmental attributes, workflows, permits, office stakeholders,
 * yards, units of measure and alerts. Every member returns a Task and takes a CancellationToken as
 * its last parameter, so callers await each result and can pass a token for cancellation. Paged
 * queries take a PagedRequest and return a PagedResponse wrapping a List, while most writes return
 * an UpdateResponse wrapping either the saved type or a bool. The interface holds no state, and no
 * ordering between calls is expressed in these signatures.
 */
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DesignerMaintainer;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts.Custom.MarineDocumentMaintainer;
using EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail;
using EvraTo.Contracts.Custom.ModelMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.MarineDocumentMaintainer;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Model.OfficeStakeholdersSetup;
using EvraTo.Framework.Common.Model.Port;
 

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Only method signatures are declared here, so an implementing class must supply every one of
    /// them. Adding a member stops each implementer from compiling until it provides that member.
    /// When callers use named arguments through this type, the names must match the parameter names
    /// written here, including their spelling and casing.
    /// </summary>
    public interface IMaintainerServiceCoreAPI
    {
        /// <summary>
        /// Port lists come back one page at a time. The PortListFilter narrows the set, the
        /// PagedRequest selects the page, and the PagedResponse payload is a List of PortDetails.
        /// </summary>
        Task<PagedResponse<List<PortDetails>>> GetAllPorts(PortListFilter portFilter, PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// Reads one PortDetails by its string identifier. SavePortDetail accepts the same
        /// PortDetails type, so a value read here can be edited and passed back.
        /// </summary>
        Task<PortDetails> GetPortDetailsById(string portIdentifier, CancellationToken token);

        /// <summary>
        /// This string-keyed overload shares its name with the PortAlertRequest overload further
        /// down. Both parameters are reference types, so a call that passes a bare null as the
        /// first argument is ambiguous and will not compile unless the null is cast to string or
        /// PortAlertRequest.
        /// </summary>
        Task<List<PortAlertDetail>> GetPortAlertsByPortId(string portId, CancellationToken token);

        /// <summary>
        /// AcknowledgeAlertRequest is the shared input for this method, GetPortAlertLogs and
        /// GetPortPositionAcknowledgedAlert, so one request object can be built once and reused for
        /// all three queries.
        /// </summary>
        Task<List<PortAlertDetail>> GetAcknowledgedAlerts(AcknowledgeAlertRequest request,CancellationToken token);

        /// <summary>
        /// Like the other saves that carry a refetchAfterSave flag, the result is an UpdateResponse
        /// over the same type that was sent in, here AcknowledgeAlertDetails.
        /// </summary>
        Task<UpdateResponse<AcknowledgeAlertDetails>> AcknowledgePortAlerts(AcknowledgeAlertDetails details, bool refetchAfterSave, CancellationToken token);

        Task<PortHeaderDetails> GetPortHeaderDetailsByPortId(string portId, CancellationToken token);

        Task<List<PortServiceDetails>> GetPortServicesByPortId(string portId, CancellationToken token);

        Task<List<CompanyAtPortDetails>> GetCompaniesAtPortByPortId(string portId, CancellationToken token);

        Task<List<CompanyAtPortDetails>> GetPortAgentsByPortId(string portId, CancellationToken token);

        /// <summary>
        /// The result wraps PortDetails, the same type as the input, so the caller gets a typed
        /// object back rather than only a status.
        /// </summary>
        Task<UpdateResponse<PortDetails>> SavePortDetail(PortDetails portDetail, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// The target state travels as the bool isActive, so activation and deactivation share one
        /// method. This differs from ActivateMaker, ActivateCountry and the inspection-template
        /// methods, whose bool is a refetch flag.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateDeActivatePort(string portId, bool isActive, CancellationToken token);

        Task<List<PortAvailableService>> GetPortAvailableServices(CancellationToken token);

        /// <summary>
        /// This count and GetPortCallWithPortAlert below take the same
        /// PortCallWithPortAlertRequest, so one request can be passed to both calls. The count
        /// comes back as a plain int, not wrapped in a response type.
        /// </summary>
        Task<int> GetPendingAcknowledgePortAlertCount(PortCallWithPortAlertRequest request, CancellationToken token);
        Task<List<PortCallwithPortAlert>> GetPortCallWithPortAlert(PortCallWithPortAlertRequest request, CancellationToken token);

        /// <summary>
        /// Returns PortAlertLogDetail entries rather than PortAlertDetail, although its input is
        /// the same AcknowledgeAlertRequest used by GetAcknowledgedAlerts.
        /// </summary>
        Task<List<PortAlertLogDetail>> GetPortAlertLogs(AcknowledgeAlertRequest request, CancellationToken token);




        Task<List<PortAlertDetail>> GetPortPositionAcknowledgedAlert(AcknowledgeAlertRequest request, CancellationToken token);

        /// <summary>
        /// Takes a List of PortAlertAcknowledgementLogRequest and returns an UpdateResponse over a
        /// List of that same type, so several entries travel in one call. There is no
        /// refetchAfterSave flag here.
        /// </summary>
        Task<UpdateResponse<List<PortAlertAcknowledgementLogRequest>>> SavePortAlertAcknowledgementLog(List<PortAlertAcknowledgementLogRequest> request, CancellationToken token);

        #region Designer and Model

        /// <summary>
        /// Designer and model lists take the same ComponentAttributeRequest filter type, passed
        /// here and to GetModelListPaged, and each call has its own PagedRequest.
        /// </summary>
        Task<PagedResponse<List<DesignerDetailResponse>>> GetDesignerDetailsPaged(ComponentAttributeRequest designerSearchRequest, PagedRequest pageRequest, CancellationToken token);
        Task<UpdateResponse<DesignerDetailResponse>> SaveDesignerDetail(DesignerDetailResponse designerDetail, bool refetchAfterSave, CancellationToken token);

        Task<DesignerDetailResponse> GetDesignerDetailsById(string designerIdentifier, CancellationToken token);

        /// <summary>
        /// The string parameter is named portId even though the method sits in the designer group,
        /// so a named argument must be written as portId:. As with ports, isActive carries the
        /// target state.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateDeActivateDesigner(string portId, bool isActive, CancellationToken token);

        Task<PagedResponse<List<ModelDetailResponse>>> GetModelListPaged(ComponentAttributeRequest designerSearchRequest, PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// GetLinkModelPaged and GetLinkDesignerPaged share LinkMakerModelRequest as their filter
        /// but return different element types: MakerModelDetail here and MakerDesignerDetail below.
        /// </summary>
        Task<PagedResponse<List<MakerModelDetail>>> GetLinkModelPaged(LinkMakerModelRequest request, PagedRequest pagedRequest, CancellationToken token);

        Task<PagedResponse<List<MakerDesignerDetail>>> GetLinkDesignerPaged(LinkMakerModelRequest request, PagedRequest pagedRequest, CancellationToken token);

        Task<UpdateResponse<ModelDetailResponse>> SaveModelDetail(ModelDetailResponse modelDetail, bool refetchAfterSave, CancellationToken token);

        Task<ModelDetailResponse> GetModelDetailById(string modelIdentifier, CancellationToken token);

        /// <summary>
        /// The identifier parameter here is named pptId, and isActive carries the target state.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateDeActivateModel(string pptId, bool isActive, CancellationToken token);

        /// <summary>
        /// Takes the record identifier and a maintainerTypeId. Both are strings, so the maintainer
        /// type is not one of the imported enumerations, and the two arguments can be swapped
        /// without a compile error.
        /// </summary>
        Task<List<MaintainerAuditLogDetail>> GetMaitainerAuditLogs(string recordIdentifier, string maintainerTypeId, CancellationToken token);

        #endregion
        #region  QUESTION / TEMPLATE / SECTION


        /// <summary>
        /// The request type is written with the partial path Contracts.Custom.Maintainer rather
        /// than a bare name, so the compiler resolves it through that path instead of through the
        /// using directives at the top.
        /// </summary>
        Task<PagedResponse<List<InspectionTemplateResponse>>> GetInspectionTemplateList(Contracts.Custom.Maintainer.InspectionTemplateRequest request, PagedRequest pagedRequest, CancellationToken token);

        /// <summary>
        /// Lookup codes arrive as a List of InspectionMaintainerAttribute values, so several
        /// attribute sets can be requested in one call. They come back together as one List of
        /// InspectionMaintainerAttributeDetail.
        /// </summary>
        Task<List<InspectionMaintainerAttributeDetail>> GetInspectionMaintainerAttribute(List<InspectionMaintainerAttribute> lookupCodes, CancellationToken token);

        /// <summary>
        /// Activate, Deactivate and Submit for templates each take only the template id and a
        /// refetchAfterSave flag. Because that bool is not a target state, the operation is chosen
        /// by which of the three methods is called.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateInspectionTemplate(string inspectionTemplateId, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> DeactivateInspectionTemplate(string inspectionTemplateId, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> SubmitInspectionTemplate(string inspectionTemplateId, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Returns Lookup entries, the same type that GetAnswerLibrary yields in the appraisal
        /// group.
        /// </summary>
        Task<List<Lookup>> GetInspectionTypeForMaintainer(CancellationToken token);

        Task<UpdateResponse<InspectionTemplateDetail>> SaveInspectionTemplateDetail(InspectionTemplateDetail request, bool refetchAfterSave, CancellationToken token);

        Task<List<InspectionTemplateScaleDetail>> GetInspectionTemplateScale(string inspectionTemplateId, CancellationToken token);

        Task<List<SystemAreaHierarchy>> GetSystemAreaHierarchy(CancellationToken token);

        /// <summary>
        /// The question library is paged, with QuestionLibraryRequest as the filter and
        /// PagedRequest for the page. SaveQuestionLibrary accepts the same QuestionLibraryResponse
        /// type that appears in the page items.
        /// </summary>
        Task<PagedResponse<List<QuestionLibraryResponse>>> GetQuestionLibrary(QuestionLibraryRequest request, PagedRequest pageRequest, CancellationToken token);

        Task<InspectionTemplateDetail> GetInspectionTemplateDetail(string templateId, CancellationToken token);

        /// <summary>
        /// The section hierarchy is read from a request object as a List of
        /// InspectionTemplateSectionDetail. GetInspectionTemplateSectionDetail reads one section by
        /// string id, and GetSectionHierarchyPath returns SectionHierarchyResponse items for a
        /// section id.
        /// </summary>
        Task<List<InspectionTemplateSectionDetail>> GetInspectionTemplateSectionHierarchy(InspectionTemplateSectionRequest request, CancellationToken token);

        Task<InspectionTemplateSectionDetail> GetInspectionTemplateSectionDetail(string sectionId, CancellationToken token);

        Task<UpdateResponse<QuestionLibraryResponse>> SaveQuestionLibrary(QuestionLibraryResponse request, bool refetchAfterSave, CancellationToken token);

        Task<QuestionLibraryResponse> GetQuestionById(string questionId, CancellationToken token);

        Task<UpdateResponse<bool>> DeleteQuestion(string questionId, CancellationToken token);

        Task<List<SectionHierarchyResponse>> GetSectionHierarchyPath(string sectionId, CancellationToken token);

        /// <summary>
        /// Returns an InspectionTemplateDetail directly rather than an UpdateResponse, and takes no
        /// refetchAfterSave flag, unlike SaveInspectionTemplateDetail.
        /// </summary>
        Task<InspectionTemplateDetail> CopyInspectionTemplateDetails(string inspectionTemplateId, CancellationToken token);

        Task<int> GetInspectionTemplateAttachmentCount(string inspectionTemplateId, CancellationToken token);


        /// <summary>
        /// One type, UserDefinedListLibraryResponse, serves the list query, the save payload and
        /// its result, the single read and both value queries, so lists and their values are
        /// carried by the same type.
        /// </summary>
        Task<List<UserDefinedListLibraryResponse>> GetUserDefinedListLibrary(UserDefinedListLibraryRequest request, CancellationToken token);

        Task<UpdateResponse<UserDefinedListLibraryResponse>> SaveUserDefinedList(UserDefinedListLibraryResponse request, bool refetchAfterSave, CancellationToken token);

        Task<UserDefinedListLibraryResponse> GetUserDefinedListById(string listId, CancellationToken token);

        Task<UpdateResponse<bool>> DeleteUserDefinedList(string listId, CancellationToken token);

        Task<List<UserDefinedListLibraryResponse>> GetUserDefinedListValues(string listId, CancellationToken token);

        /// <summary>
        /// Takes visId before sectionId. Both are strings, so swapping them compiles and only shows
        /// up at run time.
        /// </summary>
        Task<List<UserDefinedListLibraryResponse>> GetUserDefinedListValuesBySectionId(string visId, string sectionId, CancellationToken token);

        /// <summary>
        /// Returns the same type as GetInspectionMaintainerAttribute, but the selection comes from
        /// an InspectionMaintainerAttributeRequest object instead of a list of lookup codes.
        /// </summary>
        Task<List<InspectionMaintainerAttributeDetail>> GetInspectionMaintainerAttributeBySearchParam(InspectionMaintainerAttributeRequest request, CancellationToken token);
        #endregion

        #region MAKER MAINTAINER

        /// <summary>
        /// Maker lists are not paged: the request filter yields a plain List of
        /// MakerMaintainerDetail.
        /// </summary>
        Task<List<MakerMaintainerDetail>> GetMakerMaintainerList(MakerMaintainerRequest request, CancellationToken token);

        /// <summary>
        /// Read and save both use MakerInformation, while the header read returns the separate
        /// MakerHeaderDetail type.
        /// </summary>
        Task<UpdateResponse<MakerInformation>> SaveMakerDetail(MakerInformation request, bool refetchAfterSave, CancellationToken token);

        Task<MakerInformation> GetMakerDetail(string makerId, CancellationToken token);

        Task<MakerHeaderDetail> GetMakerHeaderDetail(string makerId, CancellationToken token);

        /// <summary>
        /// As with the template methods, the bool on ActivateMaker and DeactivateMaker is
        /// refetchAfterSave and not a target state.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateMaker(string makerId, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> DeactivateMaker(string makerId, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// This is the only paged query in the maker group. It is keyed by the maker id together
        /// with a PagedRequest rather than by a filter object.
        /// </summary>
        Task<PagedResponse<List<MappedMakerComponentDetail>>> GetMappedMakerComponentDetail(string makerId, PagedRequest pagedRequest, CancellationToken token);

        Task<List<MakerSupplierDetail>> GetMappedSupplierDetail(string makerId, CancellationToken token);

        /// <summary>
        /// Keyed by supplierId while the neighbouring methods are keyed by makerId, and the count
        /// comes back as a plain int.
        /// </summary>
        Task<int> GetMappedSupplierMakerCount(string supplierId, CancellationToken token);

        Task<List<ModelDetailResponse>> GetMappedMakerModelDetail(string makerId, CancellationToken token);

        Task<List<DesignerDetailResponse>> GetMappedMakerDesignerDetail(string makerId, CancellationToken token);

        /// <summary>
        /// Takes makerId and then supplierId, both strings, so callers must keep the argument
        /// order.
        /// </summary>
        Task<List<MakerMaintainerDetail>> GetSupplierMappedMakerDetail(string makerId, string supplierId, CancellationToken token);

        /// <summary>
        /// Takes three string keys in the order makerId, relationId, relationTypeId, and the
        /// compiler cannot catch them being passed out of order.
        /// </summary>
        Task<List<MakerMaintainerDetail>> GetMappedMakerRelationDetail(string makerId, string relationId, string relationTypeId, CancellationToken token);

        Task<List<CompanySearchResponse>> GetMakerResponsibleOffices(CancellationToken token);

        #endregion MAKER MAINTAINER

        #region INSURANCE MAINTAINER
        /// <summary>
        /// Insurance previews are looked up by vessel id, while GetInsuranceMaintainerDetails and
        /// GetInsuranceAuditLogsById are keyed by an insurance id.
        /// </summary>
        Task<List<InsuranceMaintainerPreview>> GetInsuranceMaintainerPreview(string vesselId, CancellationToken token);

        Task<UpdateResponse<PurchasingVesselInsurance>> SaveInsuranceMaintainerDetails(PurchasingVesselInsurance request, bool refetchAfterSave, CancellationToken token);

        Task<PurchasingVesselInsurance> GetInsuranceMaintainerDetails(string vesselInsuranceId, CancellationToken token);

        /// <summary>
        /// Both insurance deletes return a bare bool inside the Task, not the UpdateResponse of
        /// bool that the other deletes in this interface return.
        /// </summary>
        Task<bool> DeleteInsuranceHullMachinery(string hullMachineryId, CancellationToken token);

        Task<bool> DeleteInsurancePIClub(string insurancePIClubId, CancellationToken token);

        /// <summary>
        /// Here and in GetVesselsForInsurancePaged the PagedRequest comes first and the filter
        /// second, which reverses the order used by the other paged methods. Because the two types
        /// differ, a positional call copied from elsewhere will not compile.
        /// </summary>
        Task<PagedResponse<List<VesselInsuranceDetailsResponse>>> GetVesselInsuranceDetailsPaged(PagedRequest pageRequest, VesselInsuranceDetailsRequest request, CancellationToken token);

        Task<PagedResponse<List<VesselDetailsResponse>>> GetVesselsForInsurancePaged(PagedRequest pageRequest, VesselDetailsRequest request, CancellationToken token);

        Task<List<VesselInsuranceAuditLogDetail>> GetInsuranceAuditLogsById(string vesInsuranceId, CancellationToken token);
        #endregion

        /// <summary>
        /// The country query takes CountryDetailRequest and returns CountryDetailResponse items,
        /// whereas the save and the read by id use the separate CountryDetail type.
        /// </summary>
        Task<List<CountryDetailResponse>> GetCountryMaintainerDetail(CountryDetailRequest request, CancellationToken token);

        Task<UpdateResponse<CountryDetail>> SaveCountryDetail(CountryDetail request, bool refetchAfterSave, CancellationToken token);

        Task<CountryDetail> GetCountryDetailById(string countryId, CancellationToken token);

        /// <summary>
        /// The flag parameter is spelled refeychAfterSave here and in DeactivateCountry, and named
        /// arguments must use that exact spelling.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateCountry(string countryId, bool refeychAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> DeactivateCountry(string countryId, bool refeychAfterSave, CancellationToken token);

        #region Inspections
        /// <summary>
        /// Inspection types are searched with InspectionTypeSearchRequest.
        /// UpdateMaintainerTypeActivation takes a whole InspectionTypeSearchResponse instead of an
        /// id and a flag, so a row from this result has the right type to be passed back.
        /// </summary>
        Task<List<InspectionTypeSearchResponse>> SearchInspectionTypeList(InspectionTypeSearchRequest request, CancellationToken token);

        /// <summary>
        /// Keyed by a string named vrpId, and the returned InspectionTypeMaintainerDetail is the
        /// same type that SaveInspectionTypeMaintainer accepts.
        /// </summary>
        Task<InspectionTypeMaintainerDetail> GetInspectionTypeMaintainerDetailsById(string vrpId, CancellationToken token);

        Task<UpdateResponse<InspectionTypeMaintainerDetail>> SaveInspectionTypeMaintainer(InspectionTypeMaintainerDetail inspection, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<bool>> UpdateMaintainerTypeActivation(InspectionTypeSearchResponse inspection, CancellationToken token);

        /// <summary>
        /// Vessel-type mappings and mapped questions are read as two separate calls, both keyed by
        /// the inspection type id.
        /// </summary>
        Task<List<InspectionTypeVesselTypeMapping>> GetInspectionTypeMappedVesselTypeList(string inspectionTypeId, CancellationToken token);

        Task<List<InspectionTypeMappedQuestionResponse>> GetInspectionTypeMappedQuestions(string inspectionTypeId, CancellationToken token);

        #endregion


        #region Appraisals
        /// <summary>
        /// Appraisal answers and questions follow the same pattern: a save with refetchAfterSave, a
        /// ForEdit read by id, a Detail query from a request object, and a delete by id that
        /// returns an UpdateResponse of bool.
        /// </summary>
        Task<UpdateResponse<AppraisalAnswerListLibrary>> SaveAppraisalAnswerListLibrary(AppraisalAnswerListLibrary request,bool refetchAfterSave, CancellationToken token);

        Task<AppraisalAnswerListLibrary> GetAppraisalAnswerListLibraryForEdit(string answerId, CancellationToken token);

        Task<List<AppraisalAnswerListLibrary>> GetAppraisalAnswerListLibraryDetail(AppraisalAnswerListLibraryRequest request, CancellationToken token);

        /// <summary>
        /// Returns AppraisalQuestionLibrary items for an answer id, which leads from the answer
        /// side back to questions.
        /// </summary>
        Task<List<AppraisalQuestionLibrary>> GetMappedQuestionToAnswerDetail(string answerId, CancellationToken token);

        Task<UpdateResponse<AppraisalQuestionLibrary>> SaveAppraisalQuestionLibrary(AppraisalQuestionLibrary request, bool refetchAfterSave, CancellationToken token);

        Task<AppraisalQuestionLibrary> GetAppraisalQuestionLibraryForEdit(string questionId, CancellationToken token);

        Task<List<AppraisalQuestionLibrary>> GetAppraisalQuestionLibraryDetail(AppraisalQuestionLibraryRequest request, CancellationToken token);

        Task<List<Lookup>> GetAnswerLibrary(CancellationToken token);

        Task<List<AppraisalAnswerListLibrary>> GetAnswerTypeByQalId(string answerId, CancellationToken token);

        Task<UpdateResponse<bool>> DeleteAppraisalQuestionDetail(string questionId, CancellationToken token);

        Task<UpdateResponse<bool>> DeleteAppraisalAnswerDetail(string answerId, CancellationToken token);

        /// <summary>
        /// Reuses AppraisalQuestionLibraryRequest, the filter of GetAppraisalQuestionLibraryDetail,
        /// but returns QuestionLibraryToMapAppraisalForm items.
        /// </summary>
        Task<List<QuestionLibraryToMapAppraisalForm>> GetQuestionLibraryToMapAppraisalForm(AppraisalQuestionLibraryRequest request, CancellationToken token);

        /// <summary>
        /// Returns UserMenuItem entries and takes no input other than the token.
        /// </summary>
        Task<List<UserMenuItem>> GetTopLevelVesselModuleNodeTree(CancellationToken token);


        #endregion
        #region EForm Maintainer

        /// <summary>
        /// Lookup codes are passed as a List of EFormAttributeEnum values rather than strings, so
        /// without a cast only the enum's defined names can be written.
        /// </summary>
        Task<List<EFormMaintainerAttributeDetailResponse>> GetEFormAttributeDetailsList(List<EFormAttributeEnum> lookupCodes, CancellationToken token);
        /// <summary>
        /// Takes a List of EformTemplate and returns only an UpdateResponse of bool, so no saved
        /// objects come back from this call.
        /// </summary>
        Task<UpdateResponse<bool>> SaveEformTemplateVesselMappingDetails(List<EformTemplate> eformTemplates, CancellationToken token);
        /// <summary>
        /// The parameters EformTemplateId and FetchOnlySelected are written in PascalCase, and
        /// named arguments through this interface must match that casing exactly.
        /// </summary>
        Task<PagedResponse<List<EFormTemplateVesselMapping>>> GetEformVesselMappingDetails(string EformTemplateId, bool FetchOnlySelected, PagedRequest pagedRequest, CancellationToken token);
        #endregion

        #region Primary Charter Detail

        /// <summary>
        /// Filters arrive as separate arguments, searchText, accountcompanyId and isQuickSearch,
        /// instead of a request object. The two strings can be swapped without a compile error.
        /// </summary>
        Task<PagedResponse<List<TechnicalVesselListDetail>>> GetTechnicalVesselListPaged(string searchText, string accountcompanyId, bool isQuickSearch, PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// PrimaryCharterDetailsListRequest is the input for the paged list, the single read and
        /// the delete, while the save takes and returns PrimaryCharterDetailsListResponse without a
        /// refetch flag.
        /// </summary>
        Task<PagedResponse<List<PrimaryCharterDetailsListResponse>>> GetPrimaryCharterDetailsListPaged(PrimaryCharterDetailsListRequest request, PagedRequest pageRequest, CancellationToken token);

        Task<PrimaryCharterDetailsListResponse> GetPrimaryCharterDetails(PrimaryCharterDetailsListRequest request, CancellationToken token);

        Task<UpdateResponse<PrimaryCharterDetailsListResponse>> SavePrimaryCharterDetails(PrimaryCharterDetailsListResponse request, CancellationToken token);

        Task<UpdateResponse<bool>> DeletePrimaryCharterDetails(PrimaryCharterDetailsListRequest request, CancellationToken token);

        #endregion


        #region ORB
        /// <summary>
        /// The environmental types carry full namespaces because no using directive at the top
        /// imports EvraTo.Contracts.Custom.EnvironmentalManagement or its ORB_Maintainer namespace.
        /// This paged query takes no filter, only the PagedRequest.
        /// </summary>
        Task<PagedResponse<List<EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalAttributeResponse>>> GetEnvironmentAdditionalAttributeResponsePaged(PagedRequest pageRequest, CancellationToken token);

        Task<List<EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentAdditionalDetailEventMappingResponse>> GetEnvManAdditionalDetailsSearch(EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentAdditionalDetailEventMappingRequest request, CancellationToken token);

        /// <summary>
        /// Saves a List of event mappings in one call and returns an UpdateResponse over a List of
        /// the same type.
        /// </summary>
        Task<UpdateResponse<List<EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentAdditionalDetailEventMappingResponse>>> SaveEnvironmentAdditionalDetailEventMapping(List<EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentAdditionalDetailEventMappingResponse> request, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse>> SaveEnvironmentAdditionalDetailLibraryResponse(EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// The library detail and the event mappings are both keyed by the string eadId, while
        /// GetMappedAdditionalDetailsAnswerTypeList takes an ealId.
        /// </summary>
        Task<EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse> GetEnvironmentAdditionalDetailLibraryResponse(string eadId, CancellationToken token);

        Task<List<EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentLogbookDischargeEvent>>GetEnvironmentAdditionalDetailEventMapping(string eadId, CancellationToken token);

        Task<List<EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAnswerTypeResponse>>GetEnvManAnwerTypeResponseList(CancellationToken token);

        /// <summary>
        /// Deactivation takes the whole library response object rather than an id.
        /// </summary>
        Task<UpdateResponse<bool>> DeactivateAdditionalDetailsResponse(EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse request, CancellationToken token);

        Task<List<EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse>> GetMappedAdditionalDetailsAnswerTypeList(string ealId, CancellationToken token);

        #endregion

        #region COMMON SERVICE

        /// <summary>
        /// The marine document reads take no filter other than a category id. The guidelines save
        /// returns an UpdateResponse over MarineDocumentMaintainerResponse, the same type it
        /// accepts.
        /// </summary>
        Task<List<MarineDocumentMaintainerResponse>> GetMarineDocumentMaintainerData(CancellationToken token);
        Task<List<MarineDocumentMaintainerResponse>> GetMarineGuidanceDocumentMaintainerList(CancellationToken token);
        Task<MarineDocumentMaintainerResponse> GetMarineDocumentCategoryDataById(string categoryId, CancellationToken token);
        Task<MarineDocumentMaintainerResponse> GetCrewMeetingGuidelines(CancellationToken token);
        Task<UpdateResponse<MarineDocumentMaintainerResponse>> SaveCrewMeetingGuidelines(MarineDocumentMaintainerResponse request, CancellationToken token);

        #endregion COMMON SERVICE

        #region Workflow Maintainer

        /// <summary>
        /// Lookup codes are a List of WorkFlowMaintainerAttributeEnum values, in the same shape as
        /// the e-form attribute query above.
        /// </summary>
        Task<List<WorkFlowAttributeByLookupResponse>> GetWorkflowAttributeByLookupCode(List<WorkFlowMaintainerAttributeEnum> lookupCodes, CancellationToken token);
        Task<List<WorkFlowMaintainerRoleResponse>> GetRolesForWorkflowMaintainer(WorkFlowMaintainerRoleRequest request, CancellationToken token);
        Task<PagedResponse<List<WorkFlowMaintainerListResponse>>> GetWorkflowList(WorkFlowMaintainerListRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Four workflow reads share WorkFlowRequest as their input. GetWorkFlowDetailsByWorkFlowId
        /// and GetWorkFlowDetailsWithOutStepsByWorkFlowId both return WorkFlowDetails, which
        /// SaveWorkFlowDetails accepts and returns.
        /// </summary>
        Task<WorkFlowDetails> GetWorkFlowDetailsByWorkFlowId(WorkFlowRequest request, CancellationToken token);

        Task<List<WorkFlowStepDetail>> GetWorkFlowStepsByModuleId(WorkFlowRequest request, CancellationToken token);
        Task<List<WorkFlowMaintainerResponse>> GetWorkFlowListForRole(WorkFlowRequest request, CancellationToken token);

        Task<UpdateResponse<WorkFlowDetails>> SaveWorkFlowDetails(WorkFlowDetails dto, bool refetchAfterSave, CancellationToken token);
        Task<WorkFlowDetails> GetWorkFlowDetailsWithOutStepsByWorkFlowId(WorkFlowRequest request, CancellationToken token);

        #endregion Workflow Maintainer


        #region DocMan Guidance 
        /// <summary>
        /// Keyed by a fileId string, like GetDocManLinkedAlertDetail at the end of the interface.
        /// </summary>
        Task<List<DocManLinkedGuidanceDocDetailResponse>> GetDocManLinkedGuidanceDocsDetail(string fileId, CancellationToken token);
        #endregion

        #region Port Alert
        /// <summary>
        /// This second overload of GetPortAlertsByPortId is chosen at compile time when the first
        /// argument is typed PortAlertRequest. It returns the same List of PortAlertDetail as the
        /// string overload.
        /// </summary>
        Task<List<PortAlertDetail>> GetPortAlertsByPortId(PortAlertRequest request, CancellationToken token);

        #endregion

        #region COW

        /// <summary>
        /// The COW checklist list takes COWChecklistMaintainerRequest as its filter, while the save
        /// and the read by qudId use COWChecklistMaintainerResponse.
        /// </summary>
        Task<List<COWChecklistMaintainerResponse>> GetCOWChecklistMaintainerList(COWChecklistMaintainerRequest request, CancellationToken token);

        Task<UpdateResponse<COWChecklistMaintainerResponse>> SaveCOWChecklistMaintainerDetail(COWChecklistMaintainerResponse request, CancellationToken token);

        Task<COWChecklistMaintainerResponse> GetCOWChecklistMaintainerDetailById(string qudId, CancellationToken token);

        /// <summary>
        /// Activation here takes a request object, ActivateDeactivateChecklistQuestionRequest,
        /// rather than an id and a flag.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateDeactivateChecklistQuestion(ActivateDeactivateChecklistQuestionRequest request, CancellationToken token);
        Task<int> GetNewChecklistReferenceNumber(CancellationToken token);
        #endregion COW
        /// <summary>
        /// Sits between the COW and E-PERMIT regions. It takes a List of SavePermitAuthorityRequest
        /// and returns only a bool inside an UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> SavePermitAuthority(List<SavePermitAuthorityRequest> request, CancellationToken token);
        #region E-PERMIT

        /// <summary>
        /// E-permit reads are keyed by the string epmId. The maintainer detail and the version
        /// detail each have their own save and read, and the history query returns a List for the
        /// same key.
        /// </summary>
        Task<List<EPermitMaintainerDetail>> GetEPermitMaintainerList(CancellationToken token);

        Task<UpdateResponse<EPermitMaintainerDetail>> SaveEPermitMaintainerDetail(EPermitMaintainerDetail request, CancellationToken token);

        Task<EPermitMaintainerDetail> GetEPermitMaintainerDetailById(string epmId, CancellationToken token);

        Task<UpdateResponse<EPermitVersionDetail>> SaveEPermitVersionDetail(EPermitVersionDetail request, CancellationToken token);

        Task<EPermitVersionDetail> GetEPermitVersionDetailById(string epmId, CancellationToken token);

        Task<List<EPermitVersionHistoryDetail>> GetEPermitVersionHistoryDetailById(string epmId, CancellationToken token);

        /// <summary>
        /// Returns EPermitMaintainerDetail, the same type as GetEPermitMaintainerDetailById, for
        /// the same epmId key.
        /// </summary>
        Task<EPermitMaintainerDetail> GetEPermitMaintainerAttributeDetails(string epmId, CancellationToken token);



        #endregion

        #region OfficeStakeholdersSetup

        /// <summary>
        /// isAssigned is a nullable bool, so callers may pass true, false or null, and how null is
        /// treated is decided by the implementation.
        /// </summary>
        Task<PagedResponse<List<OfficeStakeholdersSetupResponse>>> GetOfficeStakeholdersSetupList(bool? isAssigned, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// Office key users are read, saved and audited by the string cmpId, and the save takes and
        /// returns OfficeStakeholdersSetupResponse.
        /// </summary>
        Task<OfficeStakeholdersSetupResponse> GetOfficeKeyUsers(string cmpId, CancellationToken token);
        Task<UpdateResponse<OfficeStakeholdersSetupResponse>> SaveOfficeKeyUsers(OfficeStakeholdersSetupResponse request, CancellationToken token);
        Task<List<OfficeKeyStakeholderAuditLog>> GetOfficeKeyUsersAuditLogsByCmpId(string cmpId, CancellationToken token);

        #endregion

        #region COMAPNY PORT MAP
        Task<List<CompanyPortMapResponse>> GetMappedCompanyDetailByport(CompanyPortMapRequest request, CancellationToken token);
        #endregion

        #region Yard Maintainer

        /// <summary>
        /// The parameter is named YrdId in PascalCase, and named arguments must match it, while the
        /// save takes and returns YardDetail without a refetch flag.
        /// </summary>
        Task<YardDetail> GetYardDetail(string YrdId, CancellationToken token);

        Task<UpdateResponse<YardDetail>> SaveYardDetail(YardDetail request, CancellationToken token);

        #endregion Yard Maintainer

        #region UOM 
        /// <summary>
        /// Not paged: the request filter returns a plain List of UnitOfMeasureResponse.
        /// </summary>
        Task<List<UnitOfMeasureResponse>> GetUnitOfMeasure(UnitOfMeasureRequest request, CancellationToken token);
        #endregion

        #region SHIPYARD REPORT
        /// <summary>
        /// Returns a PagedResponse but takes no PagedRequest parameter, only the
        /// ShipyardCompanyDetailRequest.
        /// </summary>
        Task<PagedResponse<List<ShipyardCompanyDetailResponse>>> GetShipyardCompanies(ShipyardCompanyDetailRequest request, CancellationToken token);
        #endregion SHIPYARD REPORT

        #region AlertMaintainer

        /// <summary>
        /// The alert list is paged with AlertMaintainerListRequest as its filter. Details are read
        /// by aldId and saved as AlertMaintainerResponse.
        /// </summary>
        Task<PagedResponse<List<AlertMaintainerResponse>>> GetAlertList(AlertMaintainerListRequest request, PagedRequest pageRequest, CancellationToken token);
        Task<AlertMaintainerResponse> GetAlertDetails(string aldId, CancellationToken token);
        Task<UpdateResponse<AlertMaintainerResponse>> SaveAlertDetails(AlertMaintainerResponse request, CancellationToken token);
        /// <summary>
        /// Activation takes the request object ActivateDeActivateAlertRequest rather than an id and
        /// a bool as ActivateDeActivatePort does.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateDeActivateAlert(ActivateDeActivateAlertRequest request, CancellationToken token);
        #endregion AlertMaintainer
        #region DocMan Alert
        /// <summary>
        /// Keyed by fileId like GetDocManLinkedGuidanceDocsDetail, but returns alert detail items
        /// instead of guidance documents.
        /// </summary>
        Task<List<DocManLinkedAlertDetailReponse>> GetDocManLinkedAlertDetail(string fileId, CancellationToken token);
        #endregion
    }
}
