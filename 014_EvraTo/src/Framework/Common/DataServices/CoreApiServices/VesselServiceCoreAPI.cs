/*
 * Wraps one remote vessel service as typed async calls. Each service call builds a route by
 * appending a fixed endpoint name to the inherited PostURL and hands it to one of two inherited
 * helpers. PostAsJSon is used for calls that carry a request object as JSON, and Get for calls
 * that carry either no argument or exactly one identifier in a query string. No call adds logic of
 * its own, so its result is exactly what the helper produces for that route and result type. The
 * logger, security service and base address come in only through the first constructor, and every
 * call passes its CancellationToken straight through to the helper.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Reads the base address from the VesselServiceCoreAPI app setting each time an instance
        /// is built. If that key is absent, ConfigurationManager.AppSettings yields null, and that
        /// null is what reaches the base constructor. The logger, the security service and the true
        /// flag are passed on unchanged, and nothing else is set up here.
        /// </summary>
        public VesselServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselServiceCoreAPI"], true)
        {
        }
        /// <summary>
        /// Supplies no logger, security service or address and falls back on WebApiService's
        /// parameterless constructor. The route helpers on an instance built this way use whatever
        /// PostURL that constructor leaves in place.
        /// </summary>
        public VesselServiceCoreAPI()
        {
        }
        /// <summary>
        /// Posts the reschedule request as JSON and returns the deserialized UpdateResponse
        /// wrapping a RescheduleWorkOrderDetail. It shares its request type and response shape with
        /// CancelWorkOrderRescheduleRequest and differs from it only in the route segment.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> AcknowledgeWorkOrderRescheduleRequest(EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleRequest request, System.Threading.CancellationToken token)
        {
            // The route is plain string concatenation with no separator inserted, so PostURL has
            // to end in one already for the segment to form a valid path. The endpoint is the
            // literal, so renaming this method does not change where the call goes.
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>, EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleRequest>(PostURL + "AcknowledgeWorkOrderRescheduleRequest", request, token);
        }
        /// <summary>
        /// Takes the same payload and returns the same response type as the acknowledge call. Only
        /// the literal segment tells the two apart, so swapping the two strings would reverse which
        /// endpoint each method reaches without any compile error.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> CancelWorkOrderRescheduleRequest(EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>, EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleRequest>(PostURL + "CancelWorkOrderRescheduleRequest", request, token);
        }
        /// <summary>
        /// Posts a CanCreatePortCallEventRequest and returns the PortEventConditionResponse object,
        /// not a bool. The request type lives in Model.VesselDetails rather than in the shared
        /// contracts.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.PortEventConditionResponse> CanCreatePortCallEvent(Model.VesselDetails.CanCreatePortCallEventRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.VoyageReporting.PortEventConditionResponse, Model.VesselDetails.CanCreatePortCallEventRequest>(PostURL + "CanCreatePortCallEvent", request, token);
        }
        /// <summary>
        /// Passes posId to Get as the value for the {0} placeholder in the route template. For
        /// example, a posId of P1 is supplied alongside PostURL +
        /// "CheckBunkerEventsExistsForPos?posId={0}". The answer comes back as a list of strings,
        /// not a single flag.
        /// </summary>
        public async Task<List<String>> CheckBunkerEventsExistsForPos(string posId, System.Threading.CancellationToken token)
        {
            return await Get<List<string>>( token, PostURL + "CheckBunkerEventsExistsForPos?posId={0}", posId);
        }
        /// <summary>
        /// Gets a bool keyed by one certificate id through the query string. Because bool is a
        /// value type, this call has no null result of its own, and how an empty reply is handled
        /// is left to Get.
        /// </summary>
        public async Task<bool> CheckChildCertExistForDelete(string vesselCertificateId, System.Threading.CancellationToken token)
        {
            return await Get<bool>( token, PostURL + "CheckChildCertExistForDelete?vesselCertificateId={0}", vesselCertificateId);
        }
        /// <summary>
        /// Unlike the id-based checks, this one posts a whole CheckActivityEventRequest as JSON and
        /// reads back a bool.
        /// </summary>
        public async Task<bool> CheckEventExistAgainstActivity(EvraTo.Contracts.Custom.VoyageReporting.CheckActivityEventRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, EvraTo.Contracts.Custom.VoyageReporting.CheckActivityEventRequest>(PostURL + "CheckEventExistAgainstActivity", request, token);
        }
        /// <summary>
        /// Fetches a structured FaopValidationCheck object for one position id through the query
        /// string, rather than a yes/no value.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.FaopValidationCheck> CheckFaopValidation(string posId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.Contracts.Custom.VoyageReporting.FaopValidationCheck>( token, PostURL + "CheckFaopValidation?posId={0}", posId);
        }
        /// <summary>
        /// Uses the same CheckForCargoAndBunkerEvent contract type for both the posted body and the
        /// result. This method assigns nothing back to objCargoBunkerDetail, so the answer is in
        /// the returned object.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.CheckForCargoAndBunkerEvent> CheckForCargoAndBunkerExist(EvraTo.Contracts.Custom.VoyageReporting.CheckForCargoAndBunkerEvent objCargoBunkerDetail, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.VoyageReporting.CheckForCargoAndBunkerEvent, EvraTo.Contracts.Custom.VoyageReporting.CheckForCargoAndBunkerEvent>(PostURL + "CheckForCargoAndBunkerExist", objCargoBunkerDetail, token);
        }
        /// <summary>
        /// Returns the service's bool for one jobId, which is sent as the {0} query-string value.
        /// </summary>
        public async Task<bool> CheckForExistingPlannedMaintenanceReportsByJob(string jobId, System.Threading.CancellationToken token)
        {
            return await Get<bool>( token, PostURL + "CheckForExistingPlannedMaintenanceReportsByJob?jobId={0}", jobId);
        }
        /// <summary>
        /// Despite its Check prefix, this call returns a full LatestPortCallEventResponse object
        /// built from the posted LatestPortCallEventRequest.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.LatestPortCallEventResponse> CheckForLatestPortCallEvent(EvraTo.Contracts.Custom.VoyageReporting.LatestPortCallEventRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.VoyageReporting.LatestPortCallEventResponse, EvraTo.Contracts.Custom.VoyageReporting.LatestPortCallEventRequest>(PostURL + "CheckForLatestPortCallEvent", request, token);
        }
        /// <summary>
        /// Returns the service's answer as a raw string rather than a bool. Whatever meaning the
        /// answer has lies in the string content the service sends back.
        /// </summary>
        public async Task<string> CheckParentCertExistForRestore(Model.VesselDetails.CheckParentCertExistForRestoreRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<string, Model.VesselDetails.CheckParentCertExistForRestoreRequest>(PostURL + "CheckParentCertExistForRestore", request, token);
        }
        /// <summary>
        /// Posts the shared CommunicationExistsRequest, here named searchParameters, as the whole
        /// JSON body and returns the resulting bool as it arrives.
        /// </summary>
        public async Task<bool> CheckVesselCommunicationExists(EvraTo.DataServices.Shared.Contracts.Vessel.CommunicationExistsRequest searchParameters, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, EvraTo.DataServices.Shared.Contracts.Vessel.CommunicationExistsRequest>(PostURL + "CheckVesselCommunicationExists", searchParameters, token);
        }
        /// <summary>
        /// Returns a VesselImoDetail object rather than a bool, built from the posted
        /// CheckVesselImoExistsRequest.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.Vessel.VesselImoDetail> CheckVesselImoExists(Model.VesselDetails.CheckVesselImoExistsRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.Vessel.VesselImoDetail, Model.VesselDetails.CheckVesselImoExistsRequest>(PostURL + "CheckVesselImoExists", request, token);
        }
        /// <summary>
        /// Like CheckFaopValidation, this takes one id in the query string, here vesselId, and
        /// returns a structured detail object.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.VoyageSetupValidationDetails> CheckVoyageSetupForVessel(string vesselId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.Contracts.Custom.VoyageReporting.VoyageSetupValidationDetails>( token, PostURL + "CheckVoyageSetupForVessel?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Posts a request object, so the fields that identify the work order travel in the JSON
        /// body instead of the query string.
        /// </summary>
        public async Task<bool> CheckWorkOrderHasActiveDeleteRequest(Model.VesselDetails.CheckWorkOrderHasActiveDeleteRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, Model.VesselDetails.CheckWorkOrderHasActiveDeleteRequest>(PostURL + "CheckWorkOrderHasActiveDeleteRequest", request, token);
        }
        /// <summary>
        /// Sends the whole VesselNonTradingPeriodDetail as the body and gets back
        /// UpdateResponse&lt;bool&gt;. DeletePosActivity, DeleteVesselAgreement,
        /// DeleteVesselCertificate and DeleteVesselContractSupplier return the same wrapper shape.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeactivateNonTradingPeriod(EvraTo.Contracts.Custom.Vessel.VesselNonTradingPeriodDetail objToSave, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, EvraTo.Contracts.Custom.Vessel.VesselNonTradingPeriodDetail>(PostURL + "DeactivateNonTradingPeriod", objToSave, token);
        }
        /// <summary>
        /// This delete goes through the Get helper, so positionListId travels in the query string
        /// and no request body is sent. The outcome is returned inside UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeletePosActivity(string positionListId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>( token, PostURL + "DeletePosActivity?positionListId={0}", positionListId);
        }
        /// <summary>
        /// Follows the same pattern as DeletePosActivity: one id filled into the {0} placeholder
        /// and an UpdateResponse&lt;bool&gt; returned.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteVesselAgreement(string vesselAgreementId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>( token, PostURL + "DeleteVesselAgreement?vesselAgreementId={0}", vesselAgreementId);
        }
        /// <summary>
        /// Among the Delete calls, only this one posts a request object, so whatever fields
        /// DeleteVesselCertificateRequest carries reach the service in the JSON body.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteVesselCertificate(Model.VesselDetails.DeleteVesselCertificateRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, Model.VesselDetails.DeleteVesselCertificateRequest>(PostURL + "DeleteVesselCertificate", request, token);
        }
        /// <summary>
        /// The contract supplier id, named vcsId, goes in the query string under that exact
        /// parameter name.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteVesselContractSupplier(string vcsId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>( token, PostURL + "DeleteVesselContractSupplier?vcsId={0}", vcsId);
        }
        /// <summary>
        /// This is the only delete whose wrapper carries VesselPerformance instead of bool.
        /// Whatever record comes back is what the service returns for that performanceId.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.VesselPerformance>> DeleteVesselPerformance(string performanceId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.VesselPerformance>>( token, PostURL + "DeleteVesselPerformance?performanceId={0}", performanceId);
        }
        /// <summary>
        /// A parameterless lookup: the route is PostURL followed by GetActionCodes with no query
        /// string, and the list is typed as IncidentStatusAnalysis records.
        /// </summary>
        public async Task<List<EvraTo.Contracts.DtoClasses.IncidentStatusAnalysis>> GetActionCodes(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.DtoClasses.IncidentStatusAnalysis>>( token, PostURL + "GetActionCodes");
        }
        /// <summary>
        /// Posts the request and returns a list of VoyageActivitySpecificDetailsResponse items.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VoyageReporting.VoyageActivitySpecificDetailsResponse>> GetActivitySpecificDetailsResponses(Model.VesselDetails.GetActivitySpecificDetailsResponsesRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.VoyageReporting.VoyageActivitySpecificDetailsResponse>, Model.VesselDetails.GetActivitySpecificDetailsResponsesRequest>(PostURL + "GetActivitySpecificDetailsResponses", request, token);
        }
        /// <summary>
        /// Takes no argument and returns a plain list of strings from a fixed route.
        /// </summary>
        public async Task<List<String>> GetAdvanceNotificationLocation(System.Threading.CancellationToken token)
        {
            return await Get<List<string>>( token, PostURL + "GetAdvanceNotificationLocation");
        }
        /// <summary>
        /// The route segment keeps the lower-case regs4 spelling. It is a literal, so it has to
        /// match the service route exactly as written.
        /// </summary>
        public async Task<List<EvraTo.Contracts.DtoClasses.Regs4ShipsFeed>> GetAllregs4ShipsFeed(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.DtoClasses.Regs4ShipsFeed>>( token, PostURL + "GetAllregs4ShipsFeed");
        }
        /// <summary>
        /// One of several parameterless lookups returning the shared Lookup list; the segments
        /// differ only in their literal names.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetAnnexureType(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetAnnexureType");
        }
        /// <summary>
        /// Posts a VesselCertificateRequest and returns the list of VesselCertificateDetail items.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateDetail>> GetAvailableCertificates(EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateDetail>, EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateRequest>(PostURL + "GetAvailableCertificates", request, token);
        }
        /// <summary>
        /// Returns the awaiting report list for one vesselId passed in the query string.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.ReportWorkdoneDetailList>> GetAwaitingReportWorkDoneList(string vesselId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.Custom.PlannedMaintenance.ReportWorkdoneDetailList>>( token, PostURL + "GetAwaitingReportWorkDoneList?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Returns an int count for one vessel. As a value type, the result has no null case in
        /// this signature.
        /// </summary>
        public async Task<int> GetAwaitingRequestCount(string vesselId, System.Threading.CancellationToken token)
        {
            return await Get<int>( token, PostURL + "GetAwaitingRequestCount?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Returns the bad weather wrapper object for one posId.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.VoyageEventBadWeatherDetailsWrapper> GetBadWeatherDetailByPosId(string posId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.Contracts.Custom.VoyageReporting.VoyageEventBadWeatherDetailsWrapper>( token, PostURL + "GetBadWeatherDetailByPosId?posId={0}", posId);
        }
        /// <summary>
        /// Returns decimal?, so a null from the service stays distinguishable from a capacity of
        /// zero.
        /// </summary>
        public async Task<decimal?> GetBallastTankCapacity(string vesselId, System.Threading.CancellationToken token)
        {
            return await Get<decimal?>( token, PostURL + "GetBallastTankCapacity?vesselId={0}", vesselId);
        }
        /// <summary>
        /// A parameterless Lookup list fetched from a fixed route.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetBarMovementLookups(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetBarMovementLookups");
        }
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetBreakInTypeLookup(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetBreakInTypeLookup");
        }
        /// <summary>
        /// Posts GetBreaksAndBadWeatherDetailRequest and returns a single BreaksAndBadWeatherDetail
        /// object.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.BreaksAndBadWeatherDetail> GetBreaksAndBadWeatherDetail(Model.VesselDetails.GetBreaksAndBadWeatherDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.VoyageReporting.BreaksAndBadWeatherDetail, Model.VesselDetails.GetBreaksAndBadWeatherDetailRequest>(PostURL + "GetBreaksAndBadWeatherDetail", request, token);
        }
        /// <summary>
        /// Fetches one BunkerDetail by pbnId. GetBunkerDetails below returns a list keyed by posId
        /// instead.
        /// </summary>
        public async Task<EvraTo.Contracts.DtoClasses.BunkerDetail> GetBunkerDetailById(string pbnId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.Contracts.DtoClasses.BunkerDetail>( token, PostURL + "GetBunkerDetailById?pbnId={0}", pbnId);
        }
        public async Task<List<EvraTo.Contracts.DtoClasses.BunkerDetail>> GetBunkerDetails(string posId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.DtoClasses.BunkerDetail>>( token, PostURL + "GetBunkerDetails?posId={0}", posId);
        }
        /// <summary>
        /// Although the name ends in ByPosId, this call sends no query-string parameter; only the
        /// posted BunkerEventDetailRequest goes to the service.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VoyageReporting.BunkerEventDetailResponse>> GetBunkerEventsDetailByPosId(EvraTo.Contracts.Custom.VoyageReporting.BunkerEventDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.VoyageReporting.BunkerEventDetailResponse>, EvraTo.Contracts.Custom.VoyageReporting.BunkerEventDetailRequest>(PostURL + "GetBunkerEventsDetailByPosId", request, token);
        }
        /// <summary>
        /// Posts the request and returns one CargoEventDetail.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.CargoEventDetail> GetCargoEventDetail(Model.VesselDetails.GetCargoEventDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.VoyageReporting.CargoEventDetail, Model.VesselDetails.GetCargoEventDetailRequest>(PostURL + "GetCargoEventDetail", request, token);
        }
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCargoHoldVentilationType(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetCargoHoldVentilationType");
        }
        /// <summary>
        /// This is the unpaged form. The id goes in the query string as vesId, and the whole Lookup
        /// list comes back in one reply.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCargoTypesForVessel(string vesId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetCargoTypesForVessel?vesId={0}", vesId);
        }
        /// <summary>
        /// The paged form wraps its filter in CorePagedRequest in the posted body and receives the
        /// same Lookup list wrapped in PagedResponse.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>> GetCargoTypesForVesselPaged(Model.Common.CorePagedRequest<Model.VesselDetails.GetCargoTypesForVesselPagedRequest> request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>, Model.Common.CorePagedRequest<Model.VesselDetails.GetCargoTypesForVesselPagedRequest>>(PostURL + "GetCargoTypesForVesselPaged", request, token);
        }
        /// <summary>
        /// Posts a filter request to obtain a Lookup list, rather than taking an id in the query
        /// string.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCargoWasteType(Model.VesselDetails.GetCargoWasteTypeRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>, Model.VesselDetails.GetCargoWasteTypeRequest>(PostURL + "GetCargoWasteType", request, token);
        }
        /// <summary>
        /// Returns a FluidAnalysisDetails object for the posted
        /// GetCbmHistoryParameterDetailsRequest.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.PlannedMaintenance.FluidAnalysisDetails> GetCbmHistoryParameterDetails(Model.VesselDetails.GetCbmHistoryParameterDetailsRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.PlannedMaintenance.FluidAnalysisDetails, Model.VesselDetails.GetCbmHistoryParameterDetailsRequest>(PostURL + "GetCbmHistoryParameterDetails", request, token);
        }
        /// <summary>
        /// The route segment is spelled Cbm, while the neighbouring GetCBMTaskParamByScheduleTask
        /// uses CBM. Each literal stays as written because the case is part of the route string.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTaskCondition>> GetCbmTaskConditions(string cbtId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTaskCondition>>( token, PostURL + "GetCbmTaskConditions?cbtId={0}", cbtId);
        }
        /// <summary>
        /// Returns the parameter values for one scheduled task, whose id is passed as pstId.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTaskParameterValue>> GetCBMTaskParamByScheduleTask(string pstId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTaskParameterValue>>( token, PostURL + "GetCBMTaskParamByScheduleTask?pstId={0}", pstId);
        }
        /// <summary>
        /// Parameterless; returns every CBMTask the service sends back for this fixed route.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTask>> GetCBMTasks(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTask>>( token, PostURL + "GetCBMTasks");
        }
        /// <summary>
        /// Returns the template Lookup list for one taskId.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCBMTaskTemplate(string taskId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetCBMTaskTemplate?taskId={0}", taskId);
        }
        /// <summary>
        /// Returns the threshold Lookup list for one cbmTaskId.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCbmThresholdByTask(string cbmTaskId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetCbmThresholdByTask?cbmTaskId={0}", cbmTaskId);
        }
        /// <summary>
        /// The Certficate spelling in the segment is part of the literal route. This call and
        /// GetCertficateWorkOrderHistory both return CertificateReportWorkOrder and differ only in
        /// the request type and the segment.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.PlannedMaintenance.CertificateReportWorkOrder> GetCertficateWODetailForReport(Model.VesselDetails.GetCertficateWODetailForReportRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.PlannedMaintenance.CertificateReportWorkOrder, Model.VesselDetails.GetCertficateWODetailForReportRequest>(PostURL + "GetCertficateWODetailForReport", request, token);
        }
        /// <summary>
        /// Uses the same response contract as the report detail call above, but posts a
        /// GetCertficateWorkOrderHistoryRequest to a different route.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.PlannedMaintenance.CertificateReportWorkOrder> GetCertficateWorkOrderHistory(Model.VesselDetails.GetCertficateWorkOrderHistoryRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.PlannedMaintenance.CertificateReportWorkOrder, Model.VesselDetails.GetCertficateWorkOrderHistoryRequest>(PostURL + "GetCertficateWorkOrderHistory", request, token);
        }
        /// <summary>
        /// A parameterless Lookup list whose segment keeps the Associtiontype spelling as written.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCertificateAssocitionType(System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetCertificateAssocitionType");
        }
        /// <summary>
        /// Returns the issue log entries for one vesselCertificateId.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Vessel.CertificateIssueDetail>> GetCertificateIssueLog(string vesselCertificateId, System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Vessel.CertificateIssueDetail>>( token, PostURL + "GetCertificateIssueLog?vesselCertificateId={0}", vesselCertificateId);
        }
        /// <summary>
        /// Posts a VesselCertificateFilter and returns a single CertificateSummaryItem holding
        /// totals, not a list.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.Vessel.CertificateSummaryItem> GetCertificateSummaryTotals(EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateFilter filter, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.Vessel.CertificateSummaryItem, EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateFilter>(PostURL + "GetCertificateSummaryTotals", filter, token);
        }
        /// <summary>
        /// Returns an int count keyed by vesselId in the query string.
        /// </summary>
        public async Task<int> GetCertificateTypeJobsCount(string vesselId, System.Threading.CancellationToken token)
        {
            return await Get<int>( token, PostURL + "GetCertificateTypeJobsCount?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Fetches one CharterCruiseDetail by chtId.
        /// </summary>
        public async Task<EvraTo.Contracts.DtoClasses.CharterCruiseDetail> GetCharterCruiseDetailById(string chtId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.Contracts.DtoClasses.CharterCruiseDetail>( token, PostURL + "GetCharterCruiseDetailById?chtId={0}", chtId);
        }
        /// <summary>
        /// Fetches one CharterDetailLookup by charterId. The paged call below returns many
        /// CharterDetailLookup items instead.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.CharterDetailLookup> GetCharterDetailByCharterId(string charterId, System.Threading.CancellationToken token)
        {
            return await Get<EvraTo.Contracts.Custom.VoyageReporting.CharterDetailLookup>( token, PostURL + "GetCharterDetailByCharterId?charterId={0}", charterId);
        }
        /// <summary>
        /// Wraps a CharterSearchRequest in CorePagedRequest, posts it, and returns the matching
        /// CharterDetailLookup items inside a PagedResponse.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.VoyageReporting.CharterDetailLookup>>> GetCharterDetailLookupPaged(Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Vessel.CharterSearchRequest> pageRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.VoyageReporting.CharterDetailLookup>>, Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Vessel.CharterSearchRequest>>(PostURL + "GetCharterDetailLookupPaged", pageRequest, token);
        }
        /// <summary>
        /// Returns a single PosEventFuelCorrectionDetail. The summary call below returns a list of
        /// the same type.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.VoyageReporting.PosEventFuelCorrectionDetail> GetCIICorrectionDetails(Model.VesselDetails.GetCIICorrectionDetailsRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<EvraTo.Contracts.Custom.VoyageReporting.PosEventFuelCorrectionDetail, Model.VesselDetails.GetCIICorrectionDetailsRequest>(PostURL + "GetCIICorrectionDetails", request, token);
        }
        /// <summary>
        /// Posts the request and returns a list of PosEventFuelCorrectionDetail items.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VoyageReporting.PosEventFuelCorrectionDetail>> GetCIICorrectionSummaryByPosId(Model.VesselDetails.GetCIICorrectionSummaryByPosIdRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.VoyageReporting.PosEventFuelCorrectionDetail>, Model.VesselDetails.GetCIICorrectionSummaryByPosIdRequest>(PostURL + "GetCIICorrectionSummaryByPosId", request, token);
        }
        /// <summary>
        /// Posts GetCompartmentListForCargoRequest and returns a list of VesselTankCargoDetail
        /// items.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.Vessel.VesselTankCargoDetail>> GetCompartmentListForCargo(Model.VesselDetails.GetCompartmentListForCargoRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.Vessel.VesselTankCargoDetail>, Model.VesselDetails.GetCompartmentListForCargoRequest>(PostURL + "GetCompartmentListForCargo", request, token);
        }
        /// <summary>
        /// Returns the compartment Lookup list for one vesId.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCompartmentsForVessel(string vesId,System.Threading.CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>( token, PostURL + "GetCompartmentsForVessel?vesId={0}", vesId);
        }
        /// <summary>
        /// Posts a UserMenuItem as the entire JSON body and returns the completed work order list
        /// the service produces for it.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CompletedWorkOrderDetail>> GetCompletedWorkOrder(EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem userMenuItem, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.PlannedMaintenance.CompletedWorkOrderDetail>, EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem>(PostURL + "GetCompletedWorkOrder", userMenuItem, token);
        }
        /// <summary>
        /// Posts a ComponentCategoryTreeRequest and returns a list of ComponentHierarchyResponse
        /// items.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.ComponentHierarchyResponse>> GetComponentBreadcrumb(EvraTo.Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.PlannedMaintenance.ComponentHierarchyResponse>, EvraTo.Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeRequest>(PostURL + "GetComponentBreadcrumb", request, token);
        }
        /// <summary>
        /// Posts a RoundsScheduleTaskRequest and returns the RoundsScheduleTask list. Like every
        /// call in this class, it awaits the helper directly and adds no handling of its own.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.RoundsScheduleTask>> GetComponentDetailForRoundJob(EvraTo.Contracts.Custom.PlannedMaintenance.RoundsScheduleTaskRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.PlannedMaintenance.RoundsScheduleTask>, EvraTo.Contracts.Custom.PlannedMaintenance.RoundsScheduleTaskRequest>(PostURL + "GetComponentDetailForRoundJob", request, token);
        }
    }
}
