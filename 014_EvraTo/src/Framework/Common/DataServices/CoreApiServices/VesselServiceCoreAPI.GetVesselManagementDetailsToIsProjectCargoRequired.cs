/*
 * Async client for a web API covering vessel management, voyage reporting, planned-maintenance
 * work orders and lookup lists. Each method builds an endpoint URL by appending an action name to
 * PostURL, or to PostURLV2 for the two voyage calls that use it. It then awaits the inherited Get
 * or PostAsJSon helper and returns that helper's typed result unchanged. Single-key reads use Get
 * with a query-string template, and calls with structured input send a request object as a JSON
 * body through PostAsJSon. The methods keep no state of their own, need no call order, and catch
 * no exceptions, so transport failures and cancellation reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Helpers;
using EvraTo.DataServices.Shared;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.Custom.Performance;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI
        : WebApiServices.WebApiService, IVesselServiceCoreAPI
    {

        public async System.Threading.Tasks.Task<VesselManagementDetails> GetVesselManagementDetails(string managementId, CancellationToken token)
        {

            // The {0} slot in the template is not filled here; the template and managementId go to
            // Get together, so substitution into the query string happens inside Get. Whatever Get
            // yields, including null, is returned as is, with no check.
            VesselManagementDetails retVal = await this.Get<EvraTo.Contracts.Custom.Vessel.VesselManagementDetails>(token, PostURL
                                + "GetVesselManagementDetails?managementId={0}", managementId);
            return retVal;

        }

        public async System.Threading.Tasks.Task<List<VesselManagementOfficeService>> GetVesselManagementMappedOfficeServices(string managementId, CancellationToken token)
        {
            // This uses the same managementId key as GetVesselManagementDetails but a different
            // route, so a caller that needs both the details and the mapped office services makes
            // two separate round trips.
            List<VesselManagementOfficeService> retVal = await this.Get<System.Collections.Generic.List<VesselManagementOfficeService>>(token, PostURL
                                + "GetVesselManagementMappedOfficeServices?managementId={0}", managementId);
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<VesselManagementResponsibilityService>> GetVesselManagementMappedResponsibilityServices(string managementId, CancellationToken token)
        {
            // This reads the responsibility-service mappings for the same management record. Only
            // the route and list type differ from the office-service call above; the key and
            // argument handling are the same.
            List<VesselManagementResponsibilityService> retVal = await this.Get<System.Collections.Generic.List<VesselManagementResponsibilityService>>(token, PostURL
                                + "GetVesselManagementMappedResponsibilityServices?managementId={0}", managementId);
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<VesselManagementTypeDetail>> GetVesselManagementSummary(string vesselId, CancellationToken token)
        {

            // The key is vesselId rather than managementId. A caller holding only a vessel can
            // start here and take the management identifiers for the two calls above from the
            // returned entries.
            List<VesselManagementTypeDetail> retVal = await this.Get<System.Collections.Generic.List<VesselManagementTypeDetail>>(token, PostURL
                                + "GetVesselManagementSummary?vesselId={0}", vesselId);
            return retVal;

        }

        public async System.Threading.Tasks.Task<string> GetVesselMEPropulsionType(string vesselId, CancellationToken token)
        {

            // The type argument is string, so Get is asked for a bare string result. Nothing here
            // checks that value against the entries returned by GetVesselPropulsionType.
            string retVal = await this.Get<string>(token, PostURL
                                + "GetVesselMEPropulsionType?vesselId={0}", vesselId);
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<VesselNonTradingPeriodDetail>> GetVesselNonTradingPeriodDetails(string vesselId, CancellationToken token)
        {
            // This is a straight read keyed by vesselId. Filtering or ordering of the non-trading
            // periods is left entirely to the service.
            List<VesselNonTradingPeriodDetail> retVal = await this.Get<System.Collections.Generic.List<VesselNonTradingPeriodDetail>>(token, PostURL
                                + "GetVesselNonTradingPeriodDetails?vesselId={0}", vesselId);
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<VesselPosition>> GetVesselPositionList(GetVesselPositionListRequest request, CancellationToken token)
        {
            // Unlike the id-keyed reads, this call posts the whole GetVesselPositionListRequest as
            // a JSON body. PostAsJSon takes the URL first and the token last, the reverse of Get's
            // argument order, so keep the order intact when copying either pattern.
            List<VesselPosition> retVal = await this.PostAsJSon<List<VesselPosition>, GetVesselPositionListRequest>(PostURL
                                + "GetVesselPositionList", request, token);
            return retVal;
        }


        public async System.Threading.Tasks.Task<VesselPreview> GetVesselPreviewById(string vesselId, CancellationToken token)
        {

            // This is a single-record read by vesselId. A missing vessel surfaces to the caller
            // however Get reports it, whether as null or as an exception.
            VesselPreview resp = await this.Get<VesselPreview>(token, PostURL + "GetVesselPreviewById?vesselId={0}", vesselId);

            return resp;
        }

        public async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.PagedResponse<List<VesselPreview>>> GetVesselPreviewsPaged(CorePagedRequest<VesselPreviewFilter> pageRequest, CancellationToken token)
        {

            // The filter travels inside CorePagedRequest, and the reply wraps one page's list in
            // PagedResponse. This method neither computes nor checks page indexes or totals; those
            // rules belong to the service.
            EvraTo.DataServices.Shared.PagedResponse<List<VesselPreview>> resp = await this.PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview>>, CorePagedRequest<VesselPreviewFilter>>(PostURL + "GetVesselPreviewsPaged", pageRequest, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<VesselPropellerPitch> GetVesselPropellerPitch(string vesselId, CancellationToken token)
        {

            // The whole VesselPropellerPitch object comes back from one GET keyed by vesselId.
            VesselPropellerPitch resp = await this.Get<VesselPropellerPitch>(token, PostURL + "GetVesselPropellerPitch?vesselId={0}", vesselId);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetVesselPropulsionType(CancellationToken token)
        {
            // The URL carries no query string, so every call receives the same full
            // propulsion-type lookup list.
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> retVal = await this.Get<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetVesselPropulsionType");
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<RegimeDetail>> GetVesselRegimeLog(string vesselId, CancellationToken token)
        {

            // The regime log is returned as a list of RegimeDetail in whatever order the service
            // sends it.
            List<RegimeDetail> resp = await this.Get<List<RegimeDetail>>(token, PostURL + "GetVesselRegimeLog?vesselId={0}", vesselId);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<ResponsibleRankDetail>> GetVesselResponsibleRanks(string vesselId, CancellationToken token)
        {

            // The ranks are returned for one vessel. The list may be empty or null depending on
            // the service reply, and nothing here substitutes a default.
            List<ResponsibleRankDetail> resp = await this.Get<List<ResponsibleRankDetail>>(token, PostURL + "GetVesselResponsibleRanks?vesselId={0}", vesselId);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<OnboardSeniorOfficer>> GetVesselSeniorOfficer(string vesselId, CancellationToken token)
        {

            // The return type is a list even though the method name is singular, so callers must
            // handle zero, one or several OnboardSeniorOfficer entries.
            List<OnboardSeniorOfficer> resp = await this.Get<List<OnboardSeniorOfficer>>(token, PostURL + "GetVesselSeniorOfficer?vesselId={0}", vesselId);
            return resp;

        }

        public async System.Threading.Tasks.Task<List<VesselSewageHoldingTank>> GetVesselSewageHoldingTank(string vesselId, CancellationToken token)
        {

            // This is a plain vesselId read; the tank list passes through unchanged.
            List<VesselSewageHoldingTank> resp = await this.Get<List<VesselSewageHoldingTank>>(token, PostURL + "GetVesselSewageHoldingTank?vesselId={0}", vesselId);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<VesselAttributeSpecificValue>> GetVesselSpecificAttributeValues(GetVesselSpecificAttributeValuesRequest request, CancellationToken token)
        {
            // The request object is posted as JSON, and the endpoint's vessel-specific attribute
            // values come back as a list.
            List<VesselAttributeSpecificValue> resp = await this.PostAsJSon<List<VesselAttributeSpecificValue>, GetVesselSpecificAttributeValuesRequest>(PostURL + "GetVesselSpecificAttributeValues", request, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<Lookup>> GetVesselStatus(CancellationToken token)
        {

            // The unqualified Lookup here resolves through the using directive for
            // EvraTo.DataServices.Shared.Contracts.Common. It is the same type that GetVesselType
            // and GetVesselPropulsionType spell out in full.
            List<Lookup> retVal = await this.Get<List<Lookup>>(token, PostURL + "GetVesselStatus");
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<ComponentCategoryTreeResponse>> GetVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            // This shares both its request and response types with GetVesselSystemAreaTree below
            // and differs only in the route, so which tree is returned depends solely on the
            // action name appended to PostURL.
            List<ComponentCategoryTreeResponse> retVal = await this.PostAsJSon<System.Collections.Generic.List<EvraTo.Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse>, EvraTo.Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeRequest>(PostURL
                                + "GetVesselSysAreaComponentTree", request, token);
            return retVal;
        }

        /// <summary>
        /// Contracts.Custom.Performance in this signature resolves relative to the enclosing EvraTo
        /// namespace. It therefore names the same ComponentParameterValueRequest that the generic
        /// argument below spells out in full.
        /// </summary>
        public async System.Threading.Tasks.Task<List<VesselEngineDetail>> GetVesselSystemAreaParamDetl(Contracts.Custom.Performance.ComponentParameterValueRequest request, CancellationToken token)
        {
            List<VesselEngineDetail> retVal = await this.PostAsJSon<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Vessel.VesselEngineDetail>, EvraTo.Contracts.Custom.Performance.ComponentParameterValueRequest>(PostURL
                                             + "GetVesselSystemAreaParamDetl", request, token);
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<ComponentCategoryTreeResponse>> GetVesselSystemAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            // This uses the same types as GetVesselSysAreaComponentTree but calls the
            // GetVesselSystemAreaTree route. Swapping the two route strings would silently swap
            // the trees returned.
            List<ComponentCategoryTreeResponse> retVal = await this.PostAsJSon<System.Collections.Generic.List<EvraTo.Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeResponse>, EvraTo.Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeRequest>(PostURL
                                + "GetVesselSystemAreaTree", request, token);
            return retVal;
        }

        public async System.Threading.Tasks.Task<VesselTankCapacity> GetVesselTankCapacityForVoyage(string vesselId, CancellationToken token)
        {
            // The tank capacity for voyage use is read by vesselId and returned as a single
            // object.
            VesselTankCapacity resp = await this.Get<VesselTankCapacity>(token, PostURL + "GetVesselTankCapacityForVoyage?vesselId={0}", vesselId);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetVesselType(CancellationToken token)
        {
            // This lookup takes no parameters, so its result is the same for every caller; it is
            // returned without caching, so each call is a fresh request.
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> retVal = await this.Get<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetVesselType");
            return retVal;
        }

        public async System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetVesselTypeGroups(CancellationToken token)
        {
            // This works the same way as GetVesselType but calls the GetVesselTypeGroups route,
            // which returns the group list instead of individual types.
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> retVal = await this.Get<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetVesselTypeGroups");
            return retVal;
        }

        public async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.PagedResponse<List<VoyageActivityReport>>> GetVoyageActivitiesByVesselAndDatePaged(CorePagedRequest<VoyageActivityReportRequest> pageRequest, CancellationToken token)
        {

            // This call and GetVoyageAttributes append to PostURLV2 rather than PostURL, so they
            // go to a different base address. Moving this route onto PostURL would send it
            // elsewhere.
            EvraTo.DataServices.Shared.PagedResponse<List<VoyageActivityReport>> resp = await this.PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<System.Collections.Generic.List<EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityReport>>, CorePagedRequest<VoyageActivityReportRequest>>(PostURLV2 + "GetVoyageActivitiesByVesselAndDatePaged", pageRequest, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<VoyageActivityReport> GetVoyageActivityDetails(string posId, CancellationToken token)
        {

            // The query key is posId, matching the parameter; one VoyageActivityReport comes back
            // for that identifier.
            VoyageActivityReport resp = await this.Get<VoyageActivityReport>(token, PostURL + "GetVoyageActivityDetails?posId={0}", posId);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<VoyageReportingMenuItem>> GetVoyageActivityMenu(string classififcationType, CancellationToken token)
        {

            // The query key is spelled classififcationType, exactly like the parameter. The string
            // sent must keep that spelling for the key to match what the service reads, so do not
            // correct it in only one place.
            List<VoyageReportingMenuItem> resp = await this.Get<List<VoyageReportingMenuItem>>(token, PostURL + "GetVoyageActivityMenu?classififcationType={0}", classififcationType);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<VoyageAttributeLookup>> GetVoyageAttributes(List<EvraTo.DataServices.Shared.Enumerations.VoyageReporting.VoyageAttributeLookupCode>
            lookupCodes, CancellationToken token)
        {
            // The caller's list is wrapped as is in a VoyageAttributesRequest. A null or empty
            // lookupCodes list is forwarded unchanged, and the service decides what it returns in
            // that case.
            VoyageAttributesRequest request = new VoyageAttributesRequest()
            {
                LookupCodes = lookupCodes
            };
            // Like GetVoyageActivitiesByVesselAndDatePaged, this posts to PostURLV2. The local is
            // declared with the fully qualified type, but it is the same
            // List<VoyageAttributeLookup> as the return type.
            System.Collections.Generic.List<EvraTo.Contracts.Custom.VoyageReporting.VoyageAttributeLookup> retValues = await this.PostAsJSon<List<VoyageAttributeLookup>, VoyageAttributesRequest>(PostURLV2
                                + "GetVoyageAttributes", request, token);
            return retValues;
        }

        public async System.Threading.Tasks.Task
           <List<VoyageDailyOrderDetailsResponse>> GetVoyageDailyOrderDetails(GetVoyageDailyOrderDetailsRequest request, CancellationToken token)
        {

            // The request object is posted, and one VoyageDailyOrderDetailsResponse per
            // daily-order entry comes back in a list.
            List<VoyageDailyOrderDetailsResponse> resp = await this.PostAsJSon<List<VoyageDailyOrderDetailsResponse>, GetVoyageDailyOrderDetailsRequest>(PostURL + "GetVoyageDailyOrderDetails", request, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<VoyageDailyOrderFuelConsResponse>> GetVoyageDailyOrderFuelConsLookup(CancellationToken token)
        {

            // This parameterless lookup supplies fuel-consumption entries, presumably for daily
            // orders; every call returns the same list for the same server data.
            List<VoyageDailyOrderFuelConsResponse> resp = await this.Get<List<VoyageDailyOrderFuelConsResponse>>(token, PostURL + "GetVoyageDailyOrderFuelConsLookup");
            return resp;
        }

        public async System.Threading.Tasks.Task<Voyage> GetVoyageDetails(string voyageId, CancellationToken token)
        {
            // The voyage is read by its own voyageId, not by vesselId as most vessel reads here
            // are.
            Voyage resp = await this.Get<Voyage>(token, PostURL + "GetVoyageDetails?voyageId={0}", voyageId);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<PosAuditLogDetail>> GetVoyageEventAuditLog(PosAuditLogDetailRequest request, CancellationToken token)
        {
            // The audit log is requested by posting a PosAuditLogDetailRequest. Any range or
            // paging fields it carries are applied by the service, not here.
            List<PosAuditLogDetail> resp = await this.PostAsJSon<List<PosAuditLogDetail>, PosAuditLogDetailRequest>(PostURL + "GetVoyageEventAuditLog", request, token);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<VoyageLandingPageDetails>> GetVoyageLandingPageDetail(GetVoyageLandingPageDetailRequest request, System.Threading.CancellationToken token)
        {
            // Landing-page rows come back as a list built from the posted request.
            List<VoyageLandingPageDetails> resp = await this.PostAsJSon<List<VoyageLandingPageDetails>, GetVoyageLandingPageDetailRequest>(PostURL + "GetVoyageLandingPageDetail", request, token);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<Voyage>> GetVoyageListByDateAndPort(Contracts.Custom.VoyageReporting.VoyageRequest filter, CancellationToken token)
        {
            // The parameter is named filter but is sent whole as the JSON body of type
            // VoyageRequest; the date and port matching happens on the server.
            List<Voyage> resp = await this.PostAsJSon<List<Voyage>, VoyageRequest>(PostURL + "GetVoyageListByDateAndPort", filter, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<string>> GetVoyageReportingControlRights(GetVoyageReportingControlRightsRequest request, CancellationToken token)
        {
            // The result is a list of plain strings, one per right returned by the service.
            // Callers compare those strings themselves, since nothing here maps them to types.
            List<string> resp = await this.PostAsJSon<List<string>, GetVoyageReportingControlRightsRequest>(PostURL + "GetVoyageReportingControlRights", request, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<VoyageRob>> GetVoyageRobFigures(string spaId, CancellationToken token)
        {

            // The key is spaId, passed straight into the query template.
            List<VoyageRob> resp = await this.Get<List<VoyageRob>>(token, PostURL + "GetVoyageRobFigures?spaId={0}", spaId);
            return resp;
        }

        public async System.Threading.Tasks.Task<VoyageSetupDetails> GetVoyageSetupDetails(string vesselId, CancellationToken token)
        {
            // Voyage setup is keyed by vesselId and returned as a single VoyageSetupDetails
            // object.
            VoyageSetupDetails resp = await this.Get<VoyageSetupDetails>(token, PostURL + "GetVoyageSetupDetails?vesselId={0}", vesselId);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<PortEventAttributeDetail>> GetWasteRobForPortEvent(PortEventRobSummaryRequest request, CancellationToken token)
        {

            // The port-event waste ROB is requested by posting a PortEventRobSummaryRequest and
            // returned as attribute details.
            List<PortEventAttributeDetail> resp = await this.PostAsJSon<List<PortEventAttributeDetail>, PortEventRobSummaryRequest>(PostURL + "GetWasteRobForPortEvent", request, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<Lookup>>
            GetWavePositionLookup(CancellationToken token)
        {

            // Wave positions come back as the generic Lookup list, which uses the same type as the
            // other lookup endpoints.
            List<Lookup> resp = await this.Get<List<Lookup>>(token, PostURL + "GetWavePositionLookup");
            return resp;
        }

        public async System.Threading.Tasks.Task<List<PosWaveMinMaxContract>> GetWavePositionMinMaxLookup(CancellationToken token)
        {
            // This is separate from GetWavePositionLookup and returns PosWaveMinMaxContract
            // entries rather than plain lookups.
            List<PosWaveMinMaxContract> resp = await this.Get<List<PosWaveMinMaxContract>>(token, PostURL + "GetWavePositionMinMaxLookup");

            return resp;
        }

        public async System.Threading.Tasks.Task<List<WindForce>> GetWindForceLookup(CancellationToken token)
        {
            // The local uses the fully qualified DtoClasses.WindForce, the same type as the short
            // name in the return type through the using directive.
            List<WindForce> retVal = await this.Get<System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.WindForce>>(token, PostURL + "GetWindForceLookup");
            return retVal;
        }

        public async System.Threading.Tasks.Task<RequiredSparePartDetail> GetWORequiredSparePartDetail(string vesselInventoryId, CancellationToken token)
        {
            // The key is vesselInventoryId, not a work-order id. This shares that key with
            // GetWOSparePartDetail but calls a different route and returns a different type.
            RequiredSparePartDetail resp = await this.Get<RequiredSparePartDetail>(token, PostURL + "GetWORequiredSparePartDetail?vesselInventoryId={0}", vesselInventoryId);
            return resp;
        }

        public async System.Threading.Tasks.Task<WorkOrderRescheduleHeaderDetail> GetWORescheduleHeaderDetail(string workOrderId, CancellationToken token)
        {

            // This reads the header data for a reschedule by workOrderId. For a particular
            // reschedule record use GetWorkOrderRescheduleDetail, which is keyed by
            // workOrderRescheduleId.
            WorkOrderRescheduleHeaderDetail resp = await this.Get<WorkOrderRescheduleHeaderDetail>(token, PostURL + "GetWORescheduleHeaderDetail?workOrderId={0}", workOrderId);

            return resp;
        }

        public async System.Threading.Tasks.Task<WorkOrderResponsibilityDetail> GetWOResponsibilityDetails(string workOrderId, CancellationToken token)
        {

            // The responsibility details for one work order come back as a single object.
            WorkOrderResponsibilityDetail resp = await this.Get<WorkOrderResponsibilityDetail>(token, PostURL + "GetWOResponsibilityDetails?workOrderId={0}", workOrderId);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderConditions(CancellationToken token)
        {

            // This is a parameterless lookup of work-order conditions returned as Lookup entries.
            List<Lookup> resp = await this.Get<List<Lookup>>(token, PostURL + "GetWorkOrderConditions");
            return resp;
        }

        public async System.Threading.Tasks.Task<WorkOrderDetail> GetWorkOrderDetail(string workOrderId, CancellationToken token)
        {
            // The full work-order detail is read by workOrderId. GetWorkOrderHeaderDetail and
            // GetWorkOrderSpecification use the same key but different routes and return types.
            WorkOrderDetail resp = await this.Get<WorkOrderDetail>(token, PostURL + "GetWorkOrderDetail?workOrderId={0}", workOrderId);

            return resp;
        }

        public async System.Threading.Tasks.Task<PMSRequest> GetWorkOrderDetailForEditRequest(GetWorkOrderDetailForEditRequest request, CancellationToken token)
        {
            // This posts a GetWorkOrderDetailForEditRequest and receives a PMSRequest, so the edit
            // form is populated from a different type than WorkOrderDetail.
            PMSRequest resp = await this.PostAsJSon<PMSRequest, GetWorkOrderDetailForEditRequest>(PostURL + "GetWorkOrderDetailForEditRequest", request, token);

            return resp;

        }

        public async System.Threading.Tasks.Task<WorkOrderHeaderDetail> GetWorkOrderHeaderDetail(string workOrderId, CancellationToken token)
        {

            // This returns only the header part of the work order keyed by workOrderId.
            WorkOrderHeaderDetail resp = await this.Get<WorkOrderHeaderDetail>(token, PostURL + "GetWorkOrderHeaderDetail?workOrderId={0}", workOrderId);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<WorkOrderHistoryLog>> GetWorkOrderHistory(GetWorkOrderHistoryRequest request, CancellationToken token)
        {

            // This call and GetWorkOrderHistoryLog both return WorkOrderHistoryLog lists but take
            // different request types and routes. Pick the route that matches the request type you
            // build.
            List<WorkOrderHistoryLog> resp = await this.PostAsJSon<List<WorkOrderHistoryLog>, GetWorkOrderHistoryRequest>(PostURL + "GetWorkOrderHistory", request, token);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<WorkOrderHistoryLog>> GetWorkOrderHistoryLog(GetWorkOrderHistoryLogRequest request, CancellationToken token)
        {
            // This calls the GetWorkOrderHistoryLog route with its own request type; the result
            // type is identical to GetWorkOrderHistory.
            List<WorkOrderHistoryLog> resp = await this.PostAsJSon<List<WorkOrderHistoryLog>, GetWorkOrderHistoryLogRequest>(PostURL + "GetWorkOrderHistoryLog", request, token);

            return resp;
        }

        public async System.Threading.Tasks.Task<PMSRescheduleRulesResponse> GetWorkOrderPlannedForRules(PMSRescheduleRulesRequest request, CancellationToken token)
        {
            // The planned-for rules are computed by the service from the posted
            // PMSRescheduleRulesRequest and returned as one response object.
            PMSRescheduleRulesResponse resp = await this.PostAsJSon<PMSRescheduleRulesResponse, PMSRescheduleRulesRequest>(PostURL + "GetWorkOrderPlannedForRules", request, token);

            return resp;

        }

        public async System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetWorkOrderReasons(bool applicableForReschedule, CancellationToken token)
        {
            // The bool goes to Get as the format argument, so how true or false is rendered in the
            // query string is decided inside Get. The declared return type is fully qualified
            // while the local uses the short name; both name the same List<Lookup>, otherwise the
            // return would not compile.
            List<Lookup> resp = await this.Get<List<Lookup>>(token, PostURL + "GetWorkOrderReasons?applicableForReschedule={0}", applicableForReschedule);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<PPMJobParameterMap>> GetWorkOrderRecommendedPermit(string workOrderId, CancellationToken token)
        {

            // The recommended permits for one work order come back as PPMJobParameterMap entries.
            List<PPMJobParameterMap> resp = await this.Get<List<PPMJobParameterMap>>(token, PostURL + "GetWorkOrderRecommendedPermit?workOrderId={0}", workOrderId);

            return resp;
        }

        public async System.Threading.Tasks.Task<List<SearchPartResponse>> GetWorkOrderRequiredParts(string scheduleTaskId, CancellationToken token)
        {

            // The key is scheduleTaskId, not workOrderId, so required parts are looked up from the
            // scheduled task.
            List<SearchPartResponse> resp = await this.Get<List<SearchPartResponse>>(token, PostURL + "GetWorkOrderRequiredParts?scheduleTaskId={0}", scheduleTaskId);
            return resp;
        }

        public async System.Threading.Tasks.Task<RescheduleWorkOrderDetail> GetWorkOrderRescheduleDetail(string workOrderRescheduleId, CancellationToken token)
        {

            // This reads one reschedule record by workOrderRescheduleId.
            RescheduleWorkOrderDetail resp = await this.Get<RescheduleWorkOrderDetail>(token, PostURL + "GetWorkOrderRescheduleDetail?workOrderRescheduleId={0}", workOrderRescheduleId);
            return resp;
        }

        public async System.Threading.Tasks.Task<List<RescheduleWorkOrderDetail>> GetWorkOrderRescheduleLog(GetWorkOrderRescheduleLogRequest request, CancellationToken token)
        {

            // The reschedule log is posted as a request and returned as a list of the same
            // RescheduleWorkOrderDetail type that the single-record read above uses.
            List<RescheduleWorkOrderDetail> resp = await this.PostAsJSon<List<RescheduleWorkOrderDetail>, GetWorkOrderRescheduleLogRequest>(PostURL + "GetWorkOrderRescheduleLog", request, token);

            return resp;

        }

        public async System.Threading.Tasks.Task<ReportWorkOrder> GetWorkOrderSpecification(string workOrderId, CancellationToken token)
        {

            // The specification is returned as a ReportWorkOrder, a different type from
            // WorkOrderDetail, although it uses the same workOrderId key.
            ReportWorkOrder resp = await this.Get<ReportWorkOrder>(token, PostURL + "GetWorkOrderSpecification?workOrderId={0}", workOrderId);
            return resp;
        }

        public async System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderStatusList(CancellationToken token)
        {

            // This parameterless lookup returns the work-order status list.
            List<Lookup> retVal = await this.Get<List<Lookup>>(token, PostURL + "GetWorkOrderStatusList");
            return retVal;
        }


        public async System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderSymptoms(CancellationToken token)
        {

            // This parameterless lookup returns the symptom list used for work orders.
            List<Lookup> resp = await this.Get<List<Lookup>>(token, PostURL + "GetWorkOrderSymptoms");

            return resp;
        }

        public async System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderTypes(CancellationToken token)
        {

            // This parameterless lookup returns the work-order type list.
            List<Lookup> resp = await this.Get<List<Lookup>>(token, PostURL + "GetWorkOrderTypes");

            return resp;
        }

        public async System.Threading.Tasks.Task<WorkOrderSparePartDetail> GetWOSparePartDetail(string vesselInventoryId, CancellationToken token)
        {

            // This uses the same vesselInventoryId key as GetWORequiredSparePartDetail but returns
            // a WorkOrderSparePartDetail from its own route.
            WorkOrderSparePartDetail resp = await this.Get<WorkOrderSparePartDetail>(token, PostURL + "GetWOSparePartDetail?vesselInventoryId={0}", vesselInventoryId);
            return resp;

        }

        public async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> ImportDefaultVesselCertificate(string vesselId, CancellationToken token)
        {

            // This import is issued through Get, not PostAsJSon, so it sends no body; the outcome
            // comes back wrapped in UpdateResponse<bool> for the caller to inspect.
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> resp = await this.Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<System.Boolean>>(token, PostURL + "ImportDefaultVesselCertificate?vesselId={0}", vesselId);

            return resp;

        }

        public async System.Threading.Tasks.Task<bool> IsCargoDetailVisible(string vesId, CancellationToken token)
        {

            // The query key here is vesId, not vesselId, and must stay that way for this route.
            // The result is a plain bool, so the service's answer cannot express an unknown state.
            bool resp = await this.Get<System.Boolean>(token, PostURL
                                + "IsCargoDetailVisible?vesId={0}", vesId);
            return resp;
        }

        public async System.Threading.Tasks.Task<LuboilAndFreshWaterType> IsLuboilAndFreshWaterTypeExist(string vesselId, CancellationToken token)
        {

            // Despite the Is prefix, this returns a LuboilAndFreshWaterType object rather than a
            // bool.
            LuboilAndFreshWaterType resp = await this.Get<LuboilAndFreshWaterType>(token, PostURL + "IsLuboilAndFreshWaterTypeExist?vesselId={0}", vesselId);

            return resp;
        }

        public async System.Threading.Tasks.Task<bool?> IsProjectCargoRequired(string vesId, CancellationToken token)
        {
            // The type argument is bool?, so unlike IsCargoDetailVisible the result can be null as
            // well as true or false, and callers must handle all three.
            bool? resp = await this.Get<System.Nullable<System.Boolean>>(token, PostURL
                                + "IsProjectCargoRequired?vesId={0}", vesId);
            return resp;

        }
    }
}
