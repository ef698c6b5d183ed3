/*
 * Forwards vessel-related queries to a remote web API, one method per endpoint, and returns each
 * deserialized response as a task. Simple reads go through the inherited Get. Its URL is PostURL
 * plus the endpoint name, optionally followed by a query template whose {0} placeholder is paired
 * with a single string argument. Richer queries go through PostAsJSon, which posts a request
 * object to the endpoint. Two endpoints use the PostURLV2 base instead of PostURL. The methods
 * hold no state of their own and share only the base addresses and helpers of the class and its
 * WebApiService base, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Windows;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Contracts.Custom.Performance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
using EvraTo.Contracts.Custom.VoyageReporting.TRES;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Contracts.Custom.WorkAndRest;
using VesselManagementDetail = EvraTo.Framework.Common.Model.Marine.VesselDetails.VesselManagementDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiServices.WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Gets the lookup entries for one vessel. vesselId is handed to Get after the URL template
        /// as the value that belongs to its {0} placeholder.
        /// </summary>
        public async Task<List<Lookup>> GetSystemAreaDetail(string vesselId, CancellationToken token)
        {
            // Get takes the cancellation token as its first argument, while PostAsJSon takes it
            // third. Keep each call's own order when moving an endpoint between the two helpers.
            return await Get<List<Lookup>>(token, PostURL + "GetSystemAreaDetail?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Keyed by a system area id rather than a vessel id, and returns a list of hierarchy rows
        /// instead of flat lookups.
        /// </summary>
        public async Task<List<SystemAreaHierarchyResponse>> GetSystemAreaHierarchy(string systemAreaId, CancellationToken token)
        {
            return await Get<List<SystemAreaHierarchyResponse>>(token, PostURL + "GetSystemAreaHierarchy?systemAreaId={0}", systemAreaId);
        }

        /// <summary>
        /// GetTankCargoType, GetTankHeatType and GetTankLocation take no parameters. The endpoint
        /// name alone forms the URL, so every call asks the same resource.
        /// </summary>
        public async Task<List<Lookup>> GetTankCargoType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetTankCargoType");
        }

        public async Task<List<Lookup>> GetTankHeatType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetTankHeatType");
        }

        public async Task<List<Lookup>> GetTankLocation(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetTankLocation");
        }

        /// <summary>
        /// The TresRequest becomes the posted body and the reply is read as a single
        /// TresIntegrationResponse. The trailing false is passed unchanged to PostAsJSon, as in
        /// every POST in this class.
        /// </summary>
        public async Task<TresIntegrationResponse> GetTresSeaPassageEventData(TresRequest request, CancellationToken token)
        {
            return await PostAsJSon<TresIntegrationResponse, TresRequest>(PostURL + "GetTresSeaPassageEventData", request, token, false);
        }

        /// <summary>
        /// Posts the request to GetTrialPreviousPerformance and returns the server's list of
        /// TrialGraphDetail rows as deserialized.
        /// </summary>
        public async Task<List<TrialGraphDetail>> GetTrialPreviousPerformance(GetTrialPreviousPerformanceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TrialGraphDetail>, GetTrialPreviousPerformanceRequest>(PostURL + "GetTrialPreviousPerformance", request, token, false);
        }

        /// <summary>
        /// Sends no id or filter. The server alone decides which RiskAssessmentSystemAreaDetail
        /// rows come back.
        /// </summary>
        public async Task<List<RiskAssessmentSystemAreaDetail>> GetTypeWiseSystemAreaDetail(CancellationToken token)
        {
            return await Get<List<RiskAssessmentSystemAreaDetail>>(token, PostURL + "GetTypeWiseSystemAreaDetail");
        }

        /// <summary>
        /// Returns one header object rather than a list, looked up by the component id in the query
        /// string.
        /// </summary>
        public async Task<UnplannedWorkOrderHeaderDetail> GetUnplannedWOHeaderDetail(string componentId, CancellationToken token)
        {
            return await Get<UnplannedWorkOrderHeaderDetail>(token, PostURL + "GetUnplannedWOHeaderDetail?componentId={0}", componentId);
        }

        /// <summary>
        /// Although it takes one certificate id, the result is a list of
        /// UnsyncedCertificateCategories, not a single record.
        /// </summary>
        public async Task<List<UnsyncedCertificateCategories>> GetUnsyncedCertificateDetail(string certificateId, CancellationToken token)
        {
            return await Get<List<UnsyncedCertificateCategories>>(token, PostURL + "GetUnsyncedCertificateDetail?certificateId={0}", certificateId);
        }

        /// <summary>
        /// All filter values travel inside the UpcomingPortCallRequest body rather than in the
        /// query string.
        /// </summary>
        public async Task<List<UpcomingPortActivityDetails>> GetUpcomingPortActivitiesByDate(UpcomingPortCallRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<UpcomingPortActivityDetails>, UpcomingPortCallRequest>(PostURL + "GetUpcomingPortActivitiesByDate", request, token, false);
        }

        /// <summary>
        /// The response is deserialized as a plain string, so callers get the server's value as
        /// text rather than an object.
        /// </summary>
        public async Task<string> GetUserSiteType(CancellationToken token)
        {
            return await Get<string>(token, PostURL + "GetUserSiteType");
        }

        public async Task<List<Lookup>> GetUtcListForDropdown(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetUtcListForDropdown");
        }

        /// <summary>
        /// Returns accommodation and category rows for the given vessel id in one list.
        /// </summary>
        public async Task<List<VesselAccomodationAndCategory>> GetVesAccomodationAndCategory(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselAccomodationAndCategory>>(token, PostURL + "GetVesAccomodationAndCategory?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Wraps the enum in a VesAttributeLookUpRequest instead of posting it bare, and targets
        /// PostURLV2 rather than PostURL. The body shape and the base address must both match the
        /// server endpoint.
        /// </summary>
        public async Task<List<Lookup>> GetVesAttributeLookUp(VesselAttributeLookup attributeLookupCode, CancellationToken token)
        {
            var request = new VesAttributeLookUpRequest()
            {
                AttributeLookupCode = attributeLookupCode,
            };
            return await PostAsJSon<List<Lookup>, VesAttributeLookUpRequest>(PostURLV2 + "GetVesAttributeLookUp", request, token, false);
        }

        /// <summary>
        /// Posts the caller's UserMenuItem itself as the body, so whatever that object carries is
        /// sent unchanged.
        /// </summary>
        public async Task<List<VesselCertificateSummaryStatResponse>> GetVesCertSummaryStats(UserMenuItem menuItem, CancellationToken token)
        {
            return await PostAsJSon<List<VesselCertificateSummaryStatResponse>, UserMenuItem>(PostURL + "GetVesCertSummaryStats", menuItem, token, false);
        }

        /// <summary>
        /// The rows returned for a system area request are typed as VesselEngineDetail. Change that
        /// type only together with the server's reply shape.
        /// </summary>
        public async Task<List<VesselEngineDetail>> GetVesComponentBySysAreaId(ComponentParameterValueRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselEngineDetail>, ComponentParameterValueRequest>(PostURL + "GetVesComponentBySysAreaId", request, token, false);
        }
        /// <summary>
        /// The identifier goes into the query template under its own parameter name,
        /// vesselParticularIdentifier, which must match the server's expected name.
        /// </summary>
        public async Task<List<VesselParticularSpecificDetail>> GetVesParticularSpecificDetail(string vesselParticularIdentifier, CancellationToken token)
        {
            return await Get<List<VesselParticularSpecificDetail>>(token, PostURL + "GetVesParticularSpecificDetail?vesselParticularIdentifier={0}", vesselParticularIdentifier);
        }

        /// <summary>
        /// Parameterless read of the performance trial attributes.
        /// </summary>
        public async Task<List<PerformanceTrialAttribute>> GetVesPerformanceTrialAttr(CancellationToken token)
        {
            return await Get<List<PerformanceTrialAttribute>>(token, PostURL + "GetVesPerformanceTrialAttr");
        }

        /// <summary>
        /// This method and GetVesPositionListForReceipt both yield VesselPositionLookup lists. They
        /// use different endpoints and request types, so one cannot stand in for the other.
        /// </summary>
        public async Task<List<VesselPositionLookup>> GetVesPositionForRequisition(GetVesPositionForRequisitionRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselPositionLookup>, GetVesPositionForRequisitionRequest>(PostURL + "GetVesPositionForRequisition", request, token, false);
        }

        public async Task<List<VesselPositionLookup>> GetVesPositionListForReceipt(GetVesPositionListForReceiptRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselPositionLookup>, GetVesPositionListForReceiptRequest>(PostURL + "GetVesPositionListForReceipt", request, token, false);
        }
        /// <summary>
        /// Returns a single AccountCompanyInfo for the vessel rather than a list of accounts.
        /// </summary>
        public async Task<AccountCompanyInfo> GetVesselAccForCharter(string vesselId, CancellationToken token)
        {
            return await Get<AccountCompanyInfo>(token, PostURL + "GetVesselAccForCharter?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Fetches every agent the endpoint returns with no filter. GetVesselAgentsByPortId below
        /// narrows the same AgentDetail list to one port.
        /// </summary>
        public async Task<List<AgentDetail>> GetVesselAgents(CancellationToken token)
        {
            return await Get<List<AgentDetail>>(token, PostURL + "GetVesselAgents");
        }

        public async Task<List<AgentDetail>> GetVesselAgentsByPortId(string portId, CancellationToken token)
        {
            return await Get<List<AgentDetail>>(token, PostURL + "GetVesselAgentsByPortId?portId={0}", portId);
        }

        /// <summary>
        /// Unlike the two agent reads above, this one posts a request object and returns
        /// VesselAgent rows, not AgentDetail.
        /// </summary>
        public async Task<List<VesselAgent>> GetVesselAgentsByPositionList(GetVesselAgentsByPositionListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselAgent>, GetVesselAgentsByPositionListRequest>(PostURL + "GetVesselAgentsByPositionList", request, token, false);
        }

        public async Task<List<Lookup>> GetVesselAgentTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselAgentTypes");
        }

        /// <summary>
        /// Agreements, unions and subscriptions arrive together in one list keyed by vessel id.
        /// </summary>
        public async Task<List<VesselAgreementUnionAndSubscription>> GetVesselAgreements(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselAgreementUnionAndSubscription>>(token, PostURL + "GetVesselAgreements?vesselId={0}", vesselId);
        }

        public async Task<List<Lookup>> GetVesselAgreementType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselAgreementType");
        }

        /// <summary>
        /// Despite the ById name, the result is a list of VesselOilCapacity rows for one vessel.
        /// </summary>
        public async Task<List<VesselOilCapacity>> GetVesselCapacityById(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselOilCapacity>>(token, PostURL + "GetVesselCapacityById?vesselId={0}", vesselId);
        }
        /// <summary>
        /// GetVesselCargoCraneByVesselId, GetVesselCargoHoldByVesselId and
        /// GetVesselCargoTankByVesselId share one pattern: a GET keyed by vesselId, each returning
        /// its own row type.
        /// </summary>
        public async Task<List<VesselCargoCrane>> GetVesselCargoCraneByVesselId(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselCargoCrane>>(token, PostURL + "GetVesselCargoCraneByVesselId?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Cargo detail is posted and returned as one VesselCargoDetail rather than a list.
        /// </summary>
        public async Task<VesselCargoDetail> GetVesselCargoDetail(GetVesselCargoDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesselCargoDetail, GetVesselCargoDetailRequest>(PostURL + "GetVesselCargoDetail", request, token, false);
        }

        public async Task<List<VesselCargoContainerHoldsAndCapacityDimension>> GetVesselCargoHoldByVesselId(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselCargoContainerHoldsAndCapacityDimension>>(token, PostURL + "GetVesselCargoHoldByVesselId?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Keyed by vesGenTypeId, not by a vessel id, so the caller must supply that type
        /// identifier.
        /// </summary>
        public async Task<List<VesselCargoSpecification>> GetVesselCargoSpecification(string vesGenTypeId, CancellationToken token)
        {
            return await Get<List<VesselCargoSpecification>>(token, PostURL + "GetVesselCargoSpecification?vesGenTypeId={0}", vesGenTypeId);
        }

        public async Task<List<VesselCargoTankCapacity>> GetVesselCargoTankByVesselId(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselCargoTankCapacity>>(token, PostURL + "GetVesselCargoTankByVesselId?vesselId={0}", vesselId);
        }

        /// <summary>
        /// This POST returns a VesselCertificate, while GetVesselCertificateById below is a GET
        /// returning a CertificateDetail. The two are separate shapes.
        /// </summary>
        public async Task<VesselCertificate> GetVesselCertificate(VesselCertificateRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesselCertificate, VesselCertificateRequest>(PostURL + "GetVesselCertificate", request, token, false);
        }

        public async Task<CertificateDetail> GetVesselCertificateById(string vesselCertificateId, CancellationToken token)
        {
            return await Get<CertificateDetail>(token, PostURL + "GetVesselCertificateById?vesselCertificateId={0}", vesselCertificateId);
        }

        /// <summary>
        /// This and GetVesselCertificatesPaged differ in name by a single letter. Each wraps a
        /// different filter in CorePagedRequest and yields different item types, so choose by type,
        /// not by name.
        /// </summary>
        public async Task<PagedResponse<List<CertificateSummaryItem>>> GetVesselCertificatePaged(CorePagedRequest<VesselCertificateFilter> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CertificateSummaryItem>>, CorePagedRequest<VesselCertificateFilter>>(PostURL + "GetVesselCertificatePaged", pageRequest, token, false);
        }

        public async Task<List<VesselCertificateRestrictions>> GetVesselCertificateRestrictions(string certificateId, CancellationToken token)
        {
            return await Get<List<VesselCertificateRestrictions>>(token, PostURL + "GetVesselCertificateRestrictions?certificateId={0}", certificateId);
        }

        /// <summary>
        /// Returns CertificatePreview items in a PagedResponse wrapper.
        /// </summary>
        public async Task<PagedResponse<List<CertificatePreview>>> GetVesselCertificatesPaged(CorePagedRequest<CertificatePreviewFilter> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CertificatePreview>>, CorePagedRequest<CertificatePreviewFilter>>(PostURL + "GetVesselCertificatesPaged", pageRequest, token, false);
        }

        /// <summary>
        /// Posts the supplier-type request and returns a list.
        /// GetVesselContractSupplierDetailForEdit below fetches one record by vcsId.
        /// </summary>
        public async Task<List<ContractSupplierTypeResponse>> GetVesselContractSupplierDetail(ContractSupplierTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ContractSupplierTypeResponse>, ContractSupplierTypeRequest>(PostURL + "GetVesselContractSupplierDetail", request, token, false);
        }

        public async Task<VesselContractSupplierDetail> GetVesselContractSupplierDetailForEdit(string vcsId, CancellationToken token)
        {
            return await Get<VesselContractSupplierDetail>(token, PostURL + "GetVesselContractSupplierDetailForEdit?vcsId={0}", vcsId);
        }

        /// <summary>
        /// Returns the vessel's crew members as a list keyed by vessel id.
        /// </summary>
        public async Task<List<VesselCrewMember>> GetVesselCrewMembers(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselCrewMember>>(token, PostURL + "GetVesselCrewMembers?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Keyed by vesId, and the query parameter is spelled that way too. The HazOcc variant
        /// below uses the same parameter against a different endpoint.
        /// </summary>
        public async Task<List<Lookup>> GetVesselCrewRanks(string vesId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselCrewRanks?vesId={0}", vesId);
        }
		
		public async Task<List<Lookup>> GetVesselCrewRanksForHazOcc(string vesId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselCrewRanksForHazOcc?vesId={0}", vesId);
        }

        /// <summary>
        /// Parameterless lookup of crew service companies.
        /// </summary>
        public async Task<List<Lookup>> GetVesselCrewServiceCompany(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselCrewServiceCompany");
        }

        /// <summary>
        /// Returns one VesselCrewTabDetail object for the vessel rather than separate lists.
        /// </summary>
        public async Task<VesselCrewTabDetail> GetVesselCrewTabDetail(string vesselId, CancellationToken token)
        {
            return await Get<VesselCrewTabDetail>(token, PostURL + "GetVesselCrewTabDetail?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Posts the bare string array as the body to PostURLV2, the second V2 endpoint here. The
        /// array is sent exactly as given, empty or not.
        /// </summary>
        public async Task<List<VesselPosition>> GetVesselCurrentPositions(string[] vesselIds, CancellationToken token)
        {
            return await PostAsJSon<List<VesselPosition>, string[]>(PostURLV2 + "GetVesselCurrentPositions", vesselIds, token, false);
        }

        public async Task<List<VesselDryDockIwsdetail>> GetVesselDryDockIwsdetail(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselDryDockIwsdetail>>(token, PostURL + "GetVesselDryDockIwsdetail?vesselId={0}", vesselId);
        }

        public async Task<List<Lookup>> GetVesselEthnicGroup(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselEthnicGroup");
        }

        /// <summary>
        /// Header data for one vessel is returned typed as VesselPreview.
        /// </summary>
        public async Task<VesselPreview> GetVesselHeaderDetail(string vesselId, CancellationToken token)
        {
            return await Get<VesselPreview>(token, PostURL + "GetVesselHeaderDetail?vesselId={0}", vesselId);
        }
        /// <summary>
        /// GetVesselHistoryTypes and GetVesselHullType are parameterless Lookup reads.
        /// </summary>
        public async Task<List<Lookup>> GetVesselHistoryTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselHistoryTypes");
        }

        public async Task<List<Lookup>> GetVesselHullType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + "GetVesselHullType");
        }

        /// <summary>
        /// Returns lookups paged: the filter travels inside CorePagedRequest and the results come
        /// back in a PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> GetVesselInventoryLocations(CorePagedRequest<GetVesselInventoryLocationsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<GetVesselInventoryLocationsRequest>>(PostURL + "GetVesselInventoryLocations", request, token, false);
        }

        /// <summary>
        /// The element type is written with a namespace-relative path, resolved from the enclosing
        /// namespaces. The list of ids itself is posted as the body.
        /// </summary>
        public async Task<List<DataServiceContracts.Custom.PlannedMaintenance.DangerousGoodsType>> GetDangerousGoodsTypeWithParentId(List<string> dglIds, CancellationToken token)
        {
            return await PostAsJSon<List<DataServiceContracts.Custom.PlannedMaintenance.DangerousGoodsType>, List<string>>(PostURL + "GetDangerousGoodsTypeWithParentId", dglIds, token, false);
        }


        /// <summary>
        /// Returns the job description as a plain string for the given pjbId.
        /// </summary>
        public async Task<string> GetVesselJobDescription(string pjbId, CancellationToken token)
        {
            return await Get<string>(token, PostURL + "GetVesselJobDescription?pjbId={0}", pjbId);
        }

        /// <summary>
        /// Returns a single VesselPosition for one vessel id, unlike the array-based
        /// GetVesselCurrentPositions above.
        /// </summary>
        public async Task<VesselPosition> GetVesselLastPosition(string vesselId, CancellationToken token)
        {
            return await Get<VesselPosition>(token, PostURL + "GetVesselLastPosition?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Returns a VesselDetails object for the vessel by GET on the GetVesselLightById endpoint.
        /// </summary>
        public async Task<VesselDetails> GetVesselLightById(string vesselId, CancellationToken token)
        {
            return await Get<VesselDetails>(token, PostURL + "GetVesselLightById?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Unpaged search returning the whole list. GetVesselListPaged below wraps the same
        /// SearchVesselRequest in CorePagedRequest and returns one page.
        /// </summary>
        public async Task<List<SearchVessel>> GetVesselList(SearchVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SearchVessel>, SearchVesselRequest>(PostURL + "GetVesselList", request, token, false);
        }

        public async Task<PagedResponse<List<SearchVessel>>> GetVesselListPaged(CorePagedRequest<SearchVesselRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchVessel>>, CorePagedRequest<SearchVesselRequest>>(PostURL + "GetVesselListPaged", pageRequest, token, false);
        }

        /// <summary>
        /// Returns the machinery summary as a list of VesselMachinery rows.
        /// </summary>
        public async Task<List<VesselMachinery>> GetVesselMachinerySummary(string vesselId, CancellationToken token)
        {
            return await Get<List<VesselMachinery>>(token, PostURL + "GetVesselMachinerySummary?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Keyed by managementId, like GetVesselManagementDetailById and
        /// GetVesselManagementDetailContract below, but returns company details.
        /// </summary>
        public async Task<VesselManagementCompanyDetail> GetVesselManagementCompanyDetails(string managementId, CancellationToken token)
        {
            return await Get<VesselManagementCompanyDetail>(token, PostURL + "GetVesselManagementCompanyDetails?managementId={0}", managementId);
        }

        /// <summary>
        /// Posts a request object and gets a ManagementVesselDetail, a different type from the
        /// VesselManagementDetail returned by id below.
        /// </summary>
        public async Task<ManagementVesselDetail> GetVesselManagementDetail(GetVesselManagementDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ManagementVesselDetail, GetVesselManagementDetailRequest>(PostURL + "GetVesselManagementDetail", request, token, false);
        }

        /// <summary>
        /// VesselManagementDetail here is the using alias at the top, bound to the
        /// Model.Marine.VesselDetails type rather than a same-named type from the other imports.
        /// </summary>
        public async Task<VesselManagementDetail> GetVesselManagementDetailById(string managementId, CancellationToken token)
        {
            return await Get<VesselManagementDetail>(token, PostURL + "GetVesselManagementDetailById?managementId={0}", managementId);
        }
        /// <summary>
        /// Same managementId key as the two reads above, but returns the contract details response.
        /// </summary>
        public async Task<VesselManagementContractDetailsResponse> GetVesselManagementDetailContract(string managementId, CancellationToken token)
        {
            return await Get<VesselManagementContractDetailsResponse>(token, PostURL + "GetVesselManagementDetailContract?managementId={0}", managementId);
        }
    }
}
