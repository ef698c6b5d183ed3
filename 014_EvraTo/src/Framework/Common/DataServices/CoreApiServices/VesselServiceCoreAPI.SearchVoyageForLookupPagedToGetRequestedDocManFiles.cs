/*
 * Forwards vessel, fleet, risk assessment, inspection, e-form and document-management operations
 * to a remote web API, with one endpoint per method. Every method awaits a single call and returns
 * its result unchanged. That call is either PostAsJSon, given a URL, a request object and the
 * token, or Get, given the token first and then the URL. Each URL is the PostURL base (PostURLV2
 * in one case) plus an endpoint name. Parameters are added as a query string, as a formatted path
 * segment, or as a template value handed to Get. The methods share no state beyond those bases and
 * need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.Security;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model.VesselSharedService;
using VesselAttributeDetail = EvraTo.Contracts.Custom.Maintainer.VesselAttributeDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Wraps the voyage search criteria in CorePagedRequest and posts the wrapper. The first
        /// PostAsJSon type argument is the response type and the second is the request type, an
        /// order every POST in this class follows.
        /// </summary>
        public async Task<PagedResponse<List<VoyageSearchResponse>>> SearchVoyageForLookupPaged(CorePagedRequest<VoyageSearchRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VoyageSearchResponse>>, CorePagedRequest<VoyageSearchRequest>>(PostURL + "SearchVoyageForLookupPaged", pageRequest, token);
        }

        #region VesselManagement
        /// <summary>
        /// A parameterless GET, so the whole URL is PostURL plus the endpoint name. The token goes
        /// to Get ahead of the URL, as in every Get call here.
        /// </summary>
        public async Task<VesselManagementContractDetailsResponse> SetupVesselManagementDetailContract(CancellationToken token)
        {
            return await Get<VesselManagementContractDetailsResponse>(token, PostURL + "SetupVesselManagementDetailContract");
        }

        public async Task<UpdateResponse<bool>> UpdateCertificateActiveStatus(UpdateCertificateActiveStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, UpdateCertificateActiveStatusRequest>(PostURL + "UpdateCertificateActiveStatus", request, token);
        }

        /// <summary>
        /// refetchAfterSave travels in the query string, not with the certificates. string.Format
        /// renders a bool through its ToString, so true yields a URL ending in
        /// UpdateIncompleteCertificates?refetchAfterSave=True, with a capital T. Nothing here
        /// checks the list, so an empty or null list is passed on to PostAsJSon as is.
        /// </summary>
        public async Task<UpdateResponse<List<CertificatePreview>>> UpdateIncompleteCertificates(List<CertificatePreview> certificates, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CertificatePreview>>, List<CertificatePreview>>(string.Format(PostURL + "UpdateIncompleteCertificates?refetchAfterSave={0}", refetchAfterSave), certificates, token);
        }

        /// <summary>
        /// Same query-string shape as UpdateIncompleteCertificates. None of the using directives
        /// above imports the PlannedMaintenance namespace, so its request types are written with
        /// the full namespace in this method and the two below.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateWorkOrderStatus(EvraTo.Contracts.Custom.PlannedMaintenance.WorkOrderStatusUpdateRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, EvraTo.Contracts.Custom.PlannedMaintenance.WorkOrderStatusUpdateRequest>(string.Format(PostURL + "UpdateWorkOrderStatus?refetchAfterSave={0}", refetchAfterSave), request, token);
        }
        /// <summary>
        /// The answer comes back as a bare bool, with no UpdateResponse wrapper around it.
        /// ValidateRescheduleWorkOrder below has the same shape with its own request type.
        /// </summary>
        public async Task<bool> ValidatePlannedForWorkOrder(EvraTo.Contracts.Custom.PlannedMaintenance.ValidatePlannedForRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EvraTo.Contracts.Custom.PlannedMaintenance.ValidatePlannedForRequest>(PostURL + "ValidatePlannedForWorkOrder", request, token);
        }

        public async Task<bool> ValidateRescheduleWorkOrder(EvraTo.Contracts.Custom.PlannedMaintenance.ValidateRescheduleWorkOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EvraTo.Contracts.Custom.PlannedMaintenance.ValidateRescheduleWorkOrderRequest>(PostURL + "ValidateRescheduleWorkOrder", request, token);
        }
        #endregion

        #region Vessel main screen

        public async Task<List<Lookup>> VesselMEMaker(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "VesselMEMaker");
        }

        public async Task<List<Lookup>> VesselMEPowerUnit(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "VesselMEPowerUnit");
        }

        /// <summary>
        /// Unlike the GETs that call string.Format first, this one passes the template with its {0}
        /// placeholder and engineMakerId to Get as separate arguments. Turning the template into
        /// the final URL is left to Get.
        /// </summary>
        public async Task<List<Lookup>> VesselMEType(string engineMakerId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "VesselMEType?engineMakerId={0}", engineMakerId);
        }
        #endregion

        #region RiskManager
        /// <summary>
        /// ragId is passed the same way as engineMakerId in VesselMEType: the template and the
        /// value go to Get separately. GetGenericRAAuditLogDetail and GetVesselHazardDetailList
        /// below follow this shape with the same ragId.
        /// </summary>
        public async Task<GenericActivityDetail> GetGenericActivity(string ragId, CancellationToken token)
        {
            return await Get<GenericActivityDetail>(token, PostURL + "GetGenericActivity?ragId={0}", ragId);
        }

        public async Task<List<RiskManagerAuditLogDetail>> GetGenericRAAuditLogDetail(string ragId, CancellationToken token)
        {
            return await Get<List<RiskManagerAuditLogDetail>>(token, PostURL + "GetGenericRAAuditLogDetail?ragId={0}", ragId);
        }

        /// <summary>
        /// The bool is handed to Get as a separate argument rather than formatted here, so how it
        /// appears in the query is decided inside Get.
        /// </summary>
        public async Task<List<GenericRiskAssessmentDetail>> GetGenericRiskAssessmentDetail(bool activeFlag, CancellationToken token)
        {
            return await Get<List<GenericRiskAssessmentDetail>>(token, PostURL + "GetGenericRiskAssessmentDetail?activeFlag={0}", activeFlag);
        }

        /// <summary>
        /// refetchAfterSave goes into the query string as in UpdateIncompleteCertificates. The
        /// result wraps the same GenericActivityDetail type that GetGenericActivity reads.
        /// </summary>
        public async Task<UpdateResponse<GenericActivityDetail>> UpdateGenericRAStatus(UpdateGenericRAStatusRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<GenericActivityDetail>, UpdateGenericRAStatusRequest>(string.Format(PostURL + "UpdateGenericRAStatus?refetchAfterSave={0}", refetchAfterSave), request, token);
        }

        public async Task<List<GenericHazardsDetail>> GetVesselHazardDetailList(string ragId, CancellationToken token)
        {
            return await Get<List<GenericHazardsDetail>>(token, PostURL + "GetVesselHazardDetailList?ragId={0}", ragId);
        }

        /// <summary>
        /// Although it only reads data, this is a POST. The filter object is sent to PostAsJSon
        /// instead of being encoded into the URL.
        /// </summary>
        public async Task<List<GenericRiskAssessmentDetail>> GetVesselGenericRiskAssessment(GenericRiskAssessmentRequestParameter request, CancellationToken token)
        {
            return await PostAsJSon<List<GenericRiskAssessmentDetail>, GenericRiskAssessmentRequestParameter>(PostURL + "GetVesselGenericRiskAssessment", request, token);
        }

        #endregion

        #region Voyage reporting

        /// <summary>
        /// Voyage audit logs are read by POST with a request object, whereas the risk audit log
        /// above uses a GET keyed by a single ragId.
        /// </summary>
        public async Task<List<PosAuditLogDetail>> GetVoyageAuditLogDetail(GetVoyageAuditLogDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PosAuditLogDetail>, GetVoyageAuditLogDetailRequest>(PostURL + "GetVoyageAuditLogDetail", request, token);
        }
        #endregion

        #region Inspection New
        /// <summary>
        /// The request and response types live in different namespaces, Inspections and Marine.
        /// They are reached through the Contracts prefix rather than a using directive.
        /// </summary>
        public async Task<List<Contracts.Custom.Marine.MarineQuestionAnswerDetailResponse>> GetInspectionQuestionAnswerDetails(Contracts.Custom.Inspections.InspectionQuestionAnswerDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Contracts.Custom.Marine.MarineQuestionAnswerDetailResponse>, Contracts.Custom.Inspections.InspectionQuestionAnswerDetailRequest>(PostURL + "GetInspectionQuestionAnswerDetails", request, token);
        }

        /// <summary>
        /// The inspection object is sent as the request, and the same type comes back inside
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<Contracts.DtoClasses.Inspection>> SaveInspectionNew(Contracts.DtoClasses.Inspection request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Contracts.DtoClasses.Inspection>, Contracts.DtoClasses.Inspection>(PostURL + "SaveInspectionNew", request, token);
        }

        public async Task<UpdateResponse<Contracts.DtoClasses.InspectionOmvScreeningLite>> SaveInspectionOmvScreening(Contracts.DtoClasses.InspectionOmvScreeningLite request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Contracts.DtoClasses.InspectionOmvScreeningLite>, Contracts.DtoClasses.InspectionOmvScreeningLite>(PostURL + "SaveInspectionOmvScreening", request, token);
        }

        /// <summary>
        /// Deletion is a POST carrying the whole InspectionOmvScreeningLite, the same payload type
        /// the save above sends. Only the endpoint name differs.
        /// </summary>
        public async Task<UpdateResponse<Contracts.DtoClasses.InspectionOmvScreeningLite>> DeleteInspectionOmvScreening(Contracts.DtoClasses.InspectionOmvScreeningLite request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Contracts.DtoClasses.InspectionOmvScreeningLite>, Contracts.DtoClasses.InspectionOmvScreeningLite>(PostURL + "DeleteInspectionOmvScreening", request, token);
        }
        #endregion

        /// <summary>
        /// This is the only call in the class built on PostURLV2 instead of PostURL. It follows
        /// that other base and is not redirected by any change to PostURL.
        /// </summary>
        public async Task<List<LinkedDefectWorkOrderDetail>> GetLinkedDefectWorkOrders(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedDefectWorkOrderDetail>, LinkedModuleDetailRequest>(PostURLV2 + "GetLinkedDefectWorkOrders", request, token);
        }

        /// <summary>
        /// PostURL is joined to the template before string.Format runs, so PostURL becomes part of
        /// the format string and any braces in it would be read as format items. A null vrpId
        /// formats as an empty string, giving a URL ending in
        /// GetNextVisitDateMandatoryByInspectionType/.
        /// </summary>
        public async Task<InspectionTypesMandatoryDetails> GetNextVisitDateMandatoryByInspectionType(string vrpId, CancellationToken token)
        {
            return await Get<InspectionTypesMandatoryDetails>(token, string.Format(PostURL + "GetNextVisitDateMandatoryByInspectionType/{0}", vrpId));
        }

        #region FleetManagement

        /// <summary>
        /// Returns a flat Lookup list for the filter. GetMarineFleetLookupPaged below takes the
        /// same SearchFleetRequest wrapped in CorePagedRequest and returns a PagedResponse.
        /// </summary>
        public async Task<List<Lookup>> GetFleetLookup(SearchFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, SearchFleetRequest>(PostURL + "GetFleetLookup", request, token);
        }

        public async Task<List<VesselManageFleetDetail>> GetAvailableFleetsForManagement(string welnerenId, CancellationToken token)
        {
            // welnerenId becomes a path segment through string.Format, with no escaping applied here.
            return await Get<List<VesselManageFleetDetail>>(token, string.Format(PostURL + "GetAvailableFleetsForManagement/{0}", welnerenId));
        }
        public async Task<string> GetTechnicalOfficeForManagement(string welnerenId, CancellationToken token)
        {
            // The same welnerenId route shape as GetAvailableFleetsForManagement, but the response is
            // read as a single string.
            return await Get<string>(token, string.Format(PostURL + "GetTechnicalOfficeForManagement/{0}", welnerenId));
        }
        /// <summary>
        /// Where the two methods above take a single welnerenId in the path, this one posts a
        /// request object.
        /// </summary>
        public async Task<List<VesselManageFleetDetail>> GetMappedFleetsForManagement(GetMappedFleetsForManagementRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselManageFleetDetail>, GetMappedFleetsForManagementRequest>(PostURL + "GetMappedFleetsForManagement", request, token);
        }

        /// <summary>
        /// The whole fleet list is posted as the request. The result is a bare bool rather than an
        /// UpdateResponse, so no saved data comes back.
        /// </summary>
        public async Task<bool> SaveManagementFleet(List<VesselManageFleetDetail> fleetList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<VesselManageFleetDetail>>(PostURL + "SaveManagementFleet", fleetList, token);
        }

        #endregion

        #region NonIPMSFleetManagement
        /// <summary>
        /// The using alias at the top maps VesselAttributeDetail to the Maintainer contract type,
        /// and that is the element type of the returned list.
        /// </summary>
        public async Task<List<VesselAttributeDetail>> GetVesselAttributeDetail(GetVesselAttributeDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselAttributeDetail>, GetVesselAttributeDetailRequest>(PostURL + "GetVesselAttributeDetail", request, token);
        }

        public async Task<List<Lookup>> GetFleetsByTypeAndDept(GetFleetsByTypeAndDeptRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetFleetsByTypeAndDeptRequest>(PostURL + "GetFleetsByTypeAndDept", request, token);
        }
        #endregion

        #region Fleets
        /// <summary>
        /// The token defaults to default(CancellationToken), which equals CancellationToken.None,
        /// so callers that omit it get a request that cannot be cancelled through this parameter.
        /// This is the only method here with an optional parameter.
        /// </summary>
        public async Task<List<VesselDetails>> GetUserFleetVessels(CancellationToken token = default)
        {
            return await Get<List<VesselDetails>>(token, PostURL + "GetUserFleetVessels");
        }

        public async Task<PagedResponse<List<Lookup>>> GetMarineFleetLookupPaged(CorePagedRequest<SearchFleetRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<SearchFleetRequest>>(PostURL + "GetMarineFleetLookupPaged", request, token);
        }

        public async Task<List<FleetDetail>> GetFleetList(FleetSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<FleetDetail>, FleetSearchRequest>(PostURL + "GetFleetList", searchRequest, token);
        }
        #endregion

        #region FleetManagement

        /// <summary>
        /// The criteria type is wrapped in CorePagedRequest, and the result is a PagedResponse of
        /// ManagementVesselDetail.
        /// </summary>
        public async Task<PagedResponse<List<ManagementVesselDetail>>> GetMappedVesselsForFRFleet(CorePagedRequest<GetMappedVesselsForFRFleetRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementVesselDetail>>, CorePagedRequest<GetMappedVesselsForFRFleetRequest>>(PostURL + "GetMappedVesselsForFRFleet", request, token);
        }
        /// <summary>
        /// Wraps a single String in CorePagedRequest where GetMappedVesselsForFRFleet wraps a
        /// dedicated request type. Both return the same paged ManagementVesselDetail shape.
        /// </summary>
        public async Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMappedVesselForFRFleet(CorePagedRequest<String> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementVesselDetail>>, CorePagedRequest<String>>(PostURL + "GetUnMappedVesselForFRFleet", request, token);
        }
        #endregion

        #region TechnicalOffice

        /// <summary>
        /// Same path-segment pattern and result type as GetAvailableFleetsForManagement, keyed by
        /// technicalOfficeId instead.
        /// </summary>
        public async Task<List<VesselManageFleetDetail>> GetAvailableFleetsForTechnicalOffice(string technicalOfficeId, CancellationToken token)
        {
            return await Get<List<VesselManageFleetDetail>>(token, string.Format(PostURL + "GetAvailableFleetsForTechnicalOffice/{0}", technicalOfficeId));
        }

        #endregion TechnicalOffice

        #region Eforms

        public async Task<List<Contracts.DtoClasses.EformType>> GetEformTypes(EformTemplatesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Contracts.DtoClasses.EformType>, EformTemplatesRequest>(PostURL + "GetEformTypes", request, token);
        }
        public async Task<PagedResponse<List<Contracts.DtoClasses.EformHistory>>> GetLatestEformHistoriesPaged(CorePagedRequest<EformHistoryRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Contracts.DtoClasses.EformHistory>>, CorePagedRequest<EformHistoryRequest>>(PostURL + "GetLatestEformHistoriesPaged", request, token);
        }
        /// <summary>
        /// The form data comes back typed only as a string, so any further interpretation of it is
        /// left to the caller. String.Format here is the same method as string.Format.
        /// </summary>
        public async Task<string> GetEformHistoryFormData(string eformHistoryId, CancellationToken token)
        {
            return await Get<string>(token, String.Format(PostURL + "GetEformHistoryFormData/{0}", eformHistoryId));
        }
        /// <summary>
        /// Create and update share one endpoint. The same EformHistory type is sent and returned
        /// inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<Contracts.DtoClasses.EformHistory>> CreateUpdateEform(Contracts.DtoClasses.EformHistory eformHistory, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Contracts.DtoClasses.EformHistory>, Contracts.DtoClasses.EformHistory>(PostURL + "CreateUpdateEform", eformHistory, token);
        }
        /// <summary>
        /// Deletion goes by POST with a request object and reports only a bool inside
        /// UpdateResponse. DeleteVesModuleAssociationLink below has the same shape.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteEformById(DeleteEformByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteEformByIdRequest>(PostURL + "DeleteEformById", request, token);
        }
        /// <summary>
        /// Returns an UpdateResponse holding an EformHistory, the same shape CreateUpdateEform
        /// returns.
        /// </summary>
        public async Task<UpdateResponse<Contracts.DtoClasses.EformHistory>> CopyEformHistory(CopyEformHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Contracts.DtoClasses.EformHistory>, CopyEformHistoryRequest>(PostURL + "CopyEformHistory", request, token);
        }
        public async Task<UpdateResponse<bool>> DeleteVesModuleAssociationLink(DeleteVesModuleAssociationLinkRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteVesModuleAssociationLinkRequest>(PostURL + "DeleteVesModuleAssociationLink", request, token);
        }

        #endregion Eforms

        #region DocManExplorer 
        /// <summary>
        /// The result wraps a string, not the saved directory. SaveDocManCloudFileComments below
        /// answers in the same form.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveDirectory(Contracts.DtoClasses.DocManDirectory directory, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, Contracts.DtoClasses.DocManDirectory>(PostURL + "SaveDirectory", directory, token);
        }
        public async Task<UpdateResponse<bool>> BroadcastFile(BroadcastFileRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, BroadcastFileRequest>(PostURL + "BroadcastFile", request, token);
        }
        public async Task<UpdateResponse<string>> SaveDocManCloudFileComments(Contracts.DtoClasses.DocManCloudFileComments docManCloudFileComments, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, Contracts.DtoClasses.DocManCloudFileComments>(PostURL + "SaveDocManCloudFileComments", docManCloudFileComments, token);
        }
        /// <summary>
        /// The file id becomes the last path segment, and the comments come back as a plain unpaged
        /// list.
        /// </summary>
        public async Task<List<Contracts.DtoClasses.DocManCloudFileComments>> GetDocManCloudFileComments(string docManCloudFileId, CancellationToken token)
        {
            return await Get<List<Contracts.DtoClasses.DocManCloudFileComments>>(token, String.Format(PostURL + "GetDocManCloudFileComments/{0}", docManCloudFileId));
        }
        /// <summary>
        /// A null vesselId formats as an empty string, leaving a URL that ends in
        /// GetRootDirectoryForVessel/.
        /// </summary>
        public async Task<Contracts.DtoClasses.DocManDirectory> GetRootDirectoryForVessel(string vesselId, CancellationToken token)
        {
            return await Get<Contracts.DtoClasses.DocManDirectory>(token, String.Format(PostURL + "GetRootDirectoryForVessel/{0}", vesselId));
        }

        public async Task<List<Contracts.DtoClasses.DocManVesselWhitelist>> GetDocManVesselWhitelists(CancellationToken token)
        {
            return await Get<List<Contracts.DtoClasses.DocManVesselWhitelist>>(token, PostURL + "GetDocManVesselWhitelists");
        }
        /// <summary>
        /// The saved whitelist entries come back as a list inside UpdateResponse.
        /// GetDocManVesselWhitelists above reads entries with a parameterless GET.
        /// </summary>
        public async Task<UpdateResponse<List<Contracts.DtoClasses.DocManVesselWhitelist>>> SaveDocManVesselWhitelist(SaveDocManVesselWhitelistRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<Contracts.DtoClasses.DocManVesselWhitelist>>, SaveDocManVesselWhitelistRequest>(PostURL + "SaveDocManVesselWhitelist", request, token);
        }
        /// <summary>
        /// Posts the parent criteria wrapped in CorePagedRequest. GetDirectoriesForParent below
        /// instead GETs with parentId in the path and returns a plain list.
        /// </summary>
        public async Task<PagedResponse<List<Contracts.DtoClasses.DocManDirectory>>> GetDirectoriesForParentPaged(CorePagedRequest<GetDirectoriesForParentPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Contracts.DtoClasses.DocManDirectory>>, CorePagedRequest<GetDirectoriesForParentPagedRequest>>(PostURL + "GetDirectoriesForParentPaged", request, token);
        }

        public async Task<List<Contracts.DtoClasses.DocManDirectory>> GetDirectoriesForParent(string parentId, CancellationToken token)
        {
            return await Get<List<Contracts.DtoClasses.DocManDirectory>>(token, String.Format(PostURL + "GetDirectoriesForParent/{0}", parentId));
        }

        /// <summary>
        /// This and the three methods below all return DocManFileHeader items by POST. They differ
        /// only in request type, endpoint and whether the list comes back inside a PagedResponse.
        /// </summary>
        public async Task<List<Contracts.DtoClasses.DocManFileHeader>> GetDocManFileDetailsFolder(GetDocManFileDetailsFolderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Contracts.DtoClasses.DocManFileHeader>, GetDocManFileDetailsFolderRequest>(PostURL + "GetDocManFileDetailsFolder", request, token);
        }

        public async Task<List<Contracts.DtoClasses.DocManFileHeader>> GetFileVersions(GetFileVersionsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Contracts.DtoClasses.DocManFileHeader>, GetFileVersionsRequest>(PostURL + "GetFileVersions", request, token);
        }

        /// <summary>
        /// The only one of these four file-header calls that wraps its criteria in CorePagedRequest
        /// and returns a PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<Contracts.DtoClasses.DocManFileHeader>>> GetDocManFileDetailsPaged(CorePagedRequest<GetDocManFileDetailsPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Contracts.DtoClasses.DocManFileHeader>>, CorePagedRequest<GetDocManFileDetailsPagedRequest>>(PostURL + "GetDocManFileDetailsPaged", request, token);
        }

        /// <summary>
        /// Returns a plain, unpaged list of headers for whatever the request object names.
        /// </summary>
        public async Task<List<Contracts.DtoClasses.DocManFileHeader>> GetRequestedDocManFiles(GetRequestedDocManFilesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Contracts.DtoClasses.DocManFileHeader>, GetRequestedDocManFilesRequest>(PostURL + "GetRequestedDocManFiles", request, token);
        }


        #endregion
    }
}
