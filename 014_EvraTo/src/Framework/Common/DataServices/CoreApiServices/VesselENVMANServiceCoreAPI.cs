#nullable disable
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Document;
    using EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Framework.Common.Model.VesselENVMAN;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using EvraTo.Contracts.Custom.EnvironmentalManagement.Map;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;

    /// <summary>
    /// Core API Implementation for VesselENVMANServices
    /// </summary>
    public class VesselENVMANServiceCoreAPI : CustomerAwareWebAPIService, IVesselENVMANServiceCoreAPI
    {
        /// <summary>
        /// The sub URL
        /// </summary>
        private static string SubUrl = "api/v1/VesselEnvMan/";
        private static string SubUrlV2 = "api/v2/VesselEnvMan/";
        /// <summary>
        /// Each prefix ends with a slash so the action name can be appended directly. For example,
        /// SubUrlV3 + "GetEnvironmentalManagerAttributeLookup" gives
        /// "api/v3/VesselEnvMan/GetEnvironmentalManagerAttributeLookup".
        /// </summary>
        private static string SubUrlV3 = "api/v3/VesselEnvMan/";
        /// <summary>
        /// Initializes a new instance of <see cref="VesselENVMANServiceCoreAPI"/> class
        /// </summary>
        public VesselENVMANServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselENVMANServiceCoreAPI"], true, EndPoints.GetAppSetting("VesselEnvManAPITokenType"))
        {
        }
        /// <summary>
        /// Initializes a new instance of <see cref="VesselENVMANServiceCoreAPI"/> class
        /// </summary>
        public VesselENVMANServiceCoreAPI()
        {
        }
        /// <summary>
        /// Approves the environmental garbage logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> ApproveEnvironmentalGarbageLogbook(EnvironmentGarbageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            // string.Format renders a bool as "True" or "False", so the query reads
            // refetchAfterSave=True or refetchAfterSave=False. The other approve, reopen, save and
            // sign-off calls build the same text by concatenation. Keep both forms in step if the
            // format ever changes.
            var url = string.Format(SubUrl + "ApproveEnvironmentalGarbageLogbook?refetchAfterSave={0}", refetchAfterSave);
            // The request body is serialized to JSON and posted. The reply is read back as an
            // UpdateResponse of bool. refetchAfterSave is sent only in the query string, never in
            // the body.
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentGarbageLogbookDetailRequest>(url, request, token);

            return result;
        }

        /// <summary>
        /// Approves the environmental ODS logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> ApproveEnvironmentalODSLogbook(EnvironmentODSLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            // Concatenating a bool calls its ToString, so passing true yields
            // "...ApproveEnvironmentalODSLogbook?refetchAfterSave=True". This matches the
            // string.Format form used for the garbage logbook.
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentODSLogbookDetailRequest>(SubUrl + "ApproveEnvironmentalODSLogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Approves the environmental ORB part a logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> ApproveEnvironmentalORBPartALogbook(EnvironmentORBPartALogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentORBPartALogbookDetailRequest>(SubUrl + "ApproveEnvironmentalORBPartALogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Approves the environmental ORB part b logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> ApproveEnvironmentalORBPartBLogbook(EnvironmentORBPartBLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentORBPartBLogbookDetailRequest>(SubUrl + "ApproveEnvironmentalORBPartBLogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Approves the environmental sewage logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> ApproveEnvironmentalSewageLogbook(EnvironmentSewageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentSewageLogbookDetailRequest>(SubUrl + "ApproveEnvironmentalSewageLogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Checks the equipment already has od s.
        /// </summary>
        /// <param name="componentId">The component identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing bool response </returns>
        public async Task<bool> CheckEquipmentAlreadyHasODS(string componentId, CancellationToken token)
        {
            // The {0} placeholder in the URL template is filled with the argument passed after it.
            // The endpoint answers with a bare bool, not an UpdateResponse wrapper.
            return await Get<bool>(token, SubUrl + "CheckEquipmentAlreadyHasODS?componentId={0}", componentId);
        }

        /// <summary>
        /// Checks the requisition mapped against the ods supply log.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing bool </returns>
        public async Task<bool> CheckRequisitionMappedAgainstODSSupplyLog(ODSSupplyPartItemRequest request, CancellationToken token)
        {
            // The ODS supply part item request is posted, and the reply is read as a bare bool.
            var result = await PostAsJSon<bool, ODSSupplyPartItemRequest>(SubUrl + "CheckRequisitionMappedAgainstODSSupplyLog", request, token);

            return result;
        }

        /// <summary>
        /// Checks the service exists against failure.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing DateTime? response </returns>
        public async Task<DateTime?> CheckServiceExistsAgainstFailure(WasteROBTankDetailRequest request, CancellationToken token)
        {
            // The reply is a nullable DateTime, so callers must handle null as well as a date.
            var result = await PostAsJSon<DateTime?, WasteROBTankDetailRequest>(SubUrl + "CheckServiceExistsAgainstFailure", request, token);

            return result;
        }

        /// <summary>
        /// Gets the accidentally oil discharge template details.
        /// </summary>
        /// <param name="sourceId">The source identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing AccidentallyOilDischargeDetailsResponse response </returns>
        public async Task<AccidentallyOilDischargeDetailsResponse> GetAccidentallyOilDischargeTemplateDetails(string sourceId, CancellationToken token)
        {
            return await Get<AccidentallyOilDischargeDetailsResponse>(token, SubUrl + "GetAccidentallyOilDischargeTemplateDetails?sourceId={0}", sourceId);
        }

        /// <summary>
        /// Gets the additional operational general remark.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing AdditionalOperationalGeneralRemarkDetail response </returns>
        public async Task<AdditionalOperationalGeneralRemarkDetail> GetAdditionalOperationalGeneralRemark(string enhId, CancellationToken token)
        {
            return await Get<AdditionalOperationalGeneralRemarkDetail>(token, SubUrl + "GetAdditionalOperationalGeneralRemark?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the additional operational procedure template details.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing AdditionalOperationalProcedureTemplateDetailsResponse response </returns>
        public async Task<AdditionalOperationalProcedureTemplateDetailsResponse> GetAdditionalOperationalProcedureTemplateDetails(string enhId, CancellationToken token)
        {
            return await Get<AdditionalOperationalProcedureTemplateDetailsResponse>(token, SubUrl + "GetAdditionalOperationalProcedureTemplateDetails?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the attributes by item code identifier.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of Lookup response </returns>
        public async Task<List<Lookup>> GetAttributesByItemCodeId(string identifier, CancellationToken token)
        {
            // The item code identifier goes in the query. The reply is a list of Lookup values.
            return await Get<List<Lookup>>(token, SubUrl + "GetAttributesByItemCodeId?identifier={0}", identifier);
        }

        /// <summary>
        /// Gets the ballasting cleaning fuel tank detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing BallastingCleaningFuelTankDetail response </returns>
        public async Task<BallastingCleaningFuelTankDetail> GetBallastingCleaningFuelTankDetail(GetBallastingCleaningFuelTankDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<BallastingCleaningFuelTankDetail, GetBallastingCleaningFuelTankDetailRequest>(SubUrl + "GetBallastingCleaningFuelTankDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the ballasting dedicated clean ballast tank detail.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing BallastingDedicatedCleanBallastTankDetail response </returns>
        public async Task<BallastingDedicatedCleanBallastTankDetail> GetBallastingDedicatedCleanBallastTankDetail(string enhId, CancellationToken token)
        {
            return await Get<BallastingDedicatedCleanBallastTankDetail>(token, SubUrl + "GetBallastingDedicatedCleanBallastTankDetail?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the ballast tank detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of BallastTankDetailResponse response </returns>
        public async Task<List<BallastTankDetailResponse>> GetBallastTankDetail(BallastTankDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<BallastTankDetailResponse>, BallastTankDetailRequest>(SubUrl + "GetBallastTankDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the cleaning tank and discharge ballast detail.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing CleaningTankAndDischargeBallastDetail response </returns>
        public async Task<CleaningTankAndDischargeBallastDetail> GetCleaningTankAndDischargeBallastDetail(string enhId, CancellationToken token)
        {
            return await Get<CleaningTankAndDischargeBallastDetail>(token, SubUrl + "GetCleaningTankAndDischargeBallastDetail?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the discharge ballast dedicated clean tank template details.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing DischargeBallastDedicatedCleanTankDetail response </returns>
        public async Task<DischargeBallastDedicatedCleanTankDetail> GetDischargeBallastDedicatedCleanTankTemplateDetails(string enhId, CancellationToken token)
        {
            return await Get<DischargeBallastDedicatedCleanTankDetail>(token, SubUrl + "GetDischargeBallastDedicatedCleanTankTemplateDetails?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the discharge of dirty ballast.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing DischargeOfDirtyBallastDetail response </returns>
        public async Task<DischargeOfDirtyBallastDetail> GetDischargeOfDirtyBallast(string enhId, CancellationToken token)
        {
            return await Get<DischargeOfDirtyBallastDetail>(token, SubUrl + "GetDischargeOfDirtyBallast?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the discharge to atmosphere detail.
        /// </summary>
        /// <param name="enzId">The Env Logbook Detail identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing DischargeToAtmosphereDetail response </returns>
        public async Task<DischargeToAtmosphereDetail> GetDischargeToAtmosphereDetail(string enzId, CancellationToken token)
        {
            return await Get<DischargeToAtmosphereDetail>(token, SubUrl + "GetDischargeToAtmosphereDetail?enzId={0}", enzId);
        }

        /// <summary>
        /// Gets the environment logbook lock date.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing EnvironmentalLogbookDetail response </returns>
        public async Task<EnvironmentalLogbookDetail> GetEnvironmentalLogbookLockDate(EnvironmentalLogbookDetail request, CancellationToken token)
        {
            // The same EnvironmentalLogbookDetail type is sent and returned. The caller gets a new
            // deserialized object back, and the request object passed in is not updated by this
            // method.
            var result = await PostAsJSon<EnvironmentalLogbookDetail, EnvironmentalLogbookDetail>(SubUrl + "GetEnvironmentalLogbookLockDate", request, token);

            return result;
        }

        /// <summary>
        /// Retrieves the environmental manager attribute lookup.
        /// </summary>
        /// <param name="lookupCodes">The lookup codes.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentalManagerAttributeLookup response </returns>
        public async Task<List<EnvironmentalManagerAttributeLookup>> GetEnvironmentalManagerAttributeLookup(List<EnvironmentAttributeLookup> lookupCodes, CancellationToken token)
        {
            // This is the one call that goes to the v3 route. Every other endpoint here is built
            // on the v1 prefix, so moving this call back to SubUrl would target a different
            // version of the service.
            var url = SubUrlV3 + "GetEnvironmentalManagerAttributeLookup";
            // Callers pass a bare list of lookup codes. It is wrapped in an
            // EnvironmentalManagerAttributeLookupRequest because the v3 endpoint expects an object
            // with a LookupCodes property, not a JSON array at the root.
            var result = await PostAsJSon<List<EnvironmentalManagerAttributeLookup>, EnvironmentalManagerAttributeLookupRequest>(url, new EnvironmentalManagerAttributeLookupRequest() { LookupCodes = lookupCodes }, token);
            return result;
        }

        /// <summary>
        /// Gets the environment garbage logbook report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentGarbageLogbookResponse response </returns>
        public async Task<List<EnvironmentGarbageLogbookResponse>> GetEnvironmentGarbageLogbookReport(EnvironmentGarbageLogbookRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentGarbageLogbookResponse>, EnvironmentGarbageLogbookRequest>(SubUrl + "GetEnvironmentGarbageLogbookReport", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment logbook discharge event.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentLogbookDischargeEvent response </returns>
        public async Task<List<EnvironmentLogbookDischargeEvent>> GetEnvironmentLogbookDischargeEvent(EnvironmentLogbookDischargeEventRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentLogbookDischargeEvent>, EnvironmentLogbookDischargeEventRequest>(SubUrl + "GetEnvironmentLogbookDischargeEvent", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment logbook documents.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentLogbookDocumentResponse response </returns>
        public async Task<List<EnvironmentLogbookDocumentResponse>> GetEnvironmentLogbookDocuments(EnvironmentLogbookDocumentRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentLogbookDocumentResponse>, EnvironmentLogbookDocumentRequest>(SubUrl + "GetEnvironmentLogbookDocuments", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment logbook setup detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentLogbookSetupDetailResponse response </returns>
        public async Task<List<EnvironmentLogbookSetupDetailResponse>> GetEnvironmentLogbookSetupDetail(EnvironmentLogbookSetupDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentLogbookSetupDetailResponse>, EnvironmentLogbookSetupDetailRequest>(SubUrl + "GetEnvironmentLogbookSetupDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment logbook statistics.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentLogbookStatisticResponse response </returns>
        public async Task<List<EnvironmentLogbookStatisticResponse>> GetEnvironmentLogbookStatistics(EnvironmentLogbookStatisticRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentLogbookStatisticResponse>, EnvironmentLogbookStatisticRequest>(SubUrl + "GetEnvironmentLogbookStatistics", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment minimum open event date.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing EnvironmentalLogbookDetail response </returns>
        public async Task<EnvironmentalLogbookDetail> GetEnvironmentMinimumOpenEventDate(EnvironmentalLogbookDetail request, CancellationToken token)
        {
            // As with the lock date call, a logbook detail goes in and a logbook detail comes
            // back. The minimum open event date is read from the returned object.
            var result = await PostAsJSon<EnvironmentalLogbookDetail, EnvironmentalLogbookDetail>(SubUrl + "GetEnvironmentMinimumOpenEventDate", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment ods logbook report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentODSLogbookResponse response </returns>
        public async Task<List<EnvironmentODSLogbookResponse>> GetEnvironmentODSLogbookReport(EnvironmentODSLogbookRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentODSLogbookResponse>, EnvironmentODSLogbookRequest>(SubUrl + "GetEnvironmentODSLogbookReport", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment office logbook setup detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentOfficeLogbookSetupResponse response </returns>
        public async Task<List<EnvironmentOfficeLogbookSetupResponse>> GetEnvironmentOfficeLogbookSetupDetail(EnvironmentOfficeLogbookSetupRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentOfficeLogbookSetupResponse>, EnvironmentOfficeLogbookSetupRequest>(SubUrl + "GetEnvironmentOfficeLogbookSetupDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment orb part a logbook report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentORBPartALogbookReportResponse response </returns>
        public async Task<List<EnvironmentORBPartALogbookReportResponse>> GetEnvironmentORBPartALogbookReport(EnvironmentORBPartALogbookReportRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentORBPartALogbookReportResponse>, EnvironmentORBPartALogbookReportRequest>(SubUrl + "GetEnvironmentORBPartALogbookReport", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment orb part b logbook report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentORBPartBLogbookReportResponse response </returns>
        public async Task<List<EnvironmentORBPartBLogbookReportResponse>> GetEnvironmentORBPartBLogbookReport(EnvironmentORBPartBLogbookReportRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentORBPartBLogbookReportResponse>, EnvironmentORBPartBLogbookReportRequest>(SubUrl + "GetEnvironmentORBPartBLogbookReport", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment overview logbook detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of VesselDischargeDetailsResponse response </returns>
        public async Task<List<VesselDischargeDetailsResponse>> GetEnvironmentOverviewLogbookDetail(VesselDischargeDetailsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<VesselDischargeDetailsResponse>, VesselDischargeDetailsRequest>(SubUrl + "GetEnvironmentOverviewLogbookDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment sewage logbook report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentSewageLogbookResponse response </returns>
        public async Task<List<EnvironmentSewageLogbookResponse>> GetEnvironmentSewageLogbookReport(EnvironmentSewageLogbookRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentSewageLogbookResponse>, EnvironmentSewageLogbookRequest>(SubUrl + "GetEnvironmentSewageLogbookReport", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment vessel applicable logbook detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentVesselApplicableLogbookDetail response </returns>
        public async Task<List<EnvironmentVesselApplicableLogbookDetail>> GetEnvironmentVesselApplicableLogbookDetail(EnvironmentVesselApplicableLogbookDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EnvironmentVesselApplicableLogbookDetail>, EnvironmentVesselApplicableLogbookDetailRequest>(SubUrl + "GetEnvironmentVesselApplicableLogbookDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment additional detail event mapping.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentAdditionalDetailEventMappingResponse response </returns>
        public async Task<List<EnvironmentAdditionalDetailEventMappingResponse>> GetEnvManAdditionalDetaillsMapping(EnvironmentAdditionalDetailEventMappingRequest request, CancellationToken token)
        {
            // The action name is spelled GetEnvManAdditionalDetaillsMapping and must match the
            // server route as written.
            var result = await PostAsJSon<List<EnvironmentAdditionalDetailEventMappingResponse>, EnvironmentAdditionalDetailEventMappingRequest>(SubUrl + "GetEnvManAdditionalDetaillsMapping", request, token);
            return result;
        }

        /// <summary>
        /// Gets the env man attachment outstanding detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of VesselDischargeDetailsResponse response </returns>
        public async Task<List<VesselDischargeDetailsResponse>> GetEnvManAttachmentOutstandingDetail(VesselDischargeDetailsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<VesselDischargeDetailsResponse>, VesselDischargeDetailsRequest>(SubUrl + "GetEnvManAttachmentOutstandingDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the env man attribute lookup labels.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of MapLabelResponse response </returns>
        public async Task<List<EvraTo.Contracts.Custom.EnvironmentalManagement.Map.MapLabelResponse>> GetEnvManAttributeLookupLabels(CancellationToken token)
        {
            // The response type is written with its full namespace so the type is unambiguous
            // among the many imported namespaces. This endpoint takes no parameters.
            return await Get<List<EvraTo.Contracts.Custom.EnvironmentalManagement.Map.MapLabelResponse>>(token, SubUrl + "GetEnvManAttributeLookupLabels");
        }

        /// <summary>
        /// Gets the equipment containing ods detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EquipmentContainingODSDetailResponse response </returns>
        public async Task<List<EquipmentContainingODSDetailResponse>> GetEquipmentContainingODSDetail(EquipmentContainingODSDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<EquipmentContainingODSDetailResponse>, EquipmentContainingODSDetailRequest>(SubUrl + "GetEquipmentContainingODSDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the equipment containing ods detail by vessel.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing VesselEquipmentContainingODSDetail response </returns>
        public async Task<VesselEquipmentContainingODSDetail> GetEquipmentContainingODSDetailByVessel(string vesselId, CancellationToken token)
        {
            return await Get<VesselEquipmentContainingODSDetail>(token, SubUrl + "GetEquipmentContainingODSDetailByVessel?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Gets the equipment containing ods info.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing EquipmentContainingODSDetail response </returns>
        public async Task<EquipmentContainingODSDetail> GetEquipmentContainingODSInfo(EquipmentContainingODSDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EquipmentContainingODSDetail, EquipmentContainingODSDetailRequest>(SubUrl + "GetEquipmentContainingODSInfo", request, token);

            return result;
        }

        /// <summary>
        /// Gets the equipment maintenance log detail.
        /// </summary>
        /// <param name="enzId">The Env Logbook Detail identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing EquipmentMaintenanceLogDetail response </returns>
        public async Task<EquipmentMaintenanceLogDetail> GetEquipmentMaintenanceLogDetail(string enzId, CancellationToken token)
        {
            return await Get<EquipmentMaintenanceLogDetail>(token, SubUrl + "GetEquipmentMaintenanceLogDetail?enzId={0}", enzId);
        }

        /// <summary>
        /// Gets the equipment recharge repair log detail.
        /// </summary>
        /// <param name="enzId">The Env Logbook Detail identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing EquipmentRechargeRepairLogDetail response </returns>
        public async Task<EquipmentRechargeRepairLogDetail> GetEquipmentRechargeRepairLogDetail(string enzId, CancellationToken token)
        {
            return await Get<EquipmentRechargeRepairLogDetail>(token, SubUrl + "GetEquipmentRechargeRepairLogDetail?enzId={0}", enzId);
        }

        /// <summary>
        /// Gets the failure event detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of FailureEventDetail response </returns>
        public async Task<List<FailureEventDetail>> GetFailureEventDetail(FailureEventDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<FailureEventDetail>, FailureEventDetailRequest>(SubUrl + "GetFailureEventDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the failure of monitoring control detail.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing FailureOfMonitoringControlDetail response </returns>
        public async Task<FailureOfMonitoringControlDetail> GetFailureOfMonitoringControlDetail(string enhId, CancellationToken token)
        {
            return await Get<FailureOfMonitoringControlDetail>(token, SubUrl + "GetFailureOfMonitoringControlDetail?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the internal transfer template details.
        /// </summary>
        /// <param name="sourceId">The source identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing InternalTransferViewDetailsResponse response </returns>
        public async Task<InternalTransferViewDetailsResponse> GetInternalTransferTemplateDetails(string sourceId, CancellationToken token)
        {
            return await Get<InternalTransferViewDetailsResponse>(token, SubUrl + "GetInternalTransferTemplateDetails?sourceId={0}", sourceId);
        }

        /// <summary>
        /// Gets the landed inventory item detail for ods.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of LandedInventoryItemForODSResponse response </returns>
        public async Task<List<LandedInventoryItemForODSResponse>> GetLandedInventoryItemDetailForODS(LandedInventoryItemForODSRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<LandedInventoryItemForODSResponse>, LandedInventoryItemForODSRequest>(SubUrl + "GetLandedInventoryItemDetailForODS", request, token);

            return result;
        }

        /// <summary>
        /// Gets the last weekly event reported date.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing DateTime? response </returns>
        public async Task<DateTime?> GetLastWeeklyEventReportedDate(WasteROBTankDetailRequest request, CancellationToken token)
        {
            // The reply is nullable, so callers must allow for null.
            var result = await PostAsJSon<DateTime?, WasteROBTankDetailRequest>(SubUrl + "GetLastWeeklyEventReportedDate", request, token);

            return result;
        }

        /// <summary>
        /// Gets the loading and ballasting template details.
        /// </summary>
        /// <param name="sourceId">The source identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing LoadingAndBallastingDetailResponse response </returns>
        public async Task<LoadingAndBallastingDetailResponse> GetLoadingAndBallastingTemplateDetails(string sourceId, CancellationToken token)
        {
            return await Get<LoadingAndBallastingDetailResponse>(token, SubUrl + "GetLoadingAndBallastingTemplateDetails?sourceId={0}", sourceId);
        }

        /// <summary>
        /// Gets the logbook distance rule detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of LogbookDistanceRuleResponse response </returns>
        public async Task<List<LogbookDistanceRuleResponse>> GetLogbookDistanceRuleDetail(LogbookDistanceRuleRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<LogbookDistanceRuleResponse>, LogbookDistanceRuleRequest>(SubUrl + "GetLogbookDistanceRuleDetail", request, token);

            return result;
        }
        /// <summary>
        ///  Gets the map landed inventory item detail for ods.
        /// </summary>
        /// <param name="pagedRequest">request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of LandedInventoryItemForODSResponse response</returns>
        public async Task<PagedResponse<List<LandedInventoryItemForODSResponse>>> GetMapLandedInventoryItemDetailForODS(CorePagedRequest<LandedInventoryItemForODSRequest> pagedRequest, CancellationToken token)
        {
            // The filter is wrapped in a CorePagedRequest, and the reply comes back as a
            // PagedResponse around the list. The paging details travel in the body alongside the
            // filter, not in the query.
            var result = await PostAsJSon<PagedResponse<List<LandedInventoryItemForODSResponse>>, CorePagedRequest<LandedInventoryItemForODSRequest>>(SubUrl + "GetMapLandedInventoryItemDetailForODS", pagedRequest, token);

            return result;
        }

        /// <summary>
        /// The nearest geographic locations.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of CoordinateDetailResponse response </returns>
        public async Task<List<CoordinateDetailResponse>> GetNearestCoordinateDetails(NearestCoordinateDetailRequest request, CancellationToken token)
        {
            // Both this call and GetNearestPolygonDetails take a NearestCoordinateDetailRequest
            // and return CoordinateDetailResponse lists. Only the action name differs.
            var result = await PostAsJSon<List<CoordinateDetailResponse>, NearestCoordinateDetailRequest>(SubUrl + "GetNearestCoordinateDetails", request, token);

            return result;
        }

        /// <summary>
        /// The nearest sea rule polygon details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of CoordinateDetailResponse response </returns>
        public async Task<List<CoordinateDetailResponse>> GetNearestPolygonDetails(NearestCoordinateDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<CoordinateDetailResponse>, NearestCoordinateDetailRequest>(SubUrl + "GetNearestPolygonDetails", request, token);

            return result;
        }

        /// <summary>
        /// Gets the od s equipment work order details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of ODSEquipmentWorkOrderResponse response </returns>
        public async Task<List<ODSEquipmentWorkOrderResponse>> GetODSEquipmentWorkOrderDetails(ODSEquipmentWorkOrderRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<ODSEquipmentWorkOrderResponse>, ODSEquipmentWorkOrderRequest>(SubUrl + "GetODSEquipmentWorkOrderDetails", request, token);

            return result;
        }

        /// <summary>
        /// Gets the ods gas landing log detail.
        /// </summary>
        /// <param name="enzId">The Env Logbook Detail identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing ODSGasLandingLogDetail response </returns>
        public async Task<ODSGasLandingLogDetail> GetODSGasLandingLogDetail(string enzId, CancellationToken token)
        {
            return await Get<ODSGasLandingLogDetail>(token, SubUrl + "GetODSGasLandingLogDetail?enzId={0}", enzId);
        }

        /// <summary>
        /// Gets the ods gas supply log detail.
        /// </summary>
        /// <param name="enzId">The Env Logbook Detail identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing ODSGasSupplyLogDetail response </returns>
        public async Task<ODSGasSupplyLogDetail> GetODSGasSupplyLogDetail(string enzId, CancellationToken token)
        {
            return await Get<ODSGasSupplyLogDetail>(token, SubUrl + "GetODSGasSupplyLogDetail?enzId={0}", enzId);
        }

        /// <summary>
        /// Gets the order line inventory location detail.
        /// </summary>
        /// <param name="orderLineId">The order line identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of VesselInventoryLocation response </returns>
        public async Task<List<VesselInventoryLocation>> GetOrderLineInventoryLocationDetail(string orderLineId, CancellationToken token)
        {
            // The order line id goes in the query, and a list of inventory locations is returned.
            return await Get<List<VesselInventoryLocation>>(token, SubUrl + "GetOrderLineInventoryLocationDetail?orderLineId={0}", orderLineId);
        }

        /// <summary>
        /// Gets the previous weekly rob detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing VoyageWeeklyROBReportDetail response </returns>
        public async Task<VoyageWeeklyROBReportDetail> GetPreviousWeeklyROBDetail(WasteROBTankDetailRequest request, CancellationToken token)
        {
            // The previous weekly ROB detail is fetched with the same WasteROBTankDetailRequest
            // that is used by the tank, date and validation calls.
            var result = await PostAsJSon<VoyageWeeklyROBReportDetail, WasteROBTankDetailRequest>(SubUrl + "GetPreviousWeeklyROBDetail", request, token);

            return result;
        }

        /// <summary>
        /// The sea rule region.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of SeaRuleRegionResponse response </returns>
        public async Task<List<SeaRuleRegionResponse>> GetSeaRuleRegionwithCoordinates(GetSeaRuleRegionwithCoordinatesRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<SeaRuleRegionResponse>, GetSeaRuleRegionwithCoordinatesRequest>(SubUrl + "GetSeaRuleRegionwithCoordinates", request, token);

            return result;
        }

        /// <summary>
        /// The sea waste categories.
        /// </summary>
        /// <param name="isActive">The is active.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of SeaWasteCategoryResponse response </returns>
        public async Task<List<SeaWasteCategoryResponse>> GetSeaWasteCategories(bool? isActive, CancellationToken token)
        {
            // isActive is nullable, so the caller can leave the filter unset. The value is filled
            // into the {0} placeholder of the query.
            return await Get<List<SeaWasteCategoryResponse>>(token, SubUrl + "GetSeaWasteCategories?isActive={0}", isActive);
        }

        /// <summary>
        /// The sea waste discharge type details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of SeaWasteDischargeTypeResponse response </returns>
        public async Task<List<SeaWasteDischargeTypeResponse>> GetSeaWasteDischargeType(SeaWasteDischargeTypeRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<SeaWasteDischargeTypeResponse>, SeaWasteDischargeTypeRequest>(SubUrl + "GetSeaWasteDischargeType", request, token);

            return result;
        }

        /// <summary>
        /// Gets the sewage black grey water detail.
        /// </summary>
        /// <param name="ensId">The ens identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing SewageBlackGreyWaterDetail response </returns>
        public async Task<SewageBlackGreyWaterDetail> GetSewageBlackGreyWaterDetail(string ensId, CancellationToken token)
        {
            return await Get<SewageBlackGreyWaterDetail>(token, SubUrl + "GetSewageBlackGreyWaterDetail?ensId={0}", ensId);
        }

        /// <summary>
        /// Gets the sewage tank detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of SewageTankDetailResponse response </returns>
        public async Task<List<SewageTankDetailResponse>> GetSewageTankDetail(SewageTankDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<SewageTankDetailResponse>, SewageTankDetailRequest>(SubUrl + "GetSewageTankDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the sewage treatment plant detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing VesselSpecificAttribute response </returns>
        public async Task<VesselSpecificAttribute> GetSewageTreatmentPlantDetail(string vesselId, CancellationToken token)
        {
            return await Get<VesselSpecificAttribute>(token, SubUrl + "GetSewageTreatmentPlantDetail?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Gets the supplied part item detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing ODSGasSupplytoShipDetail response </returns>
        public async Task<ODSGasSupplytoShipDetail> GetSuppliedPartItemDetail(ODSSupplyPartItemRequest request, CancellationToken token)
        {
            // The same ODSSupplyPartItemRequest type also drives
            // CheckRequisitionMappedAgainstODSSupplyLog.
            var result = await PostAsJSon<ODSGasSupplytoShipDetail, ODSSupplyPartItemRequest>(SubUrl + "GetSuppliedPartItemDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the unique identifier serial number detail to link.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of UniqueIdentifierSerialNumberDetail response </returns>
        public async Task<List<UniqueIdentifierSerialNumberDetail>> GetUniqueIdentifierSerialNumberDetailToLink(UniqueIdentifierSerialNumberDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<UniqueIdentifierSerialNumberDetail>, UniqueIdentifierSerialNumberDetailRequest>(SubUrl + "GetUniqueIdentifierSerialNumberDetailToLink", request, token);

            return result;
        }

        /// <summary>
        /// Gets the unique serial number search.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of string response </returns>
        public async Task<List<string>> GetUniqueSerialNumberSearch(string vesselId, CancellationToken token)
        {
            // The reply is a plain list of serial number strings for the vessel.
            return await Get<List<string>>(token, SubUrl + "GetUniqueSerialNumberSearch?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Gets the vessel owsvalue.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing OWS Value </returns>
        public async Task<decimal?> GetVesselOWSValue(string vesselId, CancellationToken token)
        {
            // The value comes back as a nullable decimal, so a vessel without a value can yield
            // null.
            return await Get<decimal?>(token, SubUrl + "GetVesselOWSValue?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Gets the voyage weekly rob report detail.
        /// </summary>
        /// <param name="enhId">The Env Logbook Header identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing VoyageWeeklyROBReportDetail response </returns>
        public async Task<VoyageWeeklyROBReportDetail> GetVoyageWeeklyROBReportDetail(string enhId, CancellationToken token)
        {
            return await Get<VoyageWeeklyROBReportDetail>(token, SubUrl + "GetVoyageWeeklyROBReportDetail?enhId={0}", enhId);
        }

        /// <summary>
        /// Gets the waste rob tank detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of WasteROBTankDetailResponse response </returns>
        public async Task<List<WasteROBTankDetailResponse>> GetWasteROBTankDetail(WasteROBTankDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<WasteROBTankDetailResponse>, WasteROBTankDetailRequest>(SubUrl + "GetWasteROBTankDetail", request, token);

            return result;
        }

        /// <summary>
        /// Gets the waste tank details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of WasteTankDetailsResponse response </returns>
        public async Task<List<WasteTankDetailsResponse>> GetWasteTankDetails(WasteTankDetailsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<WasteTankDetailsResponse>, WasteTankDetailsRequest>(SubUrl + "GetWasteTankDetails", request, token);

            return result;
        }

        /// <summary>
        /// Reopens the environment logbook garbage.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> ReopenEnvLogbookGarbage(EnvironmentGarbageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            // Reopen calls use the same detail request type as the matching approve and sign-off
            // calls. For example, garbage uses EnvironmentGarbageLogbookDetailRequest throughout.
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentGarbageLogbookDetailRequest>(SubUrl + "ReopenEnvLogbookGarbage?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Reopens the environment logbook ods.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> ReopenEnvLogbookODS(EnvironmentODSLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentODSLogbookDetailRequest>(SubUrl + "ReopenEnvLogbookODS?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Reopens the environment logbook OR B part a.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> ReopenEnvLogbookORBPartA(EnvironmentORBPartALogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentORBPartALogbookDetailRequest>(SubUrl + "ReopenEnvLogbookORBPartA?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Reopens the environment logbook OR B part b.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> ReopenEnvLogbookORBPartB(EnvironmentORBPartBLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentORBPartBLogbookDetailRequest>(SubUrl + "ReopenEnvLogbookORBPartB?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Reopens the environment logbook sewage.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> ReopenEnvLogbookSewage(EnvironmentSewageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentSewageLogbookDetailRequest>(SubUrl + "ReopenEnvLogbookSewage?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the accidentally oil discharge template details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of AccidentallyOilDischargeDetailsResponse response</returns>
        public async Task<UpdateResponse<AccidentallyOilDischargeDetailsResponse>> SaveAccidentallyOilDischargeTemplateDetails(AccidentallyOilDischargeDetailsResponse request, bool refetchAfterSave, CancellationToken token)
        {
            // The body type is a response model used as input. The same type comes back inside
            // UpdateResponse, and when refetchAfterSave is true the query asks the service to
            // refetch after saving.
            var result = await PostAsJSon<UpdateResponse<AccidentallyOilDischargeDetailsResponse>, AccidentallyOilDischargeDetailsResponse>(SubUrl + "SaveAccidentallyOilDischargeTemplateDetails?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the additional operational general remark.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of AdditionalOperationalGeneralRemarkDetail response</returns>
        public async Task<UpdateResponse<AdditionalOperationalGeneralRemarkDetail>> SaveAdditionalOperationalGeneralRemark(AdditionalOperationalGeneralRemarkDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<AdditionalOperationalGeneralRemarkDetail>, AdditionalOperationalGeneralRemarkDetail>(SubUrl + "SaveAdditionalOperationalGeneralRemark?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the additional operational procedure template details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of AdditionalOperationalProcedureTemplateDetailsResponse response</returns>
        public async Task<UpdateResponse<AdditionalOperationalProcedureTemplateDetailsResponse>> SaveAdditionalOperationalProcedureTemplateDetails(AdditionalOperationalProcedureTemplateDetailsResponse request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<AdditionalOperationalProcedureTemplateDetailsResponse>, AdditionalOperationalProcedureTemplateDetailsResponse>(SubUrl + "SaveAdditionalOperationalProcedureTemplateDetails?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the ballasting cleaning fuel tank detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of BallastingCleaningFuelTankDetail response</returns>
        public async Task<UpdateResponse<BallastingCleaningFuelTankDetail>> SaveBallastingCleaningFuelTankDetail(BallastingCleaningFuelTankDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<BallastingCleaningFuelTankDetail>, BallastingCleaningFuelTankDetail>(SubUrl + "SaveBallastingCleaningFuelTankDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the ballasting dedicated clean ballast tank detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of BallastingDedicatedCleanBallastTankDetail response</returns>
        public async Task<UpdateResponse<BallastingDedicatedCleanBallastTankDetail>> SaveBallastingDedicatedCleanBallastTankDetail(BallastingDedicatedCleanBallastTankDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<BallastingDedicatedCleanBallastTankDetail>, BallastingDedicatedCleanBallastTankDetail>(SubUrl + "SaveBallastingDedicatedCleanBallastTankDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the cleaning tank and discharge ballast detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of CleaningTankAndDischargeBallastDetail response</returns>
        public async Task<UpdateResponse<CleaningTankAndDischargeBallastDetail>> SaveCleaningTankAndDischargeBallastDetail(CleaningTankAndDischargeBallastDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<CleaningTankAndDischargeBallastDetail>, CleaningTankAndDischargeBallastDetail>(SubUrl + "SaveCleaningTankAndDischargeBallastDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the discharge ballast dedicated clean tank template details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of DischargeBallastDedicatedCleanTankDetail response</returns>
        public async Task<UpdateResponse<DischargeBallastDedicatedCleanTankDetail>> SaveDischargeBallastDedicatedCleanTankTemplateDetails(DischargeBallastDedicatedCleanTankDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<DischargeBallastDedicatedCleanTankDetail>, DischargeBallastDedicatedCleanTankDetail>(SubUrl + "SaveDischargeBallastDedicatedCleanTankTemplateDetails?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the discharge of dirty ballast.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of DischargeOfDirtyBallastDetail response</returns>
        public async Task<UpdateResponse<DischargeOfDirtyBallastDetail>> SaveDischargeOfDirtyBallast(DischargeOfDirtyBallastDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<DischargeOfDirtyBallastDetail>, DischargeOfDirtyBallastDetail>(SubUrl + "SaveDischargeOfDirtyBallast?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the discharge to atmosphere detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of DischargeToAtmosphereDetail response</returns>
        public async Task<UpdateResponse<DischargeToAtmosphereDetail>> SaveDischargeToAtmosphereDetail(DischargeToAtmosphereDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<DischargeToAtmosphereDetail>, DischargeToAtmosphereDetail>(SubUrl + "SaveDischargeToAtmosphereDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the environment logbook setup detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> SaveEnvironmentLogbookSetupDetail(List<EnvironmentLogbookSetupDetailResponse> request, bool refetchAfterSave, CancellationToken token)
        {
            // The whole list of setup rows is posted in one request. The reply is a single
            // UpdateResponse of bool, not one result per row.
            var result = await PostAsJSon<UpdateResponse<bool>, List<EnvironmentLogbookSetupDetailResponse>>(SubUrl + "SaveEnvironmentLogbookSetupDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the environment office logbook setup.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> SaveEnvironmentOfficeLogbookSetup(List<EnvironmentOfficeLogbookSetupResponse> request, bool refetchAfterSave, CancellationToken token)
        {
            // As with the vessel setup, the full list goes in one post, and one bool result covers
            // all rows.
            var result = await PostAsJSon<UpdateResponse<bool>, List<EnvironmentOfficeLogbookSetupResponse>>(SubUrl + "SaveEnvironmentOfficeLogbookSetup?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the equipment containing od s detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of EquipmentContainingODSDetail response</returns>
        public async Task<UpdateResponse<EquipmentContainingODSDetail>> SaveEquipmentContainingODSDetail(EquipmentContainingODSDetail request, bool refetchAfterSave, CancellationToken token)
        {
            // The ODS equipment detail is posted, and the saved detail is returned inside
            // UpdateResponse.
            var result = await PostAsJSon<UpdateResponse<EquipmentContainingODSDetail>, EquipmentContainingODSDetail>(SubUrl + "SaveEquipmentContainingODSDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the equipment maintenance log detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of EquipmentMaintenanceLogDetail response</returns>
        public async Task<UpdateResponse<EquipmentMaintenanceLogDetail>> SaveEquipmentMaintenanceLogDetail(EquipmentMaintenanceLogDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<EquipmentMaintenanceLogDetail>, EquipmentMaintenanceLogDetail>(SubUrl + "SaveEquipmentMaintenanceLogDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the equipment recharge repair log detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of EquipmentRechargeRepairLogDetail response</returns>
        public async Task<UpdateResponse<EquipmentRechargeRepairLogDetail>> SaveEquipmentRechargeRepairLogDetail(EquipmentRechargeRepairLogDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<EquipmentRechargeRepairLogDetail>, EquipmentRechargeRepairLogDetail>(SubUrl + "SaveEquipmentRechargeRepairLogDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the failure of monitoring control detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of FailureOfMonitoringControlDetail response</returns>
        public async Task<UpdateResponse<FailureOfMonitoringControlDetail>> SaveFailureOfMonitoringControlDetail(FailureOfMonitoringControlDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<FailureOfMonitoringControlDetail>, FailureOfMonitoringControlDetail>(SubUrl + "SaveFailureOfMonitoringControlDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the internal transfer template details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of InternalTransferViewDetailsResponse response</returns>
        public async Task<UpdateResponse<InternalTransferViewDetailsResponse>> SaveInternalTransferTemplateDetails(InternalTransferViewDetailsResponse request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<InternalTransferViewDetailsResponse>, InternalTransferViewDetailsResponse>(SubUrl + "SaveInternalTransferTemplateDetails?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the loading and ballasting template details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of LoadingAndBallastingDetailResponse response</returns>
        public async Task<UpdateResponse<LoadingAndBallastingDetailResponse>> SaveLoadingAndBallastingTemplateDetails(LoadingAndBallastingDetailResponse request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<LoadingAndBallastingDetailResponse>, LoadingAndBallastingDetailResponse>(SubUrl + "SaveLoadingAndBallastingTemplateDetails?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the ods gas landing log detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of ODSGasLandingLogDetail response</returns>
        public async Task<UpdateResponse<ODSGasLandingLogDetail>> SaveODSGasLandingLogDetail(ODSGasLandingLogDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<ODSGasLandingLogDetail>, ODSGasLandingLogDetail>(SubUrl + "SaveODSGasLandingLogDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the ods gas supply log detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of ODSGasSupplyLogDetail response</returns>
        public async Task<UpdateResponse<ODSGasSupplyLogDetail>> SaveODSGasSupplyLogDetail(ODSGasSupplyLogDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<ODSGasSupplyLogDetail>, ODSGasSupplyLogDetail>(SubUrl + "SaveODSGasSupplyLogDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the sewage black grey water detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of SewageBlackGreyWaterDetail response</returns>
        public async Task<UpdateResponse<SewageBlackGreyWaterDetail>> SaveSewageBlackGreyWaterDetail(SewageBlackGreyWaterDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<SewageBlackGreyWaterDetail>, SewageBlackGreyWaterDetail>(SubUrl + "SaveSewageBlackGreyWaterDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Saves the voyage weekly rob report detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of VoyageWeeklyROBReportDetail response</returns>
        public async Task<UpdateResponse<VoyageWeeklyROBReportDetail>> SaveVoyageWeeklyROBReportDetail(VoyageWeeklyROBReportDetail request, bool refetchAfterSave, CancellationToken token)
        {
            // The weekly ROB report detail read by GetVoyageWeeklyROBReportDetail is the type
            // saved here.
            var result = await PostAsJSon<UpdateResponse<VoyageWeeklyROBReportDetail>, VoyageWeeklyROBReportDetail>(SubUrl + "SaveVoyageWeeklyROBReportDetail?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Signs the off environmental garbage logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> SignOffEnvironmentalGarbageLogbook(EnvironmentGarbageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            // Sign-off posts the same request type as approve. Only the action name and the
            // refetch flag form the URL.
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentGarbageLogbookDetailRequest>(SubUrl + "SignOffEnvironmentalGarbageLogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Signs the off environmental ODS logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> SignOffEnvironmentalODSLogbook(EnvironmentODSLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentODSLogbookDetailRequest>(SubUrl + "SignOffEnvironmentalODSLogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Signs the off environmental ORB part a logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> SignOffEnvironmentalORBPartALogbook(EnvironmentORBPartALogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentORBPartALogbookDetailRequest>(SubUrl + "SignOffEnvironmentalORBPartALogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }

        /// <summary>
        /// Signs the off environmental ORB part b logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> SignOffEnvironmentalORBPartBLogbook(EnvironmentORBPartBLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            // The bool flag is appended as True or False in the query.
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentORBPartBLogbookDetailRequest>(SubUrl + "SignOffEnvironmentalORBPartBLogbook?refetchAfterSave=" + refetchAfterSave, request, token);
            return result;
        }

        /// <summary>
        /// Signs the off environmental sewage logbook.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool </returns>
        public async Task<UpdateResponse<bool>> SignOffEnvironmentalSewageLogbook(EnvironmentSewageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, EnvironmentSewageLogbookDetailRequest>(SubUrl + "SignOffEnvironmentalSewageLogbook?refetchAfterSave=" + refetchAfterSave, request, token);

            return result;
        }
        /// <summary>
        /// Validates the discharge event type.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing DateTime? response </returns>
        public async Task<DateTime?> ValidateDischargeEventType(WasteROBTankDetailRequest request, CancellationToken token)
        {
            // Validation reports its result as a nullable DateTime, not a bool. Callers must read
            // null and a date value as different outcomes.
            var result = await PostAsJSon<DateTime?, WasteROBTankDetailRequest>(SubUrl + "ValidateDischargeEventType", request, token);

            return result;
        }

        /// <summary>
        /// Validates the logbook sign off verification.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing bool </returns>
        public async Task<bool> ValidateLogbookSignOffVerification(LogbookSignOffVerificationRequest request, CancellationToken token)
        {
            // The endpoint answers with a bare bool, not an UpdateResponse.
            var result = await PostAsJSon<bool, LogbookSignOffVerificationRequest>(SubUrl + "ValidateLogbookSignOffVerification", request, token);

            return result;
        }
        /// <summary>
        ///  Get Rentevia Equipment image.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing ShipSureDocumentDownloadDetailResponse response </returns>
        public async Task<ShipSureDocumentDownloadDetailResponse> GetRenteviaEquipmentImage(ShipSureDocumentDownloadRequest request, CancellationToken token)
        {
            // Document download details come back in the JSON reply to a post, not through a GET.
            var result = await PostAsJSon<ShipSureDocumentDownloadDetailResponse, ShipSureDocumentDownloadRequest>(SubUrl + "GetRenteviaEquipmentImage", request, token);

            return result;
        }

        /// <summary>
        /// Save Rentevia Equipment Image.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing ShipSureDocumentUploadResponse response </returns>
        public async Task<ShipSureDocumentUploadResponse> SaveRenteviaEquipmenImage(ShipSureDocumentUploadDetailRequest request, CancellationToken token)
        {
            // The upload request is posted as JSON to the action named SaveRenteviaEquipmenImage. The
            // spelling in the action name must match the server route exactly.
            var result = await PostAsJSon<ShipSureDocumentUploadResponse, ShipSureDocumentUploadDetailRequest>(SubUrl + "SaveRenteviaEquipmenImage", request, token);

            return result;
        }
        /// <summary>
        /// Get External Document Implementation Detail for ENVMAN
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing ExternalDocumentImplementationDetail response </returns>
        public async Task<ExternalDocumentImplementationDetail> GetExternalDocumentImplementationDetail(ExternalDocumentImplementationDetail request, CancellationToken token)
        {
            var url = SubUrl + "GetExternalDocumentImplementationDetail";
            // The same ExternalDocumentImplementationDetail type is used for both the request and
            // the reply.
            var result = await PostAsJSon<ExternalDocumentImplementationDetail, ExternalDocumentImplementationDetail>(url, request, token);

            return result;
        }

        /// <summary>
        /// Gets the environment WATER BALLAST logbook report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvironmentORBPartBLogbookReportResponse response </returns>
        public async Task<List<EnvironmentORBPartBLogbookReportResponse>> GetEnvironmentWaterBallastLogbookReport(EnvironmentORBPartBLogbookReportRequest request, CancellationToken token)
        {
            // This posts the ORB part B request and response types to a separate water ballast
            // action. Only the action name distinguishes it from
            // GetEnvironmentORBPartBLogbookReport.
            var result = await PostAsJSon<List<EnvironmentORBPartBLogbookReportResponse>, EnvironmentORBPartBLogbookReportRequest>(SubUrl + "GetEnvironmentWaterBallastLogbookReport", request, token);

            return result;
        }

        /// <summary>
        /// Gets the user defined list library.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvmanAdditionalDetailsAnswerListLibraryResponse response </returns>
        public async Task<List<EnvmanAdditionalDetailsAnswerListLibraryResponse>> GetUserDefinedListLibrary(EnvmanAdditionalDetailsAnswerListLibraryRequest request, CancellationToken token)
        {
            var url = SubUrl + "GetUserDefinedListLibrary";

            var result = await PostAsJSon<List<EnvmanAdditionalDetailsAnswerListLibraryResponse>, EnvmanAdditionalDetailsAnswerListLibraryRequest>(url, request, token);

            return result;
        }

        /// <summary>
        /// Saves the user defined list.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of EnvmanAdditionalDetailsAnswerListLibraryResponse response</returns>
        public async Task<UpdateResponse<EnvmanAdditionalDetailsAnswerListLibraryResponse>> SaveUserDefinedList(SaveEnvmanAdditionalDetailsAnswerListLibraryRequest request, CancellationToken token)
        {
            var url = SubUrl + "SaveUserDefinedList";

            // This save takes no refetchAfterSave flag, unlike the logbook saves, so the query
            // string is empty.
            var result = await PostAsJSon<UpdateResponse<EnvmanAdditionalDetailsAnswerListLibraryResponse>, SaveEnvmanAdditionalDetailsAnswerListLibraryRequest>(url, request, token);

            return result;
        }

        /// <summary>
        /// Gets the user defined list by id.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing EnvmanAdditionalDetailsAnswerListLibraryResponse response </returns>
        public async Task<EnvmanAdditionalDetailsAnswerListLibraryResponse> GetUserDefinedListById(string listId, CancellationToken token)
        {
            // Here the id is placed in the path segment, as in "GetUserDefinedListById/{0}", not
            // as a query parameter. The route shape must match the server's route template.
            return await Get<EnvmanAdditionalDetailsAnswerListLibraryResponse>(token, SubUrl + "GetUserDefinedListById/{0}", listId);
        }

        /// <summary>
        /// Deletes the user defined list.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing UpdateResponse of bool response</returns>
        public async Task<UpdateResponse<bool>> DeleteUserDefinedList(string listId, CancellationToken token)
        {
            var url = SubUrl + "DeleteUserDefinedList";

            // The list id is posted as the whole JSON body, not in the query or the path.
            // Newtonsoft.Json writes a string as a quoted JSON string literal, so an id of abc
            // goes over the wire as "abc" with the quotes.
            var result = await PostAsJSon<UpdateResponse<bool>, string>(url, listId, token);

            return result;
        }

        /// <summary>
        /// Gets the user defined list values.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <param name="token">The token.</param>
        /// <returns>An object of type Task containing List of EnvmanAdditionalDetailsAnswerListLibraryResponse response </returns>
        public async Task<List<EnvmanAdditionalDetailsAnswerListLibraryResponse>> GetUserDefinedListValues(string listId, CancellationToken token)
        {
            // Like GetUserDefinedListById, the list id goes into the path. The reply is a list,
            // not a single library entry.
            return await Get<List<EnvmanAdditionalDetailsAnswerListLibraryResponse>>(token, SubUrl + "GetUserDefinedListValues/{0}", listId);
        }

    }
}
