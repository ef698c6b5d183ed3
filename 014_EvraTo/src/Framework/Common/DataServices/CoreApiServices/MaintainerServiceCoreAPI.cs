/*
 * Exposes the maintainer operations of a remote web API as typed asynchronous methods. Each method
 * only shapes its arguments and awaits one of two helpers inherited from WebApiService: Get<T>,
 * sometimes with an identifier that fills the route's {0} segment, or PostAsJSon<TResponse,
 * TRequest>, with an object as the posted payload. Methods given several values first pack them
 * into one request envelope, such as a paged search request or a save request carrying
 * RefetchAfterSave. The class keeps no state of its own, so its methods can be called in any
 * order, and every method forwards its CancellationToken unchanged. No method catches exceptions,
 * so any failure raised by the helpers reaches the caller as it is.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DesignerMaintainer;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail;
using EvraTo.Contracts.Custom.MarineDocumentMaintainer;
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
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceSharedContracts.Common.EFormMaintainer;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Model.OfficeStakeholdersSetup;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.DataServiceContracts.Custom.MarineDocumentMaintainer;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Maintainer;
using EvraTo.Framework.Common.DataServiceContracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Implements IMaintainerServiceCoreAPI by delegating every call to the WebApiService base,
    /// with methods grouped into regions by maintainer area. Route version segments (v1, v2, v3)
    /// differ from endpoint to endpoint, even inside one region, and nothing in this class derives
    /// them. A new method must therefore use the exact version string its endpoint expects rather
    /// than assume v1.
    /// </summary>
    public class MaintainerServiceCoreAPI : WebApiService, IMaintainerServiceCoreAPI
    {
        /// <summary>
        /// The base address comes from the "MaintainerServiceCoreAPI" app setting, so that key must
        /// be present in the configuration of the hosting process. requiresToken is true, so the
        /// base service sends a token with its calls.
        /// </summary>
        public MaintainerServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["MaintainerServiceCoreAPI"], requiresToken: true) { }

        /// <summary>
        /// Chains implicitly to the parameterless base constructor. Neither the configured
        /// MaintainerServiceCoreAPI address nor the logger and security services taken by the other
        /// constructor reach the base from here, so calls made on such an instance depend entirely
        /// on what the base sets up by itself.
        /// </summary>
        public MaintainerServiceCoreAPI() { }

        #region Port Maintainer

        /// <summary>
        /// The identifier is handed to the helper as given and fills the {0} route segment. This
        /// method checks nothing about it, so a null or empty identifier is passed straight on, as
        /// in the other by-id reads below.
        /// </summary>
        public async Task<PortDetails> GetPortDetailsById(string portIdentifier, CancellationToken token)
        => await Get<PortDetails>(token, "api/v1/Maintainer/GetPortDetailsById/{0}", portIdentifier);
  
        public async Task<PagedResponse<List<PortDetails>>> GetAllPorts(PortListFilter portFilter, PagedRequest pageRequest, CancellationToken token)
        {
            // The filter and the page request are bundled into one envelope because the helper
            // posts a single object. Nothing here supplies a default when either of them is null.
            var request = new SearchAllPortsPagedRequest()
            {
                PageRequest = pageRequest,
                PortFilter = portFilter
            };
            // The reply is a list wrapped in PagedResponse rather than a bare list, matching the
            // paged request that was sent.
            return await PostAsJSon<PagedResponse<List<PortDetails>>, SearchAllPortsPagedRequest>("api/v1/Maintainer/GetAllPorts", request, token);
        }

        /// <summary>
        /// This overload takes only a port id and targets the v2 route, with the id in the path.
        /// The next overload posts a PortAlertRequest to v3 instead. C# picks between the two by
        /// argument type, so a call with a string always reaches v2.
        /// </summary>
        public async Task<List<PortAlertDetail>> GetPortAlertsByPortId(string portId, CancellationToken token)
        => await Get<List<PortAlertDetail>>(token, "api/v2/Maintainer/GetPortAlertsByPortId/{0}", portId);

        /// <summary>
        /// This overload is for callers that need more than an id: the whole PortAlertRequest is
        /// posted to the v3 route. The result has the same PortAlertDetail list type as the v2
        /// overload.
        /// </summary>
        public async Task<List<PortAlertDetail>> GetPortAlertsByPortId(PortAlertRequest request, CancellationToken token)
        => await PostAsJSon<List<PortAlertDetail>, PortAlertRequest>("api/v3/Maintainer/GetPortAlertsByPortId", request, token);
        public async Task<List<PortAlertDetail>> GetAcknowledgedAlerts(AcknowledgeAlertRequest request, CancellationToken token)
        {
            // AcknowledgeAlertRequest is shared with GetPortAlertLogs and
            // GetPortPositionAcknowledgedAlert. A field added to it for one of those calls is
            // therefore also posted here.
            return await PostAsJSon<List<PortAlertDetail>, AcknowledgeAlertRequest>("api/v2/Maintainer/GetAcknowledgedAlerts", request, token);
        }

        public async Task<UpdateResponse<AcknowledgeAlertDetails>> AcknowledgePortAlerts(AcknowledgeAlertDetails details, bool refetchAfterSave, CancellationToken token)
        {
            // The alert details and the refetch flag are posted together in one
            // AcknowledgeAlertDetailsRequest, and the flag is passed through untouched. The reply
            // is an UpdateResponse over the same AcknowledgeAlertDetails type that was sent.
            var request = new AcknowledgeAlertDetailsRequest()
            {
                Details = details,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<AcknowledgeAlertDetails>, AcknowledgeAlertDetailsRequest>("api/v1/Maintainer/AcknowledgePortAlerts", request, token);
        }

        /// <summary>
        /// The header, services, companies and agents of a port each come from a separate route
        /// keyed by the same port id. A screen that needs all four makes four independent calls,
        /// which this class lets run in any order.
        /// </summary>
        public async Task<PortHeaderDetails> GetPortHeaderDetailsByPortId(string portId, CancellationToken token)
        => await Get<PortHeaderDetails>(token, "api/v1/Maintainer/GetPortHeaderDetailsByPortId/{0}", portId);

        public async Task<List<PortServiceDetails>> GetPortServicesByPortId(string portId, CancellationToken token)
        => await Get<List<PortServiceDetails>>(token, "api/v1/Maintainer/GetPortServicesByPortId/{0}", portId);

        public async Task<List<CompanyAtPortDetails>> GetCompaniesAtPortByPortId(string portId, CancellationToken token)
        => await Get<List<CompanyAtPortDetails>>(token, "api/v1/Maintainer/GetCompaniesAtPortByPortId/{0}", portId);

        /// <summary>
        /// Returns the same CompanyAtPortDetails type as GetCompaniesAtPortByPortId, but from its
        /// own route, so the type alone does not tell which of the two lists a result came from.
        /// </summary>
        public async Task<List<CompanyAtPortDetails>> GetPortAgentsByPortId(string portId, CancellationToken token)
        => await Get<List<CompanyAtPortDetails>>(token, "api/v1/Maintainer/GetPortAgentsByPortId/{0}", portId);

        /// <summary>
        /// save port Detail
        /// </summary>
        /// <param name="portDetail"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<PortDetails>> SavePortDetail(PortDetails portDetail, bool refetchAfterSave, CancellationToken token)
        {
            // Save envelope pattern used throughout this class: the record and RefetchAfterSave
            // travel together in one object. The reply is UpdateResponse<PortDetails>, over the
            // same type as the record, so callers read the outcome and any returned record from
            // one object.
            var request = new SavePortDetailRequest()
            {
                PortDetail = portDetail,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<PortDetails>, SavePortDetailRequest>("api/v1/Maintainer/SavePortDetail", request, token);
        }

        /// <summary>
        /// to activate/deactivate a port
        /// </summary>
        /// <param name="portId"></param>
        /// <param name="isActive"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> ActivateDeActivatePort(string portId, bool isActive, CancellationToken token)
        {
            // One endpoint serves both directions, and IsActive carries the wanted state, so
            // activating and deactivating differ only in this flag. Makers, countries and
            // inspection templates use separate activate and deactivate routes instead.
            var request = new ActivateDeActivatePortRequest()
            {
                PortId = portId,
                IsActive = isActive
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateDeActivatePortRequest>("api/v1/Maintainer/ActivateDeActivatePort", request, token);
        }

        /// <summary>
        /// to get port available services
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PortAvailableService>> GetPortAvailableServices(CancellationToken token)
        => await Get<List<PortAvailableService>>(token, "api/v1/Maintainer/GetPortAvailableServices");

        #endregion

        #region Port or Location Alert List

        /// <summary>
        /// to get GetPendingAcknowledgePortAlertCount
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<int> GetPendingAcknowledgePortAlertCount(PortCallWithPortAlertRequest request, CancellationToken token)
        => await PostAsJSon<int, PortCallWithPortAlertRequest>("api/v3/Maintainer/GetPendingAcknowledgePortAlertCount", request, token);

        /// <summary>
        /// to get GetPortCallWithPortAlert
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PortCallwithPortAlert>> GetPortCallWithPortAlert(PortCallWithPortAlertRequest request, CancellationToken token)
        => await PostAsJSon<List<PortCallwithPortAlert>, PortCallWithPortAlertRequest>("api/v3/Maintainer/GetPortCallWithPortAlert", request, token);

        /// <summary>
        /// to get Port Alert Logs
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PortAlertLogDetail>> GetPortAlertLogs(AcknowledgeAlertRequest request, CancellationToken token)
        {
            // Posts the same AcknowledgeAlertRequest as the acknowledged-alert reads, but to the
            // v2 log route. The result is read as PortAlertLogDetail rather than PortAlertDetail.
            return await PostAsJSon<List<PortAlertLogDetail>, AcknowledgeAlertRequest>("api/v2/Maintainer/GetPortAlertLogs", request, token);
        }

        /// <summary>
        /// to get Port Position Acknowledged Alert
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PortAlertDetail>> GetPortPositionAcknowledgedAlert(AcknowledgeAlertRequest request, CancellationToken token)
        {
            // Uses the same request type and element type as GetAcknowledgedAlerts but the v3
            // route, so callers tell the two results apart only by the endpoint they called.
            return await PostAsJSon<List<PortAlertDetail>, AcknowledgeAlertRequest>("api/v3/Maintainer/GetPortPositionAcknowledgedAlert", request, token);
        }

        /// <summary>
        /// to save PortAlert Acknowledged Log
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<List<PortAlertAcknowledgementLogRequest>>> SavePortAlertAcknowledgementLog(List<PortAlertAcknowledgementLogRequest> request, CancellationToken token)
        {
            // The caller's list is posted directly as the payload, with no envelope and no refetch
            // flag, and the reply is typed as UpdateResponse over that same list type. Nothing
            // here checks the count, so an empty list is still posted.
            return await PostAsJSon<UpdateResponse<List<PortAlertAcknowledgementLogRequest>>, List<PortAlertAcknowledgementLogRequest>>("api/v2/Maintainer/SavePortAlertAcknowledgementLog", request, token);
        }
        #endregion

        #region Designer Maintainer

        /// <summary>
        /// to get Designer list
        /// </summary>
        /// <param name="designerSearchRequest"></param>
        /// <param name="pageRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<DesignerDetailResponse>>> GetDesignerDetailsPaged(ComponentAttributeRequest designerSearchRequest, PagedRequest pageRequest, CancellationToken token)
        {
            // The designer filter arrives as a ComponentAttributeRequest, the same type that
            // GetModelListPaged takes. It is placed in the DesignerSearchRequest property beside
            // the page request.
            var request = new SearchDesignerDetailsPagedRequest()
            {
                DesignerSearchRequest = designerSearchRequest,
                PageRequest = pageRequest
            };
            return await PostAsJSon<PagedResponse<List<DesignerDetailResponse>>, SearchDesignerDetailsPagedRequest>("api/v1/Maintainer/GetDesignerDetailsPaged", request, token);
        }

        /// <summary>
        /// save Designer Detail
        /// </summary>
        /// <param name="designerDetail"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<DesignerDetailResponse>> SaveDesignerDetail(DesignerDetailResponse designerDetail, bool refetchAfterSave, CancellationToken token)
        {
            // Same save envelope as for ports: the designer record plus RefetchAfterSave, answered
            // with an UpdateResponse over DesignerDetailResponse.
            var request = new SaveDesignerDetailRequest()
            {
                DesignerDetail = designerDetail,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<DesignerDetailResponse>, SaveDesignerDetailRequest>("api/v1/Maintainer/SaveDesignerDetail", request, token);
        }

        /// <summary>
        /// to get Designer Detail
        /// </summary>
        /// <param name="designerIdentifier"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<DesignerDetailResponse> GetDesignerDetailsById(string designerIdentifier, CancellationToken token)
        => await Get<DesignerDetailResponse>(token, "api/v1/Maintainer/GetDesignerDetailsById/{0}", designerIdentifier);

        /// <summary>
        /// to activate/deactivate a designer
        /// </summary>
        /// <param name="portId"></param>
        /// <param name="isActive"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> ActivateDeActivateDesigner(string portId, bool isActive, CancellationToken token)
        {
            // The designer's identifier is carried in the request's PortId property, filled from
            // the parameter named portId. IsActive selects activation or deactivation on the one
            // route.
            var request = new ActivateDeActivateDesignerRequest()
            {
                PortId = portId,
                IsActive = isActive
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateDeActivateDesignerRequest>("api/v1/Maintainer/ActivateDeActivateDesigner", request, token);
        }
        #endregion

        #region Model Maintainer

        public async Task<PagedResponse<List<ModelDetailResponse>>> GetModelListPaged(ComponentAttributeRequest designerSearchRequest, PagedRequest pageRequest, CancellationToken token)
        {
            // Model search reuses ComponentAttributeRequest and the DesignerSearchRequest property
            // name. A filter object built for the designer list has the right type to be passed
            // here unchanged.
            var request = new SearchModelsPagedRequest()
            {
                PageRequest = pageRequest,
                DesignerSearchRequest = designerSearchRequest
            };
            return await PostAsJSon<PagedResponse<List<ModelDetailResponse>>, SearchModelsPagedRequest>("api/v1/Maintainer/GetModelListPaged", request, token);
        }

        public async Task<PagedResponse<List<MakerModelDetail>>> GetLinkModelPaged(LinkMakerModelRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // One LinkMakerModelRequest drives both link searches: this one fetches
            // MakerModelDetail pages, and GetLinkDesignerPaged posts the same shape to fetch
            // MakerDesignerDetail pages. These envelopes name their paging property PagedRequest,
            // not PageRequest as the port and designer envelopes do, so check property names per
            // envelope when adding fields.
            var req = new SearchLinkModelPagedRequest()
            {
                Request = request,
                PagedRequest = pagedRequest
            };
            return await PostAsJSon<PagedResponse<List<MakerModelDetail>>, SearchLinkModelPagedRequest>("api/v1/Maintainer/GetLinkModelPaged", req, token);
        }

        public async Task<PagedResponse<List<MakerDesignerDetail>>> GetLinkDesignerPaged(LinkMakerModelRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // Same input and paging shape as GetLinkModelPaged; only the envelope type, the route
            // and the element type of the reply differ.
            var req = new SearchLinkDesignerPagedRequest()
            {
                Request = request,
                PagedRequest = pagedRequest
            };
            return await PostAsJSon<PagedResponse<List<MakerDesignerDetail>>, SearchLinkDesignerPagedRequest>("api/v1/Maintainer/GetLinkDesignerPaged", req, token);
        }

        public async Task<UpdateResponse<ModelDetailResponse>> SaveModelDetail(ModelDetailResponse modelDetail, bool refetchAfterSave, CancellationToken token)
        {
            // Model save follows the record-plus-RefetchAfterSave envelope; the reply is typed
            // over ModelDetailResponse, the type that was sent.
            var request = new SaveModelDetailRequest()
            {
                ModelDetail = modelDetail,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<ModelDetailResponse>, SaveModelDetailRequest>("api/v1/Maintainer/SaveModelDetail", request, token);
        }

        public async Task<ModelDetailResponse> GetModelDetailById(string modelIdentifier, CancellationToken token)
        => await Get<ModelDetailResponse>(token, "api/v1/Maintainer/GetModelDetailById/{0}", modelIdentifier);

        /// <summary>
        /// to activate/deactivate a model
        /// </summary>
        /// <param name="pptId"></param>
        /// <param name="isActive"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> ActivateDeActivateModel(string pptId, bool isActive, CancellationToken token)
        {
            // The model's identifier goes in PptId. As with ports and designers, one route handles
            // both states through IsActive.
            var request = new ActivateDeActivateModelRequest()
            {
                PptId = pptId,
                IsActive = isActive
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateDeActivateModelRequest>("api/v1/Maintainer/ActivateDeActivateModel", request, token);
        }
        #endregion

        #region Audit Log
        public async Task<List<MaintainerAuditLogDetail>> GetMaitainerAuditLogs(string recordIdentifier, string maintainerTypeId, CancellationToken token)
        {
            // Audit logs for every maintainer area share this one route. RecordIdentifier and
            // MaintainerTypeId, both strings, are posted together, and neither is checked for null
            // or empty here.
            var request = new GetMaitainerAuditLogsRequest()
            {
                RecordIdentifier = recordIdentifier,
                MaintainerTypeId = maintainerTypeId
            };

            return await PostAsJSon<List<MaintainerAuditLogDetail>, GetMaitainerAuditLogsRequest>("api/v1/Maintainer/GetMaitainerAuditLogs", request, token);
        }
        #endregion

        #region Inspection Template List
        public async Task<PagedResponse<List<InspectionTemplateResponse>>> GetInspectionTemplateList(InspectionTemplateRequest request, PagedRequest pagedRequest, CancellationToken token)
        {
            // The template filter sits in Request and paging in PagedRequest. The reply is a
            // PagedResponse of InspectionTemplateResponse items.
            var req = new SearchInspectionTemplatePagedRequest()
            {
                Request = request,
                PagedRequest = pagedRequest
            };
            return await PostAsJSon<PagedResponse<List<InspectionTemplateResponse>>, SearchInspectionTemplatePagedRequest>("api/v1/Maintainer/GetInspectionTemplateList", req, token);
        }

        public async Task<List<InspectionMaintainerAttributeDetail>> GetInspectionMaintainerAttribute(List<InspectionMaintainerAttribute> lookupCodes, CancellationToken token)
        {
            // The lookup codes are wrapped in an envelope rather than posted as a bare list, and
            // the v2 route is used. An empty list is posted as it is.
            var request = new GetInspectionMaintainerAttributeRequest()
            {
                LookupCodes = lookupCodes
            };
            return await PostAsJSon<List<InspectionMaintainerAttributeDetail>, GetInspectionMaintainerAttributeRequest>("api/v2/Maintainer/GetInspectionMaintainerAttribute", request, token);
        }

        public async Task<UpdateResponse<bool>> ActivateInspectionTemplate(string inspectionTemplateId, bool refetchAfterSave, CancellationToken token)
        {
            // Activate, deactivate and submit all build the same ActivateInspectionTemplateRequest
            // with identical fields, and only the route chooses the action. Changing this type
            // therefore affects all three calls.
            var request = new ActivateInspectionTemplateRequest()
            {
                InspectionTemplateId = inspectionTemplateId,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateInspectionTemplateRequest>("api/v1/Maintainer/ActivateInspectionTemplate", request, token);
        }

        public async Task<UpdateResponse<bool>> DeactivateInspectionTemplate(string inspectionTemplateId, bool refetchAfterSave, CancellationToken token)
        {
            // This envelope type is also what deactivation posts; only the
            // DeactivateInspectionTemplate route sets this call apart from activation.
            var request = new ActivateInspectionTemplateRequest()
            {
                InspectionTemplateId = inspectionTemplateId,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateInspectionTemplateRequest>("api/v1/Maintainer/DeactivateInspectionTemplate", request, token);
        }

        public async Task<UpdateResponse<bool>> SubmitInspectionTemplate(string inspectionTemplateId, bool refetchAfterSave, CancellationToken token)
        {
            // Submission reuses ActivateInspectionTemplateRequest as well. The reply is
            // UpdateResponse<bool>, which carries no template.
            var request = new ActivateInspectionTemplateRequest()
            {
                InspectionTemplateId = inspectionTemplateId,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateInspectionTemplateRequest>("api/v1/Maintainer/SubmitInspectionTemplate", request, token);
        }

        #endregion

        #region Inspection Template Maintainer
        /// <summary>
        /// Takes no argument and calls a fixed route, so each call asks the service again; nothing
        /// is cached in this class.
        /// </summary>
        public async Task<List<Lookup>> GetInspectionTypeForMaintainer(CancellationToken token)
        => await Get<List<Lookup>>(token, "api/v1/Maintainer/GetInspectionTypeForMaintainer");

        public async Task<UpdateResponse<InspectionTemplateDetail>> SaveInspectionTemplateDetail(InspectionTemplateDetail request, bool refetchAfterSave, CancellationToken token)
        {
            // The template detail goes in the envelope's Request property along with the refetch
            // flag. The reply is typed over InspectionTemplateDetail, the type that was sent.
            var req = new SaveInspectionTemplateDetailRequest()
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<InspectionTemplateDetail>, SaveInspectionTemplateDetailRequest>("api/v1/Maintainer/SaveInspectionTemplateDetail", req, token);
        }

        /// <summary>
        /// The scale entries are keyed by template id in the route and kept apart from
        /// GetInspectionTemplateDetail, so reading a template and its scale takes two calls.
        /// </summary>
        public async Task<List<InspectionTemplateScaleDetail>> GetInspectionTemplateScale(string inspectionTemplateId, CancellationToken token)
        => await Get<List<InspectionTemplateScaleDetail>>(token, "api/v1/Maintainer/GetInspectionTemplateScale/{0}", inspectionTemplateId);

        /// <summary>
        /// Fetches the hierarchy from a fixed route with no filter argument.
        /// </summary>
        public async Task<List<SystemAreaHierarchy>> GetSystemAreaHierarchy(CancellationToken token)
        => await Get<List<SystemAreaHierarchy>>(token, "api/v1/Maintainer/GetSystemAreaHierarchy");

        public async Task<PagedResponse<List<QuestionLibraryResponse>>> GetQuestionLibrary(QuestionLibraryRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // The question library search uses the v2 route and names its paging property
            // PageRequest. Results come back as a PagedResponse of QuestionLibraryResponse items.
            var req = new SearchQuestionLibraryPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };
            return await PostAsJSon<PagedResponse<List<QuestionLibraryResponse>>, SearchQuestionLibraryPagedRequest>("api/v2/Maintainer/GetQuestionLibrary", req, token);
        }

        public async Task<InspectionTemplateDetail> GetInspectionTemplateDetail(string templateId, CancellationToken token)
        => await Get<InspectionTemplateDetail>(token, "api/v1/Maintainer/GetInspectionTemplateDetail/{0}", templateId);

        /// <summary>
        /// The section hierarchy is read by posting a request object, while a single section is
        /// read by id through Get below. Both return the InspectionTemplateSectionDetail type.
        /// </summary>
        public async Task<List<InspectionTemplateSectionDetail>> GetInspectionTemplateSectionHierarchy(InspectionTemplateSectionRequest request, CancellationToken token)
        => await PostAsJSon<List<InspectionTemplateSectionDetail>, InspectionTemplateSectionRequest>("api/v1/Maintainer/GetInspectionTemplateSectionHierarchy", request, token);

        public async Task<InspectionTemplateSectionDetail> GetInspectionTemplateSectionDetail(string sectionId, CancellationToken token)
        => await Get<InspectionTemplateSectionDetail>(token, "api/v1/Maintainer/GetInspectionTemplateSectionDetail/{0}", sectionId);

        public async Task<UpdateResponse<QuestionLibraryResponse>> SaveQuestionLibrary(QuestionLibraryResponse request, bool refetchAfterSave, CancellationToken token)
        {
            // Question saves go to the v2 route, while GetQuestionById and DeleteQuestion stay on
            // v1.
            var req = new SaveQuestionLibraryRequest()
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<QuestionLibraryResponse>, SaveQuestionLibraryRequest>("api/v2/Maintainer/SaveQuestionLibrary", req, token);
        }

        public async Task<QuestionLibraryResponse> GetQuestionById(string questionId, CancellationToken token)
        => await Get<QuestionLibraryResponse>(token, "api/v1/Maintainer/GetQuestionById/{0}", questionId);
        /// <summary>
        /// The question id itself is the whole posted payload, not a route segment. By-id reads, by
        /// contrast, put the id in the route.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteQuestion(string questionId, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, string>("api/v1/Maintainer/DeleteQuestion", questionId, token);
        /// <summary>
        /// Returns a list of sections for one section id. The order is whatever the service
        /// returns, since nothing here sorts it.
        /// </summary>
        public async Task<List<SectionHierarchyResponse>> GetSectionHierarchyPath(string sectionId, CancellationToken token)
        => await Get<List<SectionHierarchyResponse>>(token, "api/v1/Maintainer/GetSectionHierarchyPath/{0}", sectionId);

        /// <summary>
        /// On the client side this is a plain read of an InspectionTemplateDetail by id. The method
        /// sends no record and returns what the route yields.
        /// </summary>
        public async Task<InspectionTemplateDetail> CopyInspectionTemplateDetails(string inspectionTemplateId, CancellationToken token)
        => await Get<InspectionTemplateDetail>(token, "api/v1/Maintainer/CopyInspectionTemplateDetails/{0}", inspectionTemplateId);

        /// <summary>
        /// The count is read as a bare int. How a missing template or a failed read maps onto that
        /// int depends on the base Get helper, not on this method.
        /// </summary>
        public async Task<int> GetInspectionTemplateAttachmentCount(string inspectionTemplateId, CancellationToken token)
        => await Get<int>(token, "api/v1/Maintainer/GetInspectionTemplateAttachmentCount/{0}", inspectionTemplateId);
        #endregion

        #region UserDefinedList

        /// <summary>
        /// The list library is searched by posting a filter to v2. The result is a plain list, not
        /// a paged response.
        /// </summary>
        public async Task<List<UserDefinedListLibraryResponse>> GetUserDefinedListLibrary(UserDefinedListLibraryRequest request, CancellationToken token)
        => await PostAsJSon<List<UserDefinedListLibraryResponse>, UserDefinedListLibraryRequest>("api/v2/Maintainer/GetUserDefinedListLibrary", request, token);

        public async Task<UpdateResponse<UserDefinedListLibraryResponse>> SaveUserDefinedList(UserDefinedListLibraryResponse request, bool refetchAfterSave, CancellationToken token)
        {
            // Save envelope for a user-defined list on v2: Request holds the list and
            // RefetchAfterSave the flag.
            var req = new SaveUserDefinedListLibraryRequest()
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<UserDefinedListLibraryResponse>, SaveUserDefinedListLibraryRequest>("api/v2/Maintainer/SaveUserDefinedList", req, token);
        }

        public async Task<UserDefinedListLibraryResponse> GetUserDefinedListById(string listId, CancellationToken token)
        => await Get<UserDefinedListLibraryResponse>(token, "api/v2/Maintainer/GetUserDefinedListById/{0}", listId);

        /// <summary>
        /// Deletion posts the list id as a bare payload to a v1 route, while the reads and the save
        /// for user-defined lists use v2, so route versions are mixed within this group.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteUserDefinedList(string listId, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, string>("api/v1/Maintainer/DeleteUserDefinedList", listId, token);

        /// <summary>
        /// Reads the values of one list by id. The values use the same
        /// UserDefinedListLibraryResponse type as the lists themselves.
        /// </summary>
        public async Task<List<UserDefinedListLibraryResponse>> GetUserDefinedListValues(string listId, CancellationToken token)
        => await Get<List<UserDefinedListLibraryResponse>>(token, "api/v2/Maintainer/GetUserDefinedListValues/{0}", listId);

        public async Task<List<UserDefinedListLibraryResponse>> GetUserDefinedListValuesBySectionId(string visId, string sectionId, CancellationToken token)
        {
            // VisId and SectionId are posted together in one object rather than as route segments.
            // Neither is checked for null here.
            var request = new GetUserDefinedListValuesBySectionIdRequest() { VisId = visId, SectionId = sectionId };
            return await PostAsJSon<List<UserDefinedListLibraryResponse>, GetUserDefinedListValuesBySectionIdRequest>("api/v1/Maintainer/GetUserDefinedListValuesBySectionId", request, token);
        }
        #endregion
        #region Maker Maintainer
        /// <summary>
        /// Searches attributes by a parameter object posted to v1. GetInspectionMaintainerAttribute
        /// above instead posts a list of lookup codes to v2. Both return
        /// InspectionMaintainerAttributeDetail lists.
        /// </summary>
        public async Task<List<InspectionMaintainerAttributeDetail>> GetInspectionMaintainerAttributeBySearchParam(InspectionMaintainerAttributeRequest request, CancellationToken token)
        => await PostAsJSon<List<InspectionMaintainerAttributeDetail>, InspectionMaintainerAttributeRequest>("api/v1/Maintainer/GetInspectionMaintainerAttributeBySearchParam", request, token);

        /// <summary>
        /// Maker search posts its filter and receives a full list, not a paged response.
        /// </summary>
        public async Task<List<MakerMaintainerDetail>> GetMakerMaintainerList(MakerMaintainerRequest request, CancellationToken token)
        => await PostAsJSon<List<MakerMaintainerDetail>, MakerMaintainerRequest>("api/v1/Maintainer/GetMakerMaintainerList", request, token);

        public async Task<UpdateResponse<MakerInformation>> SaveMakerDetail(MakerInformation request, bool refetchAfterSave, CancellationToken token)
        {
            // Same save envelope as elsewhere, with the maker record in Request; the reply is
            // typed over MakerInformation, the type that was sent.
            var req = new SaveMakerDetailRequest()
            {
                RefetchAfterSave = refetchAfterSave,
                Request = request
            };

            return await PostAsJSon<UpdateResponse<MakerInformation>, SaveMakerDetailRequest>("api/v1/Maintainer/SaveMakerDetail", req, token);
        }

        /// <summary>
        /// MakerInformation and MakerHeaderDetail, on the next method, are separate types from
        /// separate routes keyed by the same maker id.
        /// </summary>
        public async Task<MakerInformation> GetMakerDetail(string makerId, CancellationToken token)
        => await Get<MakerInformation>(token, "api/v1/Maintainer/GetMakerDetail/{0}", makerId);
        public async Task<MakerHeaderDetail> GetMakerHeaderDetail(string makerId, CancellationToken token)
        => await Get<MakerHeaderDetail>(token, "api/v1/Maintainer/GetMakerHeaderDetail/{0}", makerId);

        public async Task<UpdateResponse<bool>> ActivateMaker(string makerId, bool refetchAfterSave, CancellationToken token)
        {
            // Activation and deactivation both build ActivateMakerRequest with the same fields,
            // and only the route differs.
            var request = new ActivateMakerRequest()
            {
                MakerId = makerId,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateMakerRequest>("api/v1/Maintainer/ActivateMaker", request, token);
        }

        public async Task<UpdateResponse<bool>> DeactivateMaker(string makerId, bool refetchAfterSave, CancellationToken token)
        {
            var request = new ActivateMakerRequest()
            {
                MakerId = makerId,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateMakerRequest>("api/v1/Maintainer/DeactivateMaker", request, token);
        }

        public async Task<PagedResponse<List<MappedMakerComponentDetail>>> GetMappedMakerComponentDetail(string makerId, PagedRequest pagedRequest, CancellationToken token)
        {
            // The maker id and paging travel in one envelope. Mapped components are the only maker
            // mapping here that is paged; suppliers, models and designers come back as full lists.
            var request = new SearchMakerComponentPagedRequest()
            {
                MakerId = makerId,
                PagedRequest = pagedRequest
            };
            return await PostAsJSon<PagedResponse<List<MappedMakerComponentDetail>>, SearchMakerComponentPagedRequest>("api/v1/Maintainer/GetMappedMakerComponentDetail", request, token);
        }

        public async Task<List<MakerSupplierDetail>> GetMappedSupplierDetail(string makerId, CancellationToken token)
        => await Get<List<MakerSupplierDetail>>(token, "api/v1/Maintainer/GetMappedSupplierDetail/{0}", makerId);

        /// <summary>
        /// Keyed by supplier id, not maker id, and returns a single count read as an int.
        /// </summary>
        public async Task<int> GetMappedSupplierMakerCount(string supplierId, CancellationToken token)
        => await Get<int>(token, "api/v1/Maintainer/GetMappedSupplierMakerCount/{0}", supplierId);

        public async Task<List<ModelDetailResponse>> GetMappedMakerModelDetail(string makerId, CancellationToken token)
        => await Get<List<ModelDetailResponse>>(token, "api/v1/Maintainer/GetMappedMakerModelDetail/{0}", makerId);

        public async Task<List<DesignerDetailResponse>> GetMappedMakerDesignerDetail(string makerId, CancellationToken token)
        => await Get<List<DesignerDetailResponse>>(token, "api/v1/Maintainer/GetMappedMakerDesignerDetail/{0}", makerId);

        public async Task<List<MakerMaintainerDetail>> GetSupplierMappedMakerDetail(string makerId,string supplierId, CancellationToken token)
        {
            // The maker and supplier ids are posted together in one object. Neither is checked
            // here, so a null id is passed on.
            var request = new MakerMaintainerDetailRequest() { MakerId = makerId,SupplierId= supplierId };
            return await PostAsJSon<List<MakerMaintainerDetail>, MakerMaintainerDetailRequest>("api/v1/Maintainer/GetSupplierMappedMakerDetail", request, token);
        }

        public async Task<List<MakerMaintainerDetail>> GetMappedMakerRelationDetail(string makerId, string relationId, string relationTypeId, CancellationToken token)
        {
            // Three strings go in one envelope: maker id, relation id and relation type id. The
            // reply has the same MakerMaintainerDetail list type as the supplier mapping call.
            var request = new GetMappedMakerRelationDetailRequest() { MakerId = makerId, RelationId = relationId, RelationTypeId = relationTypeId };
            return await PostAsJSon<List<MakerMaintainerDetail>, GetMappedMakerRelationDetailRequest>("api/v1/Maintainer/GetMappedMakerRelationDetail", request, token);
        }

        /// <summary>
        /// Reads the responsible offices from a fixed route with no argument and returns
        /// CompanySearchResponse items.
        /// </summary>
        public async Task<List<CompanySearchResponse>> GetMakerResponsibleOffices(CancellationToken token)
        => await Get<List<CompanySearchResponse>>(token, "api/v1/Maintainer/GetMakerResponsibleOffices");
        #endregion
        #region Insurance Maintainer
        /// <summary>
        /// The preview is keyed by vessel id in the route and returns a list.
        /// </summary>
        public async Task<List<InsuranceMaintainerPreview>> GetInsuranceMaintainerPreview(string vesselId,CancellationToken token)
        => await Get<List<InsuranceMaintainerPreview>>(token, "api/v1/Maintainer/GetInsuranceMaintainerPreview/{0}", vesselId);

        public async Task<UpdateResponse<PurchasingVesselInsurance>> SaveInsuranceMaintainerDetails(PurchasingVesselInsurance request,bool refetchAfterSave, CancellationToken token)
        {
            // The insurance record and the refetch flag are posted together; the reply is typed
            // over PurchasingVesselInsurance, the type that was sent.
            var reqBody = new SavePurchasingVesselInsuranceRequest() {  Request = request,RefetchAfterSave = refetchAfterSave };
            return await PostAsJSon<UpdateResponse<PurchasingVesselInsurance>, SavePurchasingVesselInsuranceRequest>("api/v1/Maintainer/SaveInsuranceMaintainerDetails", reqBody, token);
        }
        public async Task<PurchasingVesselInsurance> GetInsuranceMaintainerDetails(string vesselInsuranceId,CancellationToken token)
        => await Get<PurchasingVesselInsurance>(token, "api/v1/Maintainer/GetInsuranceMaintainerDetails/{0}", vesselInsuranceId);
        /// <summary>
        /// These insurance deletes return a bare bool rather than the UpdateResponse&lt;bool&gt;
        /// wrapper used by most other deletes in this class. The id is the whole posted payload.
        /// </summary>
        public async Task<bool> DeleteInsuranceHullMachinery(string hullMachineryId,CancellationToken token)
            => await PostAsJSon<bool, string>("api/v1/Maintainer/DeleteInsuranceHullMachinery", hullMachineryId, token);
        /// <summary>
        /// Same shape as the hull and machinery delete: a bare id posted to its own route, with a
        /// plain bool returned.
        /// </summary>
        public async Task<bool> DeleteInsurancePIClub(string insurancePIClubId, CancellationToken token)
            => await PostAsJSon<bool, string>("api/v1/Maintainer/DeleteInsurancePIClub", insurancePIClubId, token);

        /// <summary>
        /// This method takes pageRequest before the filter, the reverse of most paged methods here,
        /// so positional callers must pass arguments in this order.
        /// </summary>
        public async Task<PagedResponse<List<VesselInsuranceDetailsResponse>>> GetVesselInsuranceDetailsPaged(PagedRequest pageRequest, VesselInsuranceDetailsRequest request, CancellationToken token)
        {
            var req = new SearchVesselInsuranceDetailsPagedRequest()
            {
                PageRequest = pageRequest,
                Request = request
            };
            return await PostAsJSon<PagedResponse<List<VesselInsuranceDetailsResponse>>, SearchVesselInsuranceDetailsPagedRequest>("api/v1/Maintainer/GetVesselInsuranceDetailsPaged", req, token);
        }
        /// <summary>
        /// Also takes the page request first. The vessel filter and the page request share one
        /// envelope posted to its own route.
        /// </summary>
        public async Task<PagedResponse<List<VesselDetailsResponse>>> GetVesselsForInsurancePaged(PagedRequest pageRequest, VesselDetailsRequest request, CancellationToken token)
        {
            var req = new SearchVesselsForInsurancePagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };
            return await PostAsJSon<PagedResponse<List<VesselDetailsResponse>>, SearchVesselsForInsurancePagedRequest>("api/v1/Maintainer/GetVesselsForInsurancePaged", req, token);
        }
        /// <summary>
        /// Audit entries for one vessel insurance record are read by id and returned as a list of
        /// VesselInsuranceAuditLogDetail.
        /// </summary>
        public async Task<List<VesselInsuranceAuditLogDetail>> GetInsuranceAuditLogsById(string vesInsuranceId,CancellationToken token)
        => await Get<List<VesselInsuranceAuditLogDetail>>(token, "api/v1/Maintainer/GetInsuranceAuditLogsById/{0}", vesInsuranceId);
        #endregion
        #region Country

        /// <summary>
        /// Country details are searched by posting a filter object and come back as a plain list.
        /// </summary>
        public async Task<List<CountryDetailResponse>> GetCountryMaintainerDetail(CountryDetailRequest request, CancellationToken token)
        => await PostAsJSon<List<CountryDetailResponse>, CountryDetailRequest>("api/v1/Maintainer/GetCountryMaintainerDetail", request, token);

        public async Task<UpdateResponse<CountryDetail>> SaveCountryDetail(CountryDetail request, bool refetchAfterSave, CancellationToken token)
        {
            // Country saves use the SaveSaveCountryDetailRequest envelope, with the record in
            // Request and the flag in RefetchAfterSave.
            var req = new SaveSaveCountryDetailRequest()
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };

            return await PostAsJSon<UpdateResponse<CountryDetail>, SaveSaveCountryDetailRequest>("api/v1/Maintainer/SaveCountryDetail", req, token);
        }

        public async Task<CountryDetail> GetCountryDetailById(string countryId, CancellationToken token)
        => await Get<CountryDetail>(token, "api/v1/Maintainer/GetCountryDetailById/{0}", countryId);

        public async Task<UpdateResponse<bool>> ActivateCountry(string countryId, bool refeychAfterSave, CancellationToken token)
        {
            // The parameter refeychAfterSave is copied into RefetchAfterSave. Activation and
            // deactivation build the same ActivateCountryRequest and differ only by route.
            var request = new ActivateCountryRequest()
            {
                CountryId = countryId,
                RefetchAfterSave = refeychAfterSave
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateCountryRequest>("api/v1/Maintainer/ActivateCountry", request, token);
        }

        public async Task<UpdateResponse<bool>> DeactivateCountry(string countryId, bool refeychAfterSave, CancellationToken token)
        {
            // Identical envelope to ActivateCountry; the DeactivateCountry route alone selects
            // deactivation.
            var request = new ActivateCountryRequest()
            {
                CountryId = countryId,
                RefetchAfterSave = refeychAfterSave
            };
            return await PostAsJSon<UpdateResponse<bool>, ActivateCountryRequest>("api/v1/Maintainer/DeactivateCountry", request, token);
        }
        #endregion

        #region InspectionTypeMaintainer
        public async Task<List<InspectionTypeSearchResponse>> SearchInspectionTypeList(InspectionTypeSearchRequest request, CancellationToken token)
        => await PostAsJSon<List<InspectionTypeSearchResponse>, InspectionTypeSearchRequest>("api/v1/Maintainer/SearchInspectionTypeList", request, token);
        /// <summary>
        /// A single inspection type is read by vrpId in the route, while the list above is searched
        /// by posting a request.
        /// </summary>
        public async Task<InspectionTypeMaintainerDetail> GetInspectionTypeMaintainerDetailsById(string vrpId, CancellationToken token)
        => await Get<InspectionTypeMaintainerDetail>(token, "api/v1/Maintainer/GetInspectionTypeMaintainerDetailsById/{0}", vrpId);
        public async Task<UpdateResponse<InspectionTypeMaintainerDetail>> SaveInspectionTypeMaintainer(InspectionTypeMaintainerDetail inspection, bool refetchAfterSave, CancellationToken token)
        {
            // Here the record sits in the Inspection property of the save envelope, not in Request
            // as in most other save envelopes.
            var request = new SaveInspectionTypeMaintainerDetailRequest()
            {
                Inspection = inspection,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<InspectionTypeMaintainerDetail>, SaveInspectionTypeMaintainerDetailRequest>("api/v1/Maintainer/SaveInspectionTypeMaintainer", request, token);
        }
        /// <summary>
        /// Posts a search-result row, InspectionTypeSearchResponse, as the payload rather than an
        /// id or a dedicated request type, so every field that row carries is sent.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateMaintainerTypeActivation(InspectionTypeSearchResponse inspection, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, InspectionTypeSearchResponse>("api/v1/Maintainer/UpdateMaintainerTypeActivation", inspection, token);
        /// <summary>
        /// The vessel-type mappings and the mapped questions of an inspection type come from two
        /// routes keyed by the same inspection type id.
        /// </summary>
        public async Task<List<InspectionTypeVesselTypeMapping>> GetInspectionTypeMappedVesselTypeList(string inspectionTypeId, CancellationToken token)
        => await Get<List<InspectionTypeVesselTypeMapping>>(token, "api/v1/Maintainer/GetInspectionTypeMappedVesselTypeList/{0}", inspectionTypeId);
        public async Task<List<InspectionTypeMappedQuestionResponse>> GetInspectionTypeMappedQuestions(string inspectionTypeId, CancellationToken token)
        => await Get<List<InspectionTypeMappedQuestionResponse>>(token, "api/v1/Maintainer/GetInspectionTypeMappedQuestions/{0}", inspectionTypeId);

        /// <summary>
        /// The page request alone is the payload and there is no filter argument, so this client
        /// can ask only for a page, not narrow it by criteria.
        /// </summary>
        public async Task<PagedResponse<List<EnvironmentAdditionalAttributeResponse>>> GetEnvironmentAdditionalAttributeResponsePaged(PagedRequest pageRequest, CancellationToken token)
        => await PostAsJSon<PagedResponse<List<EnvironmentAdditionalAttributeResponse>>, PagedRequest>("api/v1/Maintainer/GetEnvironmentAdditionalAttributeResponsePaged", pageRequest, token);
        public async Task<List<EnvironmentAdditionalDetailEventMappingResponse>> GetEnvManAdditionalDetailsSearch(EnvironmentAdditionalDetailEventMappingRequest request, CancellationToken token)
        => await PostAsJSon<List<EnvironmentAdditionalDetailEventMappingResponse>, EnvironmentAdditionalDetailEventMappingRequest>("api/v1/Maintainer/GetEnvManAdditionalDetailsSearch", request, token);
        public async Task<UpdateResponse<List<EnvironmentAdditionalDetailEventMappingResponse>>> SaveEnvironmentAdditionalDetailEventMapping(List<EnvironmentAdditionalDetailEventMappingResponse> request, bool refetchAfterSave, CancellationToken token)
        {
            // The mapping list is wrapped in an envelope with the refetch flag, unlike
            // SavePortAlertAcknowledgementLog, which posts its list bare.
            var req = new SaveEnvironmentAdditionalDetailEventMappingRequest()
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };

            return await PostAsJSon<UpdateResponse<List<EnvironmentAdditionalDetailEventMappingResponse>>, SaveEnvironmentAdditionalDetailEventMappingRequest>("api/v1/Maintainer/SaveEnvironmentAdditionalDetailEventMapping", req, token);
        }

        public async Task<UpdateResponse<EnvironmentAdditionalDetailsLibraryResponse>> SaveEnvironmentAdditionalDetailLibraryResponse(EnvironmentAdditionalDetailsLibraryResponse request, bool refetchAfterSave, CancellationToken token)
        {
            // The library record and the refetch flag go into
            // SaveEnvironmentAdditionalDetailLibraryRequest; the reply is typed over the record
            // type that was sent.
            var req = new SaveEnvironmentAdditionalDetailLibraryRequest()
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };

            return await PostAsJSon<UpdateResponse<EnvironmentAdditionalDetailsLibraryResponse>, SaveEnvironmentAdditionalDetailLibraryRequest>("api/v1/Maintainer/SaveEnvironmentAdditionalDetailLibraryResponse", req, token);
        }

        public async Task<EnvironmentAdditionalDetailsLibraryResponse> GetEnvironmentAdditionalDetailLibraryResponse(string eadId, CancellationToken token)
        => await Get<EnvironmentAdditionalDetailsLibraryResponse>(token, "api/v1/Maintainer/GetEnvironmentAdditionalDetailLibraryResponse/{0}", eadId);

        /// <summary>
        /// Keyed by eadId, the same identifier GetEnvironmentAdditionalDetailLibraryResponse uses,
        /// but this route returns discharge events rather than the library record.
        /// </summary>
        public async Task<List<EnvironmentLogbookDischargeEvent>> GetEnvironmentAdditionalDetailEventMapping(string eadId, CancellationToken token)
        => await Get<List<EnvironmentLogbookDischargeEvent>>(token, "api/v1/Maintainer/GetEnvironmentAdditionalDetailEventMapping/{0}", eadId);

        /// <summary>
        /// The method name spells Anwer while the route spells Answer, so a search for the method
        /// name will not find the route text.
        /// </summary>
        public async Task<List<EnvironmentAnswerTypeResponse>> GetEnvManAnwerTypeResponseList(CancellationToken token)
        => await Get<List<EnvironmentAnswerTypeResponse>>(token, "api/v1/Maintainer/GetEnvManAnswerTypeResponseList");

        /// <summary>
        /// Deactivation posts the whole library record, not just its id, and gets back
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeactivateAdditionalDetailsResponse(EnvironmentAdditionalDetailsLibraryResponse request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, EnvironmentAdditionalDetailsLibraryResponse>("api/v1/Maintainer/DeactivateAdditionalDetailsResponse", request, token);

        /// <summary>
        /// Keyed by ealId in the route and returns library records.
        /// </summary>
        public async Task<List<EnvironmentAdditionalDetailsLibraryResponse>> GetMappedAdditionalDetailsAnswerTypeList(string ealId, CancellationToken token)
        => await Get<List<EnvironmentAdditionalDetailsLibraryResponse>>(token, "api/v1/Maintainer/GetMappedAdditionalDetailsAnswerTypeList/{0}", ealId);
        #endregion
        #region Marine Document Maintainer
        /// <summary>
        /// Two fixed routes, this one and the next, return the same
        /// MarineDocumentMaintainerResponse list type; which list a caller gets depends only on the
        /// route called.
        /// </summary>
        public async Task<List<MarineDocumentMaintainerResponse>> GetMarineDocumentMaintainerData(CancellationToken token)
        => await Get<List<MarineDocumentMaintainerResponse>>(token, "api/v1/Maintainer/GetMarineDocumentMaintainerData");

        public async Task<List<MarineDocumentMaintainerResponse>> GetMarineGuidanceDocumentMaintainerList(CancellationToken token)
        => await Get<List<MarineDocumentMaintainerResponse>>(token, "api/v1/Maintainer/GetMarineGuidanceDocumentMaintainerList");

        /// <summary>
        /// A category is read by id and returns a single MarineDocumentMaintainerResponse, the same
        /// type as the list items.
        /// </summary>
        public async Task<MarineDocumentMaintainerResponse> GetMarineDocumentCategoryDataById(string categoryId, CancellationToken token)
        => await Get<MarineDocumentMaintainerResponse>(token, "api/v1/Maintainer/GetMarineDocumentCategoryDataById/{0}", categoryId);

        /// <summary>
        /// Guidelines are read from a fixed route with no id, and the save below posts the record
        /// bare with no refetch flag.
        /// </summary>
        public async Task<MarineDocumentMaintainerResponse> GetCrewMeetingGuidelines(CancellationToken token)
        => await Get<MarineDocumentMaintainerResponse>(token, "api/v1/Maintainer/GetCrewMeetingGuidelines");

        public async Task<UpdateResponse<MarineDocumentMaintainerResponse>> SaveCrewMeetingGuidelines(MarineDocumentMaintainerResponse request , CancellationToken token)
        => await PostAsJSon<UpdateResponse<MarineDocumentMaintainerResponse>, MarineDocumentMaintainerResponse>("api/v1/Maintainer/SaveCrewMeetingGuidelines", request, token);

        /// <summary>
        /// Linked guidance documents are keyed by file id in the route.
        /// </summary>
        public async Task<List<DocManLinkedGuidanceDocDetailResponse>> GetDocManLinkedGuidanceDocsDetail(string fileId, CancellationToken token)
        => await Get<List<DocManLinkedGuidanceDocDetailResponse>>(token, "api/v1/Maintainer/GetDocManLinkedGuidanceDocsDetail/{0}", fileId);
        #endregion
        #region WorkFlowMaintainer
        public async Task<List<WorkFlowAttributeByLookupResponse>> GetWorkflowAttributeByLookupCode(List<WorkFlowMaintainerAttributeEnum> lookupCodes, CancellationToken token)
        {
            // The enum codes are wrapped in an envelope and posted to the v2 route. An empty code
            // list is still posted.
            var request = new WorkflowAttributeByLookupCodeRequest { LookupCodes = lookupCodes };
            return await PostAsJSon<List<WorkFlowAttributeByLookupResponse>, WorkflowAttributeByLookupCodeRequest>("api/v2/Maintainer/GetWorkflowAttributeByLookupCode", request, token);
        }

        /// <summary>
        /// The role filter object is posted as it is, and the roles come back as a plain list.
        /// </summary>
        public async Task<List<WorkFlowMaintainerRoleResponse>> GetRolesForWorkflowMaintainer(WorkFlowMaintainerRoleRequest request, CancellationToken token)
        => await PostAsJSon<List<WorkFlowMaintainerRoleResponse>, WorkFlowMaintainerRoleRequest>("api/v1/Maintainer/GetRolesForWorkflowMaintainer", request, token);

        public async Task<PagedResponse<List<WorkFlowMaintainerListResponse>>> GetWorkflowList(WorkFlowMaintainerListRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // The envelope is named request1 because request is already the filter parameter. The
            // filter goes in Request and paging in PageRequest.
            var request1 = new SearchWorkflowPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };
            return await PostAsJSon<PagedResponse<List<WorkFlowMaintainerListResponse>>, SearchWorkflowPagedRequest>("api/v1/Maintainer/GetWorkflowList", request1, token);
        }

        /// <summary>
        /// Steps, full details, role lists and details without steps are all read by posting the
        /// same WorkFlowRequest type, each to its own route, so one request object can be reused
        /// across these calls.
        /// </summary>
        public async Task<List<WorkFlowStepDetail>> GetWorkFlowStepsByModuleId(WorkFlowRequest request, CancellationToken token)
        => await PostAsJSon<List<WorkFlowStepDetail>, WorkFlowRequest>("api/v1/Maintainer/GetWorkFlowStepsByModuleId", request, token);

        public async Task<WorkFlowDetails> GetWorkFlowDetailsByWorkFlowId(WorkFlowRequest request, CancellationToken token)
        => await PostAsJSon<WorkFlowDetails, WorkFlowRequest>("api/v1/Maintainer/GetWorkFlowDetailsByWorkFlowId", request, token);

        public async Task<List<WorkFlowMaintainerResponse>> GetWorkFlowListForRole(WorkFlowRequest request, CancellationToken token)
        => await PostAsJSon<List<WorkFlowMaintainerResponse>, WorkFlowRequest>("api/v1/Maintainer/GetWorkFlowListForRole", request, token);

        public async Task<UpdateResponse<WorkFlowDetails>> SaveWorkFlowDetails(WorkFlowDetails dto, bool refetchAfterSave, CancellationToken token)
        {
            // The workflow and the refetch flag are posted together; the reply is typed over
            // WorkFlowDetails, the type that was sent.
            var request = new SaveWorkFlowDetailsRequest()
            {
                WorkFlowDetails = dto,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<WorkFlowDetails>, SaveWorkFlowDetailsRequest>("api/v1/Maintainer/SaveWorkFlowDetails", request, token);
        }

        /// <summary>
        /// Returns the same WorkFlowDetails type as GetWorkFlowDetailsByWorkFlowId. Which parts are
        /// filled is decided by the route, not by this method.
        /// </summary>
        public async Task<WorkFlowDetails> GetWorkFlowDetailsWithOutStepsByWorkFlowId(WorkFlowRequest request, CancellationToken token)
        => await PostAsJSon<WorkFlowDetails, WorkFlowRequest>("api/v1/Maintainer/GetWorkFlowDetailsWithOutStepsByWorkFlowId", request, token);
        #endregion
        #region AppraisalMaintainerDetails
        public async Task<UpdateResponse<AppraisalAnswerListLibrary>> SaveAppraisalAnswerListLibrary(AppraisalAnswerListLibrary request, bool refetchAfterSave, CancellationToken token)
        {
            // The answer list record and the flag are wrapped in
            // SaveAppraisalAnswerListLibraryRequest, named request1 because request is the record
            // parameter.
            var request1 = new SaveAppraisalAnswerListLibraryRequest()
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<AppraisalAnswerListLibrary>, SaveAppraisalAnswerListLibraryRequest>("api/v1/Maintainer/SaveAppraisalAnswerListLibrary", request1, token);
        }

        /// <summary>
        /// Editing reads one answer by id through Get, while the detail list on the next method is
        /// searched by posting an AppraisalAnswerListLibraryRequest.
        /// </summary>
        public async Task<AppraisalAnswerListLibrary> GetAppraisalAnswerListLibraryForEdit(string answerId, CancellationToken token)
        => await Get<AppraisalAnswerListLibrary>(token, "api/v1/Maintainer/GetAppraisalAnswerListLibraryForEdit/{0}", answerId);
        public async Task<List<AppraisalAnswerListLibrary>> GetAppraisalAnswerListLibraryDetail(AppraisalAnswerListLibraryRequest request, CancellationToken token)
        => await PostAsJSon<List<AppraisalAnswerListLibrary>, AppraisalAnswerListLibraryRequest>("api/v1/Maintainer/GetAppraisalAnswerListLibraryDetail", request, token);

        /// <summary>
        /// Questions mapped to one answer are read by the answer id in the route.
        /// </summary>
        public async Task<List<AppraisalQuestionLibrary>> GetMappedQuestionToAnswerDetail(string answerId, CancellationToken token)
        => await Get<List<AppraisalQuestionLibrary>>(token, "api/v1/Maintainer/GetMappedQuestionToAnswerDetail/{0}", answerId);

        public async Task<UpdateResponse<AppraisalQuestionLibrary>> SaveAppraisalQuestionLibrary(AppraisalQuestionLibrary request, bool refetchAfterSave, CancellationToken token)
        {
            // Question saves use their own envelope, with the record in Request and the refetch
            // flag beside it.
            var request1 = new SaveAppraisalQuestionLibraryRequest()
            {
                RefetchAfterSave = refetchAfterSave,
                Request = request
            };
            return await PostAsJSon<UpdateResponse<AppraisalQuestionLibrary>, SaveAppraisalQuestionLibraryRequest>("api/v1/Maintainer/SaveAppraisalQuestionLibrary", request1, token);
        }

        public async Task<AppraisalQuestionLibrary> GetAppraisalQuestionLibraryForEdit(string questionId, CancellationToken token)
        => await Get<AppraisalQuestionLibrary>(token, "api/v1/Maintainer/GetAppraisalQuestionLibraryForEdit/{0}", questionId);

        public async Task<List<AppraisalQuestionLibrary>> GetAppraisalQuestionLibraryDetail(AppraisalQuestionLibraryRequest request, CancellationToken token)
        => await PostAsJSon<List<AppraisalQuestionLibrary>, AppraisalQuestionLibraryRequest>("api/v1/Maintainer/GetAppraisalQuestionLibraryDetail", request, token);

        /// <summary>
        /// Returns Lookup items from a fixed route with no filter.
        /// </summary>
        public async Task<List<Lookup>> GetAnswerLibrary(CancellationToken token)
        => await Get<List<Lookup>>(token, "api/v1/Maintainer/GetAnswerLibrary");

        /// <summary>
        /// The parameter is named answerId and fills the {0} segment of the GetAnswerTypeByQalId
        /// route as given.
        /// </summary>
        public async Task<List<AppraisalAnswerListLibrary>> GetAnswerTypeByQalId(string answerId, CancellationToken token)
        => await Get<List<AppraisalAnswerListLibrary>>(token, "api/v1/Maintainer/GetAnswerTypeByQalId/{0}", answerId);
        /// <summary>
        /// Appraisal question and answer deletes each post the bare id as the payload and get back
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteAppraisalQuestionDetail(string questionId, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, string>("api/v1/Maintainer/DeleteAppraisalQuestionDetail", questionId, token);
        public async Task<UpdateResponse<bool>> DeleteAppraisalAnswerDetail(string answerId, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, string>("api/v1/Maintainer/DeleteAppraisalAnswerDetail", answerId, token);
        /// <summary>
        /// Reuses the AppraisalQuestionLibraryRequest filter type from
        /// GetAppraisalQuestionLibraryDetail but returns a different element type.
        /// </summary>
        public async Task<List<QuestionLibraryToMapAppraisalForm>> GetQuestionLibraryToMapAppraisalForm(AppraisalQuestionLibraryRequest request, CancellationToken token)
        => await PostAsJSon<List<QuestionLibraryToMapAppraisalForm>, AppraisalQuestionLibraryRequest>("api/v1/Maintainer/GetQuestionLibraryToMapAppraisalForm", request, token);
        #endregion
        #region Navigation

        /// <summary>
        /// Reads the top-level vessel module tree as UserMenuItem entries from a fixed route.
        /// </summary>
        public async Task<List<UserMenuItem>> GetTopLevelVesselModuleNodeTree(CancellationToken token)
        => await Get<List<UserMenuItem>>(token, "api/v1/Maintainer/GetTopLevelVesselModuleNodeTree");

        #endregion
        #region Eform Maintainer

        public async Task<List<EFormMaintainerAttributeDetailResponse>> GetEFormAttributeDetailsList(List<EFormAttributeEnum> lookupCodes, CancellationToken token)
        {
            // The enum codes are wrapped and posted to the v2 route; nothing checks whether the
            // list is empty.
            var request = new EFormAttributeDetailsListRequest
            {
                LookupCodes = lookupCodes
            };

            return await PostAsJSon<List<EFormMaintainerAttributeDetailResponse>, EFormAttributeDetailsListRequest>("api/v2/Maintainer/GetEFormAttributeDetailsList", request, token);
        }

        /// <summary>
        /// The template list is posted bare, and the reply is only UpdateResponse&lt;bool&gt;, so
        /// no mapping records come back from this call.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveEformTemplateVesselMappingDetails(List<EformTemplate> eformTemplates, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, List<EformTemplate>>("api/v1/Maintainer/SaveEformTemplateVesselMappingDetails", eformTemplates, token);

        public async Task<PagedResponse<List<EFormTemplateVesselMapping>>> GetEformVesselMappingDetails(string EformTemplateId, bool FetchOnlySelected, PagedRequest pagedRequest, CancellationToken token)
        {
            // The template id, FetchOnlySelected and paging go into one envelope.
            // FetchOnlySelected is passed through as given, and this method does not filter the
            // results itself.
            var request = new SearchEformVesselMappingPagedRequest
            {
                EformTemplateId = EformTemplateId,
                FetchOnlySelected = FetchOnlySelected,
                PagedRequest = pagedRequest
            };
            return await PostAsJSon<PagedResponse<List<EFormTemplateVesselMapping>>, SearchEformVesselMappingPagedRequest>("api/v1/Maintainer/GetEformVesselMappingDetails", request, token);
        }
        #endregion
        #region Primary Charter Details
        public async Task<PagedResponse<List<TechnicalVesselListDetail>>> GetTechnicalVesselListPaged(string searchText, string accountcompanyId, bool isQuickSearch, PagedRequest pageRequest, CancellationToken token)
        {
            // Four values go into one envelope. The property AccountcompanyId, with a lower-case
            // c, is filled from the parameter of the same spelling.
            var request = new SearchTechnicalVesselListPagedRequest { AccountcompanyId = accountcompanyId, SearchText = searchText, IsQuickSearch = isQuickSearch, PageRequest = pageRequest };
            return await PostAsJSon<PagedResponse<List<TechnicalVesselListDetail>>, SearchTechnicalVesselListPagedRequest>("api/v1/Maintainer/GetTechnicalVesselListPaged", request, token);
        }

        public async Task<PagedResponse<List<PrimaryCharterDetailsListResponse>>> GetPrimaryCharterDetailsListPaged(PrimaryCharterDetailsListRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // Named request1 because request is the filter parameter; the filter goes in Request
            // and paging in PageRequest.
            var request1 = new SearchPrimaryCharterPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };
            return await PostAsJSon<PagedResponse<List<PrimaryCharterDetailsListResponse>>, SearchPrimaryCharterPagedRequest>("api/v1/Maintainer/GetPrimaryCharterDetailsListPaged", request1, token);
        }

        /// <summary>
        /// A single charter detail is read by posting PrimaryCharterDetailsListRequest, the same
        /// type the paged list wraps. The delete below also posts this type.
        /// </summary>
        public async Task<PrimaryCharterDetailsListResponse> GetPrimaryCharterDetails(PrimaryCharterDetailsListRequest request, CancellationToken token)
        => await PostAsJSon<PrimaryCharterDetailsListResponse, PrimaryCharterDetailsListRequest>("api/v1/Maintainer/GetPrimaryCharterDetails", request, token);

        /// <summary>
        /// The response record type itself is posted as the payload, with no refetch flag.
        /// </summary>
        public async Task<UpdateResponse<PrimaryCharterDetailsListResponse>> SavePrimaryCharterDetails(PrimaryCharterDetailsListResponse request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<PrimaryCharterDetailsListResponse>, PrimaryCharterDetailsListResponse>("api/v1/Maintainer/SavePrimaryCharterDetails", request, token);

        /// <summary>
        /// The delete posts the request object, not a bare id, and returns
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeletePrimaryCharterDetails(PrimaryCharterDetailsListRequest request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, PrimaryCharterDetailsListRequest>("api/v1/Maintainer/DeletePrimaryCharterDetails", request, token);
        #endregion

        #region Checklist
        /// <summary>
        /// The checklist list is searched by posting a request, while a single entry is read by
        /// qudId in the route through GetCOWChecklistMaintainerDetailById.
        /// </summary>
        public async Task<List<COWChecklistMaintainerResponse>> GetCOWChecklistMaintainerList(COWChecklistMaintainerRequest request, CancellationToken token)
        => await PostAsJSon<List<COWChecklistMaintainerResponse>, COWChecklistMaintainerRequest>("api/v1/Maintainer/GetCOWChecklistMaintainerList", request, token);

        public async Task<UpdateResponse<COWChecklistMaintainerResponse>> SaveCOWChecklistMaintainerDetail(COWChecklistMaintainerResponse request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<COWChecklistMaintainerResponse>, COWChecklistMaintainerResponse>("api/v1/Maintainer/SaveCOWChecklistMaintainerDetail", request, token);

        public async Task<COWChecklistMaintainerResponse> GetCOWChecklistMaintainerDetailById(string qudId, CancellationToken token)
        => await Get<COWChecklistMaintainerResponse>(token, "api/v1/Maintainer/GetCOWChecklistMaintainerDetailById/{0}", qudId);

        /// <summary>
        /// Activation state is carried by a dedicated request type posted as it is.
        /// </summary>
        public async Task<UpdateResponse<bool>> ActivateDeactivateChecklistQuestion(ActivateDeactivateChecklistQuestionRequest request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, ActivateDeactivateChecklistQuestionRequest>("api/v1/Maintainer/ActivateDeactivateChecklistQuestion", request, token);

        /// <summary>
        /// Reads a single int from a fixed route. Each call asks the service anew, and this method
        /// neither stores nor increments the value.
        /// </summary>
        public async Task<int> GetNewChecklistReferenceNumber(CancellationToken token)
        => await Get<int>(token, "api/v1/Maintainer/GetNewChecklistReferenceNumber");
        #endregion

        #region Permit Authority
        /// <summary>
        /// The list of authority requests is posted bare, with no envelope or refetch flag.
        /// </summary>
        public async Task<UpdateResponse<bool>> SavePermitAuthority(List<SavePermitAuthorityRequest> request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, List<SavePermitAuthorityRequest>>("api/v1/Maintainer/SavePermitAuthority", request, token);
        #endregion

        #region Ap Permit
        public async Task<List<EPermitMaintainerDetail>> GetEPermitMaintainerList(CancellationToken token)
        => await Get<List<EPermitMaintainerDetail>>(token, "api/v1/Maintainer/GetEPermitMaintainerList");

        /// <summary>
        /// Maintainer records and version records are saved through separate routes, each posting
        /// its record type bare.
        /// </summary>
        public async Task<UpdateResponse<EPermitMaintainerDetail>> SaveEPermitMaintainerDetail(EPermitMaintainerDetail request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<EPermitMaintainerDetail>, EPermitMaintainerDetail>("api/v1/Maintainer/SaveEPermitMaintainerDetail", request, token);

        public async Task<EPermitMaintainerDetail> GetEPermitMaintainerDetailById(string epmId, CancellationToken token)
        => await Get<EPermitMaintainerDetail>(token, "api/v1/Maintainer/GetEPermitMaintainerDetailById/{0}", epmId);

        public async Task<UpdateResponse<EPermitVersionDetail>> SaveEPermitVersionDetail(EPermitVersionDetail request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<EPermitVersionDetail>, EPermitVersionDetail>("api/v1/Maintainer/SaveEPermitVersionDetail", request, token);

        /// <summary>
        /// Version detail and version history are read by the same epmId on separate routes;
        /// history returns a list.
        /// </summary>
        public async Task<EPermitVersionDetail> GetEPermitVersionDetailById(string epmId, CancellationToken token)
        => await Get<EPermitVersionDetail>(token, "api/v1/Maintainer/GetEPermitVersionDetailById/{0}", epmId);

        public async Task<List<EPermitVersionHistoryDetail>> GetEPermitVersionHistoryDetailById(string epmId, CancellationToken token)
        => await Get<List<EPermitVersionHistoryDetail>>(token, "api/v1/Maintainer/GetEPermitVersionHistoryDetailById/{0}", epmId);

        /// <summary>
        /// Returns EPermitMaintainerDetail, as GetEPermitMaintainerDetailById does, but from the
        /// attribute-details route.
        /// </summary>
        public async Task<EPermitMaintainerDetail> GetEPermitMaintainerAttributeDetails(string epmId, CancellationToken token)
        => await Get<EPermitMaintainerDetail>(token, "api/v1/Maintainer/GetEPermitMaintainerAttributeDetails/{0}", epmId);
        #endregion

        #region Office Stakeholder Setup
        public async Task<PagedResponse<List<OfficeStakeholdersSetupResponse>>> GetOfficeStakeholdersSetupList(bool? isAssigned, PagedRequest pageRequest, CancellationToken token)
        {
            // isAssigned is nullable and copied as it is, so null is passed on rather than being
            // turned into true or false here.
            var request = new OfficeStakeholdersSetupRequest
            {
                IsAssigned = isAssigned,
                PageRequest = pageRequest
            };
            return await PostAsJSon<PagedResponse<List<OfficeStakeholdersSetupResponse>>, OfficeStakeholdersSetupRequest>("api/v1/Maintainer/GetOfficeStakeholdersSetupList", request, token);
        }

        public async Task<OfficeStakeholdersSetupResponse> GetOfficeKeyUsers(string cmpId, CancellationToken token)
        => await Get<OfficeStakeholdersSetupResponse>(token, "api/v1/Maintainer/GetOfficeKeyUsers/{0}", cmpId);

        /// <summary>
        /// Key users are read by company id, and this save posts the same
        /// OfficeStakeholdersSetupResponse type back with no refetch flag.
        /// </summary>
        public async Task<UpdateResponse<OfficeStakeholdersSetupResponse>> SaveOfficeKeyUsers(OfficeStakeholdersSetupResponse request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<OfficeStakeholdersSetupResponse>, OfficeStakeholdersSetupResponse>("api/v1/Maintainer/SaveOfficeKeyUsers", request, token);

        /// <summary>
        /// The audit entries for one company's key users are keyed by cmpId in the route.
        /// </summary>
        public async Task<List<OfficeKeyStakeholderAuditLog>> GetOfficeKeyUsersAuditLogsByCmpId(string cmpId, CancellationToken token)
        => await Get<List<OfficeKeyStakeholderAuditLog>>(token, "api/v1/Maintainer/GetOfficeKeyUsersAuditLogsByCmpId/{0}", cmpId);
        #endregion

        #region Yard-Port Mapping
        /// <summary>
        /// The port mapping filter is posted as it is, and the mapped companies come back as a
        /// plain list.
        /// </summary>
        public async Task<List<CompanyPortMapResponse>> GetMappedCompanyDetailByport(CompanyPortMapRequest request, CancellationToken token)
        => await PostAsJSon<List<CompanyPortMapResponse>, CompanyPortMapRequest>("api/v1/Maintainer/GetMappedCompanyDetailByport", request, token);
        #endregion

        #region Yard-Port Mapping
        /// <summary>
        /// Yard details are read by YrdId in the route and saved on the next method by posting the
        /// YardDetail bare.
        /// </summary>
        public async Task<YardDetail> GetYardDetail(string YrdId, CancellationToken token)
        => await Get<YardDetail>(token, "api/v1/Maintainer/GetYardDetail/{0}", YrdId);

        public async Task<UpdateResponse<YardDetail>> SaveYardDetail(YardDetail request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<YardDetail>, YardDetail>("api/v1/Maintainer/SaveYardDetail", request, token);
        #endregion

        #region UnitOfMeasure
        /// <summary>
        /// Units of measure are searched by posting a request object and returned as a plain list.
        /// </summary>
        public async Task<List<UnitOfMeasureResponse>> GetUnitOfMeasure(UnitOfMeasureRequest request, CancellationToken token)
        => await PostAsJSon<List<UnitOfMeasureResponse>, UnitOfMeasureRequest>("api/v1/Maintainer/GetUnitOfMeasure", request, token);
        #endregion

        #region ShipyardCompanies
        /// <summary>
        /// Returns a paged response, yet there is no PagedRequest argument; only the
        /// ShipyardCompanyDetailRequest is posted.
        /// </summary>
        public async Task<PagedResponse<List<ShipyardCompanyDetailResponse>>> GetShipyardCompanies(ShipyardCompanyDetailRequest request, CancellationToken token)
        => await PostAsJSon<PagedResponse<List<ShipyardCompanyDetailResponse>>, ShipyardCompanyDetailRequest>("api/v1/Maintainer/GetShipyardCompanies", request, token);
        #endregion
        #region Alert Overview

        public async Task<PagedResponse<List<AlertMaintainerResponse>>> GetAlertList(AlertMaintainerListRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // The alert filter goes in Request and paging in PageRequest, in an envelope named
            // request1 because request is the filter.
            var request1 = new AlertMaintainerListPagedRequest()
            {
                Request = request,
                PageRequest = pageRequest
            };
            return await PostAsJSon<PagedResponse<List<AlertMaintainerResponse>>, AlertMaintainerListPagedRequest>("api/v1/Maintainer/GetAlertList", request1, token);
        }

        /// <summary>
        /// A single alert is read by aldId in the route, and SaveAlertDetails posts that same
        /// AlertMaintainerResponse type back.
        /// </summary>
        public async Task<AlertMaintainerResponse> GetAlertDetails(string aldId, CancellationToken token)
        => await Get<AlertMaintainerResponse>(token, "api/v1/Maintainer/GetAlertDetails/{0}", aldId);

        public async Task<UpdateResponse<AlertMaintainerResponse>> SaveAlertDetails(AlertMaintainerResponse request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<AlertMaintainerResponse>, AlertMaintainerResponse>("api/v1/Maintainer/SaveAlertDetails", request, token);

        /// <summary>
        /// Unlike ports and designers, alert activation posts a dedicated request object instead of
        /// building an envelope from separate arguments.
        /// </summary>
        public async Task<UpdateResponse<bool>> ActivateDeActivateAlert(ActivateDeActivateAlertRequest request, CancellationToken token)
        => await PostAsJSon<UpdateResponse<bool>, ActivateDeActivateAlertRequest>("api/v1/Maintainer/ActivateDeActivateAlert", request, token);

        /// <summary>
        /// Linked alerts are keyed by file id in the route, in the same way as
        /// GetDocManLinkedGuidanceDocsDetail.
        /// </summary>
        public async Task<List<DocManLinkedAlertDetailReponse>> GetDocManLinkedAlertDetail(string fileId, CancellationToken token)
        => await Get<List<DocManLinkedAlertDetailReponse>>(token, "api/v1/Maintainer/GetDocManLinkedAlertDetail/{0}", fileId);

        #endregion
    }
}
