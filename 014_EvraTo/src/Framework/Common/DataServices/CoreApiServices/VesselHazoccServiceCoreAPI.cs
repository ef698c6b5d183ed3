using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Contracts.Custom.Insurance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts; // Added for UpdateResponse
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.HazardousOccurrences;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.HazOcc;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Client for the vessel and office hazardous-occurrence endpoints of the remote web service.
    /// Each public method makes one remote call. Every method catches any exception, including one
    /// raised by cancelling the token, and returns a fallback value instead of throwing. Callers
    /// must therefore treat null, false or 0 as "the call did not produce a result", not as a real
    /// answer from the server.
    /// </summary>
    public class VesselHazoccServiceCoreAPI : CustomerAwareWebAPIService, IVesselHazoccServiceCoreAPI
    {
        /// <summary>
        /// Base route for most vessel endpoints. Only the endpoints that name PostURLV2 or
        /// PostURLV3 use the newer routes. Changing this value moves every vessel call that does
        /// not name a version.
        /// </summary>
        private static string PostURL = "api/v1/VesselHazoccAPI/";
        /// <summary>
        /// Version 2 route. Only GetHazOccPreviewPaged and GetHazOccStatLookup use it.
        /// GetHazOccReports posts the same request type to the version 1 route instead.
        /// </summary>
        private static string PostURLV2 = "api/v2/VesselHazoccAPI/";
        /// <summary>
        /// Version 3 route. Only GetHazoccClassifications uses it.
        /// </summary>
        private static string PostURLV3 = "api/v3/VesselHazoccAPI/";
        /// <summary>
        /// The service address comes from the "VesselHazoccServiceCoreAPI" entry in the application
        /// configuration. The token type comes from the "VesselDrillAndCampaignTokenType" setting,
        /// which is shared with the drill and campaign service. The literal true is passed through
        /// to the base class unchanged.
        /// </summary>
        public VesselHazoccServiceCoreAPI(Services.ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VesselHazoccServiceCoreAPI"], true, EndPoints.GetAppSetting("VesselDrillAndCampaignTokenType")) { }

        /// <summary>
        /// Parameterless constructor. It passes no logger, security service, address or token type
        /// to the base class, so an instance built this way has only whatever defaults the base
        /// class supplies.
        /// </summary>
        public VesselHazoccServiceCoreAPI() { }

        

        /// <summary>
        /// Closes a collection of Incident Actions by passing the list of actions that need to be closed
        /// </summary>
        /// <param name="actionsToClose">List of Incident Actions that need to be closed</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of closing a list of incident actions.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CloseIncidentActions(List<EvraTo.Contracts.DtoClasses.IncidentAction> actionsToClose, CancellationToken token)
        {
            // Every action in the list is sent in one request body. Whether a partial failure
            // closes some actions is decided by the server.
            try
            {
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, List<EvraTo.Contracts.DtoClasses.IncidentAction>>(PostURL + "CloseIncidentActions", actionsToClose, token);
            }
            catch (Exception e)
            {
                // Any failure, whether network, serialization or cancellation, returns null rather
                // than an UpdateResponse carrying a false value. Callers must check for null
                // before reading the result.
                return null;
            }
        }

        /// <summary>
        /// Closes the Hazard Occurrence report by updating all the report status to completed .
        /// </summary>
        /// <param name="request">CloseHazOccRequest of HazOccId and List of IncidentActions that need to be closed</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of closing hazoac report</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CompleteHazOccReport(CloseHazOccRequest request, CancellationToken token)
        {
            try
            {
                // The request carries the report id together with the actions to close, so
                // completing the report and closing its actions are sent as one call.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, CloseHazOccRequest>(PostURL + "CompleteHazOccReport", request, token);
            }
            catch (Exception e)
            {
                // Returns null on any failure, the same as the other update calls.
                return null;
            }
        }



        /// <summary>
        ///  Copies the parent haz occ report to child report
        /// </summary>
        /// <param name="item">ParentHazoccReport</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of copy the parent haz occ report to child report. </returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CopyParentReportToChild>> CopyParentReportToChildReport(CopyParentReportToChild item, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CopyParentReportToChild>, CopyParentReportToChild>(PostURL + "CopyParentReportToChildReport", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes the specified incident
        /// </summary>
        /// <param name="incidentId">The id of the Incident to be deleted</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of deleting an Incident.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteIncident(string incidentId, CancellationToken token)
        {
            try
            {
                // The id is placed into the route template through the argument array, so it
                // becomes a path segment rather than a query value. This delete uses a GET
                // request, not a POST.
                return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>(token, PostURL + "DeleteIncident/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                // Returns null when the call fails. Callers cannot tell "not deleted" apart from
                // "call failed" unless they test for null.
                return null;
            }
        }
        /// <summary>
        /// Get the accident event Details
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Accident event datails</returns>
        public async Task<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentEventDetail> GetAccidentEventDetails(string incidentId, CancellationToken token)
        {
            try
            {
                // Route-template form: "{0}" is replaced by the incident id. Most of the vessel
                // read calls below follow this same pattern.
                return await Get<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentEventDetail>(token, PostURL + "GetAccidentEventDetails/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                // Returns null on any failure, including when the token is cancelled.
                return null;
            }
        }
        /// <summary>
        /// Returns the e-mail summary for the sent in Incident
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the summary for the Incident.</returns>
        public async Task<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentSummary> GetAccidentSummary(string incidentId, CancellationToken token)
        {
            try
            {
                // Reads the accident summary that is used for the e-mail. The id goes into the
                // route path.
                return await Get<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentSummary>(token, PostURL + "GetAccidentSummary/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Get the crew accident Details
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Crew Accident Details</returns>
        public async Task<HazOccCrewAccidentDetail> GetCrewAccidentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // Crew accident detail is fetched by incident id in the route path.
                return await Get<HazOccCrewAccidentDetail>(token, PostURL + "GetCrewAccidentDetail/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the crew doctors report.
        /// </summary>
        /// <param name="incidentId">The incident id.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Crew Doctors report</returns>
        public async Task<CrewDoctorsReport> GetCrewDoctorsReport(string incidentId, CancellationToken token)
        {
            try
            {
                // Crew doctors report is fetched by incident id in the route path.
                return await Get<CrewDoctorsReport>(token, PostURL + "GetCrewDoctorsReport/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Get the crew illness Details
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the illness Details of the crew</returns>
        public async Task<CrewIllnessDetail> GetCrewIllnessDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // Crew illness detail is fetched by incident id in the route path.
                return await Get<CrewIllnessDetail>(token, PostURL + "GetCrewIllnessDetail/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Get the Crew Treatment Details
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Crew Treatment datails</returns>
        public async Task<CrewTreatmentDetail> GetCrewTreatmentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // Crew treatment detail is fetched by incident id in the route path.
                return await Get<CrewTreatmentDetail>(token, PostURL + "GetCrewTreatmentDetail/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the filtered incident preview group information.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="item">The item.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Getting the filtered incidents as per the selected group</returns>
        public async Task<List<GroupedItemSummary>> GetFilteredIncidentPreviewGroupInfo(IncidentFilter filter, GroupInfo item, CancellationToken token)
        {
            try
            {
                // The filter and the group are wrapped in one request object because a POST body
                // can carry only a single object.
                var request = new GetFilteredIncidentPreviewGroupInfoRequest
                {
                    Filter = filter,
                    Item = item
                };
                // Returns the grouped summaries for one group under the filter. A failure returns
                // null rather than an empty list.
                return await PostAsJSon<List<GroupedItemSummary>, GetFilteredIncidentPreviewGroupInfoRequest>(PostURL + "GetFilteredIncidentPreviewGroupInfo", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the hazoc classifications.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<IncidentClassifications>> GetHazoccClassifications(HazoccClassificationsRequest request, CancellationToken token)
        {
            try
            {
                // This is the only call in the class that uses the version 3 route.
                return await PostAsJSon<List<IncidentClassifications>, HazoccClassificationsRequest>(PostURLV3 + "GetHazoccClassifications", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This service returns HazOcc Control rights of the crew in GM prospective.
        /// </summary>
        /// <param name="request">Hazocc request with HazoccId, VesselId and CustomerId.</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns>List of control rights</returns>
        public async Task<List<string>> GetHazOccControlRights(HazOccWorkflowRequest request, CancellationToken token)
        {
            try
            {
                // The fourth argument, supressErrorDialog, is passed by position as false.
                return await PostAsJSon<List<string>, HazOccWorkflowRequest>(
                    PostURL + "GetHazOccControlRights", request, token, false);
            }
            catch (Exception e)
            {
                // Null here means "unknown", not "no rights". An empty list from the server and a
                // failed call are therefore different outcomes.
                return null;
            }
        }

        /// <summary>
        /// Gets the hazoc defect details.
        /// </summary>
        /// <param name="hazOccId">The haz occ identifier.</param>
        /// <param name="vesId">The vesselId.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<HazOccDefectDetails>> GetHazOccDefectDetails(string hazOccId, string vesId, CancellationToken token)
        {
            try
            {
                // Both ids go into the POST body, not into the URL.
                GetHazOccDefectDetailsRequest request = new GetHazOccDefectDetailsRequest
                {
                    HazOccId = hazOccId,
                    VesId = vesId
                };
                return await PostAsJSon<List<HazOccDefectDetails>, GetHazOccDefectDetailsRequest>(PostURL + "GetHazOccDefectDetails", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the direct causes for an incident, limited to the given lookup codes. The
        /// request is built outside the try block; creating it does not throw for null arguments,
        /// it only stores them.
        /// </summary>
        public async Task<HazOccDirectCause> GetHazOccDirectCauses(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token)
        {
            var request = new GetHazOccDirectCausesRequest
            {
                IncidentId = incidentId,
                LookupCodes = lookupCodes
            };
            try
            {
                // Returns null on any failure.
                return await PostAsJSon<HazOccDirectCause, GetHazOccDirectCausesRequest>(PostURL + "GetHazOccDirectCauses", request, token);
            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// Method to get Environment detai ls for an Incident
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="incidentId"> The Incident Identifier</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns></returns>
        public async Task<HazoccEnvironmentDetail> GetHazOccEnvironmentDetails(string vesselId, string incidentId, CancellationToken token)
        {
            // Both ids travel in the body of a POST, even though this is a read operation.
            var request = new HazOccRequest
            {
                VesselId = vesselId,
                IncidentId = incidentId
            };
            try
            {
                // supressErrorDialog is passed by position as false.
                return await PostAsJSon<HazoccEnvironmentDetail, HazOccRequest>(PostURL + "GetHazOccEnvironmentDetails", request, token, false);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ initial finding.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The cancellationToken.</param>
        /// <returns>HazOccInitialFinding object</returns>
        public async Task<HazOccInitialFinding> GetHazOccInitialFinding(string vesselId, string incidentId, CancellationToken token)
        {
            try
            {
                // Same request shape as GetHazOccEnvironmentDetails, sent to a different endpoint.
                HazOccRequest request = new HazOccRequest
                {
                    VesselId = vesselId,
                    IncidentId = incidentId
                };
                // Returns the initial finding for the vessel and incident in the request.
                return await PostAsJSon<HazOccInitialFinding, HazOccRequest>(PostURL + "GetHazOccInitialFinding", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the HazOcc investigation finding.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The cancellationToken.</param>
        /// <returns>HazOcc Investigation Finding.</returns>
        public async Task<HazOccInvestigationFinding> GetHazOccInvestigationFinding(string vesselId, string incidentId, CancellationToken token)
        {
            try
            {
                // Same request shape as the initial-finding call.
                HazOccRequest request = new HazOccRequest
                {
                    VesselId = vesselId,
                    IncidentId = incidentId
                };
                // Returns the investigation finding, or null on any failure.
                return await PostAsJSon<HazOccInvestigationFinding, HazOccRequest>(PostURL + "GetHazOccInvestigationFinding", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This service returns List of linked Insurances for Hazoccs report claim.
        /// </summary>
        /// <param name="request">insurance claim request</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns>A task that represents the asynchronous operation of getting the list of linked Insurances for Hazoccs report claim</returns>
        public async Task<List<LinkedInsuranceClaimResponse>> GetHazOccLinkedInsuranceClaims(LinkedInsuranceClaimRequest request, CancellationToken token)
        {
            try
            {
                // Returns the insurance claims linked to the report described by the request.
                return await PostAsJSon<List<LinkedInsuranceClaimResponse>, LinkedInsuranceClaimRequest>(PostURL + "GetHazOccLinkedInsuranceClaims", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ navigation parameter detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<HazOccNavigationParameterResponse> GetHazOccNavigationParameterDetail(HazOccNavigationParameterRequest request, CancellationToken token)
        {
            try
            {
                // Returns the navigation parameter detail described by the request.
                return await PostAsJSon<HazOccNavigationParameterResponse, HazOccNavigationParameterRequest>(PostURL + "GetHazOccNavigationParameterDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Haz Occ Preview Paged
        /// </summary>
        /// <param name="request">HazOcc Request</param>
        /// <param name="pageRequest">pagination details</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns></returns>
        public async Task<PagedResponse<List<HazOccPreviewResponse>>> GetHazOccPreviewPaged(HazOccPreviewRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            try
            {
                // The page settings and the filter are combined into one body. The page request
                // comes first in the constructor call.
                CorePagedRequest<HazOccPreviewRequest> req = new CorePagedRequest<HazOccPreviewRequest>(pageRequest, request);
                // Uses the version 2 route. GetHazOccReports sends the same request type to the
                // version 1 route.
                return await PostAsJSon<PagedResponse<List<HazOccPreviewResponse>>, CorePagedRequest<HazOccPreviewRequest>>(PostURLV2 + "GetHazOccPreviewPaged", req, token);
            }
            catch(Exception e)
            {
                return null;
            }
        }

        ///<summary>
        /// Get the questionnaires for an Incident
        /// </summary>
        /// <param name="incidentId"> The Incident Identifier</param>
        /// <param name="lookupCodes">The lookup codes.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns></returns>
        public async Task<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccQuestionnaireResponse> GetHazOccQuestionnaires(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token)
        {
            try
            {
                // Uses the request type from the Framework contracts, which is a different type
                // from the office questionnaire request used further down.
                EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences.HazOccQuestionnaireRequest request = new EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences.HazOccQuestionnaireRequest
                {
                    IncidentId = incidentId,
                    LookupCodes = lookupCodes
                };
                // The response type comes from the Contracts namespace, not from the office model
                // namespace.
                return await PostAsJSon<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccQuestionnaireResponse, EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences.HazOccQuestionnaireRequest>(PostURL + "GetHazOccQuestionnaires", request, token);
            }
            catch (Exception e)
            {

                return null;
            }
        }

        /// <summary>
        /// Get the haz occ report detail.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<ReopenReportRequest> GetHazOccReportDetail(string reportId, CancellationToken token)
        {
            try
            {
                // The report detail is read into the same type that ReopenHazOccReport later
                // sends, so the result can be edited and posted back as a reopen request.
                return await Get<ReopenReportRequest>(token, PostURL + "GetHazOccReportDetail/{0}",
                        new Object[] { reportId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ reports.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="pageRequest">The page request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<PagedResponse<List<HazOccPreviewResponse>>> GetHazOccReports(HazOccPreviewRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            // Built outside the try block. The constructor runs before any remote call is made.
            CorePagedRequest<HazOccPreviewRequest> req = new CorePagedRequest<HazOccPreviewRequest>(pageRequest, request);
            try
            {
                // Version 1 route. Compare with GetHazOccPreviewPaged, which uses version 2 for
                // the same request type.
                return await PostAsJSon<PagedResponse<List<HazOccPreviewResponse>>, CorePagedRequest<HazOccPreviewRequest>>(PostURL + "GetHazOccReports", req, token);
            }
            catch (Exception e)
            {

                return null;
            }
        }

        /// <summary>
        /// Get Hazoc Report Types
        /// </summary>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns></returns>
        public async Task<List<HazOccReport>> GetHazoccReportTypes(CancellationToken token)
        {
            try
            {
                // A call with no route argument: the URL is fixed.
                return await Get<List<HazOccReport>>(token, PostURL + "GetHazoccReportTypes");
            }
            catch(Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the haz occ root causes.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="lookupCodes">The lookup codes.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<HazOccRootCause> GetHazOccRootCauses(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token)
        {
            try
            {
                HazOccRootCauseRequest request = new HazOccRootCauseRequest
                {
                    IncidentId = incidentId,
                    LookupCodes = lookupCodes
                };
                return await PostAsJSon<HazOccRootCause, HazOccRootCauseRequest>(PostURL + "GetHazOccRootCauses", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This service get the statistic figures for haz occ
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns></returns>
        public async Task<List<HazOccStatistics>> GetHazOccStatistics(string vesselId, CancellationToken token)
        {
            try
            {
                // Statistics for a single vessel, with the vessel id in the route path.
                return await Get<List<HazOccStatistics>>(token, PostURL + "GetHazOccStatistics/{0}",
                        new Object[] { vesselId });
            }

            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This service get the haz occ generic lookup details
        /// </summary>
        /// <param name="hazoccLookupCodes">enum list of lookup codes</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetHazOccStatLookup(List<HazOccStatCodes> hazoccLookupCodes, CancellationToken token)
        {
            try
            {
                // The list of lookup codes is wrapped so that it can be sent as the POST body.
                HazOccStatLookupRequest request = new HazOccStatLookupRequest
                {
                    HazoccLookupCodes = hazoccLookupCodes
                };

                // Uses the version 2 route. GetHazoccLookupDetail sends the same request type to
                // version 1 and returns a different type.
                return await PostAsJSon<List<Lookup>, HazOccStatLookupRequest>(PostURLV2 + "GetHazOccStatLookup", request, token);
            }
            catch(Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Get haz occ type filters detail using stat codes
        /// </summary>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns>List of HazOcc Type Detail</returns>
        public async Task<List<HazOccTypeDetailResponse>> GetHazOccTypeFilterList(CancellationToken token)
        {
            try
            {
                // Fixed URL with no arguments.
                return await Get<List<HazOccTypeDetailResponse>>(token, PostURL + "GetHazOccTypeFilterList");
            }
            catch(Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the e-mail summary for the sent in Incident
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the summary for the Incident.</returns>
        public async Task<IllnessReportSummary> GetIllnessReportSummary(string incidentId, CancellationToken token)
        {
            try
            {
                // Returns the e-mail summary for an illness report.
                return await Get<IllnessReportSummary>(token, PostURL + "GetIllnessReportSummary/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident actions for the sent in Incident. Specific checks are included to find specific preventive or corrective actions
        /// </summary>
        /// <param name="incidentId">Id of incident to get data for</param>
        /// <param name="preventive"> Bool indicating whether the action is corrective or preventive</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting incident actions for given incident</returns>
        public async Task<List<EvraTo.Contracts.DtoClasses.IncidentAction>> GetIncidentActions(string incidentId, Boolean preventive, CancellationToken token)
        {
            try
            {
                // The preventive flag selects which actions are returned. GetIncidentActionsAll
                // returns the actions without this filter.
                var request = new GetIncidentActionsRequest
                {
                    IncidentId = incidentId,
                    Preventive = preventive
                };
                return await PostAsJSon<List<EvraTo.Contracts.DtoClasses.IncidentAction>, GetIncidentActionsRequest>(PostURL + "GetIncidentActions", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the incident actions for the sent in Incident
        /// </summary>
        /// <param name="incidentId">Id of incident to get data for</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting all the incident actions for given incident</returns>
        public async Task<List<EvraTo.Contracts.DtoClasses.IncidentAction>> GetIncidentActionsAll(string incidentId, CancellationToken token)
        {
            try
            {
                // All actions for the incident, with the id in the route path.
                return await Get<List<EvraTo.Contracts.DtoClasses.IncidentAction>>(token, PostURL + "GetIncidentActionsAll/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the data for a specified Incident
        /// </summary>
        /// <param name="id">The Id of the Incident that needs to be fetched.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the data for requested incident.</returns>
        public async Task<EvraTo.Contracts.DtoClasses.Incident> GetIncidentById(string id, CancellationToken token)
        {
            try
            {
                // Full incident record. Returns null on any failure.
                return await Get<EvraTo.Contracts.DtoClasses.Incident>(token, PostURL + "GetIncidentById/{0}",
                    new Object[] { id });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets all incidents for the requested vesselids.
        /// </summary>
        /// <param name="vesselIds">List of unique vessel ids as string</param>
        /// <param name="fromDate">Date to filter from</param>
        /// <param name="toDate">Date to filter to</param>
        /// <param name="statusFilters">Incident Status Lookup</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting all incidents raised by a vessel.</returns>
        public async Task<List<IncidentPreview>> GetIncidentByVesselIds(List<string> vesselIds, DateTime? fromDate, DateTime? toDate, List<String> statusFilters, CancellationToken token)
        {
            try
            {

                // Null dates and a null status list are sent as they are. How the server treats a
                // missing filter is decided by the server.
                var request = new GetIncidentByVesselIdsRequest
                {
                    VesselIds = vesselIds,
                    FromDate = fromDate,
                    ToDate = toDate,
                    StatusFilters = statusFilters
                };
                // Returns the previews for every vessel id in the list.
                return await PostAsJSon<List<IncidentPreview>, GetIncidentByVesselIdsRequest>(PostURL + "GetIncidentByVesselIds", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the classification description for the given Classification id
        /// </summary>
        /// <param name="classificationId">Classification id of the selected Incident</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Incident Classification Description.</returns>
        public async Task<IncidentClassifications> GetIncidentClassificationDescription(string classificationId, CancellationToken token)
        {
            try
            {
                // A single description looked up by classification id in the route path.
                return await Get<IncidentClassifications>(token, PostURL + "GetIncidentClassificationDescription/{0}", new object[] { classificationId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the list of Incident Classifications with respect to Incident Type
        /// </summary>
        /// <param name="incidentTypeFilters">Type Filter Parameters</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation Getting the Classifications for Incidents.</returns>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetIncidentClassificationFiltered(string incidentTypeFilters, CancellationToken token)
        {
            try
            {
                // The filter string is put into the route path as it is, so any characters in it
                // become part of the path.
                return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetIncidentClassificationFiltered/{0}", new object[] { incidentTypeFilters });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the list of Incident Classifications
        /// </summary>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Incident Classifications.</returns>
        public async Task<List<Lookup>> GetIncidentClassificationLookups(CancellationToken token)
        {
            try
            {
                // Fixed URL with no arguments.
                return await Get<List<Lookup>>(token, PostURL + "GetIncidentClassificationLookups");
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Method to get data for incidents
        /// </summary>
        /// <param name="pageRequest">page request which contains the pagination data</param>
        /// <param name="filter">The filter.</param>
        /// <param name="token">The cancellation Token</param>
        /// <returns></returns>
        public async Task<PagedResponse<List<IncidentDataLight>>> GetIncidentDataLightPaged(PagedRequest pageRequest, IncidentFilter filter, CancellationToken token)
        {
            try
            {
                // Pairs the page settings with the incident filter.
                CorePagedRequest<IncidentFilter> request = new CorePagedRequest<IncidentFilter>(pageRequest, filter);
                // Returns one page of the light incident data.
                return await PostAsJSon<PagedResponse<List<IncidentDataLight>>, CorePagedRequest<IncidentFilter>>(PostURL + "GetIncidentDataLightPaged", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the data for a specified Incident detailed accident.
        /// </summary>
        /// <param name="id">The Id of the Incident that needs to be fetched.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the data for requested incident detailed accident.</returns>
        public async Task<EvraTo.Contracts.DtoClasses.IncidentDetailedAcc> GetIncidentDetAccById(string id, CancellationToken token)
        {
            try
            {
                // Detailed accident part of the incident, looked up by id.
                return await Get<EvraTo.Contracts.DtoClasses.IncidentDetailedAcc>(token, PostURL + "GetIncidentDetAccById/{0}",
                    new Object[] { id });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the list of incident detailed conditions.
        /// </summary>
        /// <param name="devision">The devision.</param>
        /// <param name="id">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<IncidentDetConditions>> GetIncidentDetailedConditions(string devision, string id, CancellationToken token)
        {
            try
            {
                // Division and id are sent in the body of the POST.
                IncidentDetConditionsRequest request = new IncidentDetConditionsRequest
                {
                    Devision = devision,
                    Id = id
                };
                // Returns null on failure, not an empty list.
                return await PostAsJSon<List<IncidentDetConditions>, IncidentDetConditionsRequest>(PostURL + "GetIncidentDetailedConditions", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the data for a specified Incident detailed incident.
        /// </summary>
        /// <param name="id">The Id of the Incident that needs to be fetched.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the data for requested incident detailed incidents.</returns>
        public async Task<EvraTo.Contracts.DtoClasses.IncidentDetailedInc> GetIncidentDetIncById(string id, CancellationToken token)
        {
            try
            {
                // Detailed incident part, looked up by id.
                return await Get<EvraTo.Contracts.DtoClasses.IncidentDetailedInc>(token, PostURL + "GetIncidentDetIncById/{0}",
                    new Object[] { id });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the data for a specified Incident detailed person accident.
        /// </summary>
        /// <param name="id">The Id of the Incident that needs to be fetched.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the data for requested incident detailed person accident.</returns>
        public async Task<EvraTo.Contracts.DtoClasses.IncidentDetailedPerAcc> GetIncidentDetPerAccById(string id, CancellationToken token)
        {
            try
            {
                // Detailed person-accident part, looked up by id.
                return await Get<EvraTo.Contracts.DtoClasses.IncidentDetailedPerAcc>(token, PostURL + "GetIncidentDetPerAccById/{0}",
                    new Object[] { id });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the incident event details
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the incident event details</returns>
        public async Task<IncidentEventDetail> GetIncidentEventDetails(string incidentId, CancellationToken token)
        {
            try
            {
                // Incident event details, looked up by incident id.
                return await Get<IncidentEventDetail>(token, PostURL + "GetIncidentEventDetails/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the exposure hours by vessel.
        /// </summary>
        /// <param name="request">The Incident Exposure Request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task that represents the asynchronous operation of getting the exposure hours by vessel.</returns>
        public async Task<IncidentExposureHrs> GetIncidentExposureHrsByVessel(IncidentExposureRequest request, CancellationToken token)
        {
            try
            {
                // Exposure hours for the vessel named in the request.
                return await PostAsJSon<IncidentExposureHrs, IncidentExposureRequest>(PostURL + "GetIncidentExposureHrsByVessel", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Get the incident logs
        /// </summary>
        /// <param name="incidentId">id of incident to get Incident Logs</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the incident logs.</returns>
        public async Task<List<HazOccAuditLog>> GetIncidentLogs(string incidentId, CancellationToken token)
        {
            try
            {
                // Audit log entries for the incident.
                return await Get<List<HazOccAuditLog>>(token, PostURL + "GetIncidentLogs/{0}",
                        new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Return the notifications associated with an incident
        /// </summary>
        /// <param name="incidentId">id of Incident to get data for</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the incident notifications.</returns>
        public async Task<List<IncidentNotification>> GetIncidentNotifications(string incidentId, CancellationToken token)
        {
            try
            {
                // Notifications linked to the incident.
                return await Get<List<IncidentNotification>>(token, PostURL + "GetIncidentNotifications/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the Incident Preview data for a specified Incident.
        /// </summary>
        /// <param name="id">The Id of the Incident that needs to be fetched.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Incident preview data for a specific Incident.</returns>
        public async Task<IncidentPreview> GetIncidentPreviewById(string id, CancellationToken token)
        {
            try
            {
                // Preview record for one incident.
                return await Get<IncidentPreview>(token, PostURL + "GetIncidentPreviewById/{0}",
                    new Object[] { id });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident preview children.
        /// </summary>
        /// <param name="parentReportId">The parent report identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>Preview Child Report detail</returns>
        public async Task<List<HazoccLinkResponse>> GetIncidentPreviewsChildren(string parentReportId, CancellationToken token)
        {
            try
            {
                // Child reports of a parent report, looked up by the parent id in the route path.
                return await Get<List<HazoccLinkResponse>>(token, PostURL + "GetIncidentPreviewsChildren/{0}",
                    new Object[] { parentReportId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the Haz Occ incident list for selected parent module.
        /// </summary>
        /// <param name="filter">incident filter.</param>
        /// <param name="childReportId">report id.</param>
        /// <param name="token">cancellation token.</param>
        /// <returns>list of the incident reports.</returns>
        public async Task<List<IncidentPreview>> GetIncidentPreviewsForParent(IncidentFilter filter, string childReportId, CancellationToken token)
        {
            // Built outside the try block. The child report id is sent with the filter, and the
            // server receives it in the request body.
            var request = new GetIncidentPreviewsForParentRequest { Filter = filter, ChildReportId = childReportId };
            try
            {
               // Returns the reports offered as parents for the given child.
               return await PostAsJSon<List<IncidentPreview>, GetIncidentPreviewsForParentRequest>(PostURL + "GetIncidentPreviewsForParent", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// The service is for  getting preview for incidents paginated
        /// </summary>
        /// <param name="pageRequest">request object for pagination </param>
        /// <param name="filter">filter for the incidents</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns>A task that represents the asynchronous operation Getting the Paginated Incident</returns>
        public async Task<PagedResponse<List<IncidentPreview>>> GetIncidentPreviewsPaged(PagedRequest pageRequest, IncidentFilter filter, CancellationToken token)
        {
            try
            {
                // Pairs the page settings with the filter.
                CorePagedRequest<IncidentFilter> request = new CorePagedRequest<IncidentFilter>(pageRequest, filter);
                // Returns one page of incident previews.
                return await PostAsJSon<PagedResponse<List<IncidentPreview>>, CorePagedRequest<IncidentFilter>>(PostURL + "GetIncidentPreviewsPaged", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident recommendations.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>
        /// A task that represents the asynchronous operation of getting the incident recommendations.
        /// </returns>
        public async Task<List<IncidentRecommendation>> GetIncidentRecommendations(string incidentId, CancellationToken token)
        {
            try
            {
                // Recommendations for the incident.
                return await Get<List<IncidentRecommendation>>(token, PostURL + "GetIncidentRecommendations/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the incident severity description.
        /// </summary>
        /// <param name="severityId">The severity identifier.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>
        /// A task that represents the asynchronous operation of getting the incident severity description.
        /// </returns>
        public async Task<string> GetIncidentSeverityDescription(string severityId, CancellationToken token)
        {
            try
            {
                // Returns the plain description string, or null on failure, so null cannot be told
                // apart from a description that is really missing.
                return await Get<string>(token, PostURL + "GetIncidentSeverityDescription/{0}", new object[] { severityId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident severity lookups.
        /// </summary>
        /// <param name="isObservation">If null return all severity, if false return list of Accient Severity list, if true return list of observation severity</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the incident severity details</returns>
        public async Task<List<Lookup>> GetIncidentSeverityLookups(bool? isObservation, CancellationToken token)
        {
            try
            {
                // The nullable flag is formatted into the route. Per the parameter doc, null asks
                // for every severity, false for accident severities and true for observation
                // severities.
                return await Get<List<Lookup>>(token, PostURL + "GetIncidentSeverityLookups/{0}", new object[] { isObservation });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident status codes.
        /// </summary>
        /// <param name="devision">The division.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>
        /// A task that represents the asynchronous operation of getting the incident status codes.
        /// </returns>
        public async Task<List<Lookup>> GetIncidentStatCodes(string devision, CancellationToken token)
        {
            try
            {
                // Status codes for a division; the division value goes into the route path.
                return await Get<List<Lookup>>(token, PostURL + "GetIncidentStatCodes/{0}",
                    new Object[] { devision });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first witness statement specified by Id
        /// </summary>
        /// <param name="statementId">Id of the required witness statement</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>An incident witness statement</returns>
        public async Task<IncidentWitness> GetIncidentStatementById(string statementId, CancellationToken token)
        {
            try
            {

                // A single witness statement looked up by statement id.
                return await Get<IncidentWitness>(token, PostURL + "GetIncidentStatementById/{0}", new object[] { statementId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the witness statements for a specified incident
        /// </summary>
        /// <param name="incidentId">Id of the incident</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A list of Witness Statements</returns>
        public async Task<List<IncidentWitness>> GetIncidentStatements(string incidentId, CancellationToken token)
        {
            try
            {

                // All witness statements for an incident.
                return await Get<List<IncidentWitness>>(token, PostURL + "GetIncidentStatements/{0}", new object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident status by type lookups.
        /// </summary>
        /// <param name="reportType">Type of the report.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>
        /// A task that represents the asynchronous operation of getting the incident status by type lookups.
        /// </returns>
        public async Task<List<Lookup>> GetIncidentStatusByTypeLookups(string reportType, CancellationToken token)
        {
            try
            {
                // Statuses valid for one report type.
                return await Get<List<Lookup>>(token, PostURL + "GetIncidentStatusByTypeLookups/{0}",
                    new Object[] { reportType });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident status lookups.
        /// </summary>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>
        /// A task that represents the asynchronous operation of getting the incident status lookups.
        /// </returns>
        public async Task<List<Lookup>> GetIncidentStatusLookups(CancellationToken token)
        {
            try
            {
                // Fixed URL with no arguments.
                return await Get<List<Lookup>>(token, PostURL + "GetIncidentStatusLookups");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the incident summary
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the incident summary</returns>
        public async Task<HazOccIncidentSummary> GetIncidentSummary(string incidentId, CancellationToken token)
        {
            try
            {
                // Incident summary looked up by incident id.
                return await Get<HazOccIncidentSummary>(token, PostURL + "GetIncidentSummary/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the incident type lookups.
        /// </summary>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>
        /// A task that represents the asynchronous operation of getting the incident type lookups.
        /// </returns>
        public async Task<List<Lookup>> GetIncidentTypeLookups(CancellationToken token)
        {
            try
            {
                // Fixed URL with no arguments.
                return await Get<List<Lookup>>(token, PostURL + "GetIncidentTypeLookups");

            }
            catch (Exception e)
            {
                return null;
            }

        }
        /// <summary>
        /// Gets the list of Incident Types
        /// </summary>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Incident Types.</returns>
        public async Task<List<IncidentType>> GetIncidentTypes(CancellationToken token)
        {
            try
            {
                // Fixed URL with no arguments.
                return await Get<List<IncidentType>>(token, PostURL + "GetIncidentTypes");
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the filtered list of Incident Types
        /// </summary>
        ///<param name="incidentTypeFilters">Type Filter Parameters</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Filtered List of Incident Types.</returns>
        public async Task<List<IncidentType>> GetIncidentTypesFiltered(string incidentTypeFilters, CancellationToken token)
        {
            try
            {
                // The filter string is placed into the route path as it is.
                return await Get<List<IncidentType>>(token, PostURL + "GetIncidentTypesFiltered/{0}", new object[] { incidentTypeFilters });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the witness specified by Id
        /// </summary>
        /// <param name="witnessId">Id of the required witness statement</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting an Incident Witness based on specific Witness Id.</returns>
        public async Task<EvraTo.Contracts.DtoClasses.IncidentWitness> GetIncidentWitnessById(string witnessId, CancellationToken token)
        {
            try
            {
                // A single witness looked up by witness id.
                return await Get<EvraTo.Contracts.DtoClasses.IncidentWitness>(token, PostURL + "GetIncidentWitnessById/{0}", new object[] { witnessId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the witnesses for a specified incident
        /// </summary>
        /// <param name="incidentId">Id of the incident</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Getting the Incident Witnesses.</returns>
        public async Task<List<EvraTo.Contracts.DtoClasses.IncidentWitness>> GetIncidentWitnesses(string incidentId, CancellationToken token)
        {
            try
            {
                // All witnesses for an incident.
                return await Get<List<EvraTo.Contracts.DtoClasses.IncidentWitness>>(token, PostURL + "GetIncidentWitnesses/{0}", new object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the Near Miss Event Details for an Incident
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the near miss event details.</returns>
        public async Task<NearMissEventDetail> GetNearMissEventDetails(string incidentId, CancellationToken token)
        {
            try
            {
                // Near-miss event details looked up by incident id.
                return await Get<NearMissEventDetail>(token, PostURL + "GetNearMissEventDetails/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the e-mail summary for the sent in Near Miss
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting near miss summary.</returns>
        public async Task<NearMissSummary> GetNearMissSummary(string incidentId, CancellationToken token)
        {
            try
            {
                // Near-miss e-mail summary.
                return await Get<NearMissSummary>(token, PostURL + "GetNearMissSummary/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the e-mail summary for the sent in Observation
        /// </summary>
        /// <param name="incidentId">id of Incident to get Details</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the summary for the Incident.</returns>
        public async Task<ObservationSummary> GetObservationSummary(string incidentId, CancellationToken token)
        {
            try
            {
                // Observation e-mail summary.
                return await Get<ObservationSummary>(token, PostURL + "GetObservationSummary/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the passenger accident detail.
        /// </summary>
        /// <param name="incidentId">The incident id.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of geting the Passenger accident details.</returns>
        public async Task<HazOccPassengerAccidentDetail> GetPassengerAccidentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // Passenger accident detail looked up by incident id.
                return await Get<HazOccPassengerAccidentDetail>(token, PostURL + "GetPassengerAccidentDetail/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the passenger doctors report.
        /// </summary>
        /// <param name="incidentId">The incident id.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting Passenger Doctors report.</returns>
        public async Task<PassengerDoctorsReport> GetPassengerDoctorsReport(string incidentId, CancellationToken token)
        {
            try
            {
                // Passenger doctors report looked up by incident id.
                return await Get<PassengerDoctorsReport>(token, PostURL + "GetPassengerDoctorsReport/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the passenger treatment detail.
        /// </summary>
        /// <param name="incidentId">The incident id.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the Passenger Treatment Details.</returns>
        public async Task<PassengerTreatmentDetail> GetPassengerTreatmentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // Passenger treatment detail looked up by incident id.
                return await Get<PassengerTreatmentDetail>(token, PostURL + "GetPassengerTreatmentDetail/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ selected causation.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="lookupCodes">The lookup codes.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<HazOccCausation>> GetSelectedHazOccCausation(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token)
        {
            try
            {
                // The id and the lookup codes are sent together in the request body.
                var request = new GetSelectedHazOccCausationRequest
                {
                    IncidentId = incidentId,
                    LookupCodes = lookupCodes
                };
                // Returns the causations already selected for the incident, limited to the given
                // codes.
                return await PostAsJSon<List<HazOccCausation>, GetSelectedHazOccCausationRequest>(PostURL + "GetSelectedHazOccCausation", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the third party accident detail.
        /// </summary>
        /// <param name="incidentId">The incident id.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of geting Third party accident details.</returns>
        public async Task<HazOccThirdPartyAccidentDetail> GetThirdPartyAccidentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // Third-party accident detail looked up by incident id.
                return await Get<HazOccThirdPartyAccidentDetail>(token, PostURL + "GetThirdPartyAccidentDetail/{0}",
                    new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Maps the parent haz occ report.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="parentIncidentId">The parent incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> MapParentHazOccReport(string incidentId,string parentIncidentId, CancellationToken token)
        {
            try
            {
                // Links the child incident to its parent. Both ids travel in the body.
                var request = new MapParentHazOccReportRequest
                {
                    IncidentId = incidentId,
                    ParentIncidentId = parentIncidentId
                };
                // Returns null on failure. A false result would mean the server itself declined
                // the link.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, MapParentHazOccReportRequest>(PostURL + "MapParentHazOccReport", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ selected descriptions.
        /// </summary>
        /// <param name="mapRequest">The map request.</param>
        /// <param name="refetchAfterSave">The refetch after save.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<HazOccMapUnMapRequest>> MapUnmapHazOccDefect(List<HazOccMapUnMapRequest> mapRequest, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // The refetch flag travels with the map and unmap list so that the server can
                // return fresh data after the save.
                var request = new MapUnmapHazOccDefectRequest
                {
                    MapRequest = mapRequest,
                    RefetchAfterSave = refetchAfterSave
                };
                // The response carries a single HazOccMapUnMapRequest even though a list was sent.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazOccMapUnMapRequest>, MapUnmapHazOccDefectRequest>(PostURL + "MapUnmapHazOccDefect", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Reopens the haz occ repot.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> ReopenHazOccReport(ReopenReportRequest request, CancellationToken token)
        {
            try
            {
                // Sends the same type that GetHazOccReportDetail returns.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, ReopenReportRequest>(PostURL + "ReopenHazOccReport", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Restores the haz occ report.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> RestoreHazOccReport(string reportId, CancellationToken token)
        {
            try
            {
                // This restore is sent as a GET request with the id in the route path.
                return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>(token, PostURL + "RestoreHazOccReport/{0}",
                        new Object[] { reportId });
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the accident event detail
        /// </summary>
        /// <param name="details">item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the hazocc accident event details.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentEventDetail>> SaveAccidentEventDetail(EvraTo.Contracts.Custom.HazardousOccurrences.AccidentEventDetail details, CancellationToken token)
        {
            try
            {
                // The detail object itself is the POST body, with no wrapping request.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentEventDetail>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.AccidentEventDetail>(PostURL + "SaveAccidentEventDetail", details, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the accident summary
        /// </summary>
        /// <param name="details">item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the hazocc accident summary.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentSummary>> SaveAccidentSummary(EvraTo.Contracts.Custom.HazardousOccurrences.AccidentSummary details, CancellationToken token)
        {
            try
            {
                // The summary object itself is the POST body.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.AccidentSummary>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.AccidentSummary>(PostURL + "SaveAccidentSummary", details, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save crew accident detail
        /// </summary>
        /// <param name="details">item to save</param>
        /// <param name="refetch">The refetch.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the hazocc crew accident details.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazOccCrewAccidentDetail>> SaveCrewAccidentDetail(HazOccCrewAccidentDetail details, bool refetch, CancellationToken token)
        {
            try
            {
                // Wrapped so that the refetch flag travels with the detail.
                var request = new SaveCrewAccidentDetailRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // When refetch is true, the server is asked to return the saved detail in the
                // response.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazOccCrewAccidentDetail>,
                   SaveCrewAccidentDetailRequest>(PostURL + "SaveCrewAccidentDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the crew doctors report.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <param name="refetch">The refetch.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the Crew Doctors report.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.CrewDoctorsReport>> SaveCrewDoctorsReport(EvraTo.Contracts.Custom.HazardousOccurrences.CrewDoctorsReport details, bool refetch, CancellationToken token)
        {
            try
            {
                // Same wrapping pattern as SaveCrewAccidentDetail.
                var request = new CrewDoctorsReportRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // Returns null on any failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.CrewDoctorsReport>,
                   CrewDoctorsReportRequest>(PostURL + "SaveCrewDoctorsReport", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the crew illness detail.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <param name="refetch">The refetch.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Saving the Crew Illness details.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.CrewIllnessDetail>> SaveCrewIllnessDetail(EvraTo.Contracts.Custom.HazardousOccurrences.CrewIllnessDetail details, bool refetch, CancellationToken token)
        {
            try
            {
                // Same wrapping pattern: the detail plus the refetch flag.
                var request = new SaveCrewIllnessDetailRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // Returns null on any failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.CrewIllnessDetail>,
                   SaveCrewIllnessDetailRequest>(PostURL + "SaveCrewIllnessDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the crew treatment detail.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <param name="refetch">if set to <c>true</c> [refetch].</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving Crew Treatment detail.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.CrewTreatmentDetail>> SaveCrewTreatmentDetail(EvraTo.Contracts.Custom.HazardousOccurrences.CrewTreatmentDetail details, bool refetch, CancellationToken token)
        {
            try
            {
                // Same wrapping pattern: the detail plus the refetch flag.
                var request = new SaveCrewTreatmentDetailRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // Returns null on any failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.CrewTreatmentDetail>,
                   SaveCrewTreatmentDetailRequest>(PostURL + "SaveCrewTreatmentDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the haz occ direct causes.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="directCauses">The direct causes.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<HazOccDirectCause>> SaveHazOccDirectCauses(string incidentId, HazOccDirectCause directCauses, CancellationToken token)
        {
            try
            {
                // The incident id is sent next to the causes rather than inside them.
                var request = new SaveHazOccDirectCausesRequest
                {
                    IncidentId = incidentId,
                    DirectCauses = directCauses
                };
                // Returns null on any failure.
                return await PostAsJSon<UpdateResponse<HazOccDirectCause>, SaveHazOccDirectCausesRequest>(PostURL + "SaveHazOccDirectCauses", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the hazoc environment details.
        /// </summary>
        /// <param name="vesselId">The vesselId.</param>
        /// <param name="environmentDetails">The environment details.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<HazoccEnvironmentDetail>> SaveHazOccEnvironmentDetails(string vesselId, HazoccEnvironmentDetail environmentDetails, CancellationToken token)
        {
            try
            {
                // The vessel id is sent next to the environment details.
                var request = new SaveHazOccEnvironmentDetailsRequest
                {
                    VesselId = vesselId,
                    EnvironmentDetails = environmentDetails
                };
                // Returns null on any failure.
                return await PostAsJSon<UpdateResponse<HazoccEnvironmentDetail>, SaveHazOccEnvironmentDetailsRequest>(PostURL + "SaveHazOccEnvironmentDetails", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the haz occ initial finding.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="initialFinding">The initial finding.</param>
        /// <param name="token">The token.</param>
        /// <returns>HazOccInitialFinding response object</returns>
        public async Task<UpdateResponse<HazOccInitialFinding>> SaveHazOccInitialFinding(string vesselId, HazOccInitialFinding initialFinding, CancellationToken token)
        {
            try
            {
                // The vessel id is sent next to the finding.
                SaveHazOccInitialFindingRequest request = new SaveHazOccInitialFindingRequest
                {
                    VesselId = vesselId,
                    InitialFinding = initialFinding
                };
                // Returns null on any failure.
                return await PostAsJSon<UpdateResponse<HazOccInitialFinding>, SaveHazOccInitialFindingRequest>(PostURL + "SaveHazOccInitialFinding", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// This service Saves List of Insurance Hazocc claim linking.
        /// </summary>
        /// <param name="request">insurance claim request link</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> SaveHazOccInsuranceClaimLinking(LinkHazOccInsuranceClaimRequest request, CancellationToken token)
        {
            try
            {
                // The link request is posted as it was received.
                return await PostAsJSon<UpdateResponse<bool>, LinkHazOccInsuranceClaimRequest>(
                    PostURL + "SaveHazOccInsuranceClaimLinking", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the haz occ investigation finding.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="investigationFinding">The investigation finding.</param>
        /// <param name="token">The cancellationToken.</param>
        /// <returns> Boolean Value of success or failure.</returns>
        public async Task<UpdateResponse<HazOccInvestigationFinding>> SaveHazOccInvestigationFinding(string vesselId, HazOccInvestigationFinding investigationFinding, CancellationToken token)
        {
            try
            {
                // The vessel id is sent next to the finding.
                var request = new SaveHazOccInvestigationFindingRequest
                {
                    VesselId = vesselId,
                    InvestigationFinding = investigationFinding
                };
                // Returns null on any failure.
                return await PostAsJSon<UpdateResponse<HazOccInvestigationFinding>, SaveHazOccInvestigationFindingRequest>(PostURL + "SaveHazOccInvestigationFinding", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the haz occ questionnaires.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="questionnaires">The questionnaires.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccQuestionnaireResponse>> SaveHazOccQuestionnaires(string incidentId, EvraTo.Contracts.Custom.HazardousOccurrences.HazOccQuestionnaireResponse questionnaires, CancellationToken token)
        {
            try
            {
                // The incident id is sent next to the questionnaires.
                var request = new SaveHazOccQuestionnairesRequest
                {
                    IncidentId = incidentId,
                    Questionnaires = questionnaires
                };
                // Returns null on any failure.
                return await PostAsJSon<UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccQuestionnaireResponse>, SaveHazOccQuestionnairesRequest>(PostURL + "SaveHazOccQuestionnaires", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the haz occ root causes.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="rootCauses">The root causes.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<HazOccRootCause>> SaveHazOccRootCauses(string incidentId, HazOccRootCause rootCauses, CancellationToken token)
        {
            // Built outside the try block, before any remote call is made.
            var request = new SaveHazOccRootCausesRequest
            {
                IncidentId = incidentId,
                RootCauses = rootCauses
            };
            try
            {
                // Returns null on any failure.
                return await PostAsJSon<UpdateResponse<HazOccRootCause>, SaveHazOccRootCausesRequest>(PostURL + "SaveHazOccRootCauses", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the illness report.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReport>> SaveIllnessReport(EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReport item, CancellationToken token)
        {
            try
            {
                // The report itself is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReport>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReport>(PostURL + "SaveIllnessReport", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the illness report summary
        /// </summary>
        /// <param name="reportSummary">Incident summary item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the illness report summary.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReportSummary>> SaveIllnessReportSummary(EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReportSummary reportSummary, CancellationToken token)
        {
            try
            {
                // The summary itself is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReportSummary>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.IllnessReportSummary>(PostURL + "SaveIllnessReportSummary", reportSummary, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save an incident
        /// </summary>
        /// <param name="item">Incident item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving an incident.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.Incident>> SaveIncident(EvraTo.Contracts.DtoClasses.Incident item, CancellationToken token)
        {
            try
            {
                // The incident itself is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.Incident>,
                    EvraTo.Contracts.DtoClasses.Incident>(PostURL + "SaveIncident", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves an incident action
        /// </summary>
        /// <param name="item">Incident action item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Saving an Incident Action.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentAction>> SaveIncidentAction(EvraTo.Contracts.DtoClasses.IncidentAction item, CancellationToken token)
        {
            try
            {
                // Saves a single action. CloseIncidentActions handles a list of actions.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentAction>,
                    EvraTo.Contracts.DtoClasses.IncidentAction>(PostURL + "SaveIncidentAction", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save an incident detailed accident
        /// </summary>
        /// <param name="item">Incident detailed accident item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving an incident detailed accident.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentDetailedAcc>> SaveIncidentDetAcc(EvraTo.Contracts.DtoClasses.IncidentDetailedAcc item, CancellationToken token)
        {
            try
            {
                // The detailed accident record is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentDetailedAcc>,
                    EvraTo.Contracts.DtoClasses.IncidentDetailedAcc>(PostURL + "SaveIncidentDetAcc", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save an incident detailed condition
        /// </summary>
        /// <param name="items">Incident detailed accident item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving an incident detailed accident.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<IncidentDetConditions>>> SaveIncidentDetailedCondition(List<IncidentDetConditions> items, CancellationToken token)
        {
            try
            {
                // The whole list is saved in one request.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<IncidentDetConditions>>,
                    List<EvraTo.Contracts.DtoClasses.IncidentDetConditions>>(PostURL + "SaveIncidentDetailedCondition", items, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Save an incident detailed incident
        /// </summary>
        /// <param name="item">Incident detailed incident item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving an incident detailed incident.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentDetailedInc>> SaveIncidentDetInc(EvraTo.Contracts.DtoClasses.IncidentDetailedInc item, CancellationToken token)
        {
            try
            {
                // The detailed incident record is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentDetailedInc>,
                    EvraTo.Contracts.DtoClasses.IncidentDetailedInc>(PostURL + "SaveIncidentDetInc", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save an incident detailed person accident
        /// </summary>
        /// <param name="item">Incident detailed person accident item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Saving an incident detailed person accident data.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentDetailedPerAcc>> SaveIncidentDetPerAcc(EvraTo.Contracts.DtoClasses.IncidentDetailedPerAcc item, CancellationToken token)
        {
            try
            {
                // The detailed person-accident record is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentDetailedPerAcc>,
                    EvraTo.Contracts.DtoClasses.IncidentDetailedPerAcc>(PostURL + "SaveIncidentDetPerAcc", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Save the incident event detail.
        /// </summary>
        /// <param name="details">The item to save.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns> A task representing the asynchronous operation of saving the incident event detail. </returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.IncidentEventDetail>> SaveIncidentEventDetail(EvraTo.Contracts.Custom.HazardousOccurrences.IncidentEventDetail details, CancellationToken token)
        {
            try
            {
                // The event detail is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.IncidentEventDetail>, EvraTo.Contracts.Custom.HazardousOccurrences.IncidentEventDetail>(PostURL + "SaveIncidentEventDetail", details, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the incidentlight.
        /// </summary>
        /// <param name="item">The item to save.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns> A task representing the asynchronous operation of saving the incident light.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentLight>> SaveIncidentLight(EvraTo.Contracts.DtoClasses.IncidentLight item, CancellationToken token)
        {
            try
            {
                // The light incident record is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentLight>,
                    EvraTo.Contracts.DtoClasses.IncidentLight>(PostURL + "SaveIncidentLight", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Save an incident notification
        /// </summary>
        /// <param name="item">Incident notification item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving an incident notification.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentNotification>> SaveIncidentNotification(EvraTo.Contracts.DtoClasses.IncidentNotification item, CancellationToken token)
        {
            try
            {
                // The notification is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentNotification>,
                    EvraTo.Contracts.DtoClasses.IncidentNotification>(PostURL + "SaveIncidentNotification", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Save the incident preview
        /// </summary>
        /// <param name="item">Incident preview item to save</param>  
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the Incident Preview.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Boolean>> SaveIncidentPreview(EvraTo.Contracts.Custom.HazardousOccurrences.IncidentPreview item, CancellationToken token)
        {
            try
            {
                // Returns only a flag, not the saved preview.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<Boolean>, EvraTo.Contracts.Custom.HazardousOccurrences.IncidentPreview>(PostURL + "SaveIncidentPreview", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Save the incident summary
        /// </summary>
        /// <param name="details">Incident summary item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the hazocc incident summary.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccIncidentSummary>> SaveIncidentSummary(EvraTo.Contracts.Custom.HazardousOccurrences.HazOccIncidentSummary details, CancellationToken token)
        {
            try
            {
                // The summary is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccIncidentSummary>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.HazOccIncidentSummary>(PostURL + "SaveIncidentSummary", details, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the incident witness statement
        /// </summary>
        /// <param name="item">Incident Witness Statement item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Saving an Incident witness statements.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentWitness>> SaveIncidentWitness(EvraTo.Contracts.DtoClasses.IncidentWitness item, CancellationToken token)
        {
            try
            {
                // The witness is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.IncidentWitness>,
                    EvraTo.Contracts.DtoClasses.IncidentWitness>(PostURL + "SaveIncidentWitness", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the near miss event details
        /// </summary>
        /// <param name="details">item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the near miss event details.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.NearMissEventDetail>> SaveNearMissEventDetail(EvraTo.Contracts.Custom.HazardousOccurrences.NearMissEventDetail details, CancellationToken token)
        {
            try
            {
                // The near-miss event detail is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.NearMissEventDetail>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.NearMissEventDetail>(PostURL + "SaveNearMissEventDetail", details, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the near miss summary
        /// </summary>
        /// <param name="details">item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the hazocc near miss summary.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.NearMissSummary>> SaveNearMissSummary(EvraTo.Contracts.Custom.HazardousOccurrences.NearMissSummary details, CancellationToken token)
        {
            try
            {
                // The near-miss summary is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.NearMissSummary>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.NearMissSummary>(PostURL + "SaveNearMissSummary", details, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the observation summary
        /// </summary>
        /// <param name="details">Incident summary item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the summary for the Incident.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.ObservationSummary>> SaveObservationSummary(EvraTo.Contracts.Custom.HazardousOccurrences.ObservationSummary details, CancellationToken token)
        {
            try
            {
                // The observation summary is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.HazardousOccurrences.ObservationSummary>,
                    EvraTo.Contracts.Custom.HazardousOccurrences.ObservationSummary>(PostURL + "SaveObservationSummary", details, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the passenger accident detail.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <param name="refetch">if set to <c>true</c> [refetch].</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation Saving the Passenger accident details.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazOccPassengerAccidentDetail>> SavePassengerAccidentDetail(HazOccPassengerAccidentDetail details, bool refetch, CancellationToken token)
        {
            try
            {
                // The detail is wrapped together with the refetch flag.
                var request = new SavePassengerAccidentDetailRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // Returns null on any failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazOccPassengerAccidentDetail>,
                   SavePassengerAccidentDetailRequest>(PostURL + "SavePassengerAccidentDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the passenger doctors report.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <param name="refetch">if set to <c>true</c> [refetch].</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Saving Passenger Doctors report.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<PassengerDoctorsReport>> SavePassengerDoctorsReport(PassengerDoctorsReport details, bool refetch, CancellationToken token)
        {
            try
            {
                // The report is wrapped together with the refetch flag.
                var request = new SavePassengerDoctorsReportRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // Returns null on any failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<PassengerDoctorsReport>,
                   SavePassengerDoctorsReportRequest>(PostURL + "SavePassengerDoctorsReport", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the passenger treatment detail.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <param name="refetch">if set to <c>true</c> [refetch].</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of Saving Passenger Treatment detail.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<PassengerTreatmentDetail>> SavePassengerTreatmentDetail(PassengerTreatmentDetail details, bool refetch, CancellationToken token)
        {
            try
            {
                // The detail is wrapped together with the refetch flag.
                var request = new SavePassengerTreatmentDetailRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // Returns null on any failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<PassengerTreatmentDetail>,
                   SavePassengerTreatmentDetailRequest>(PostURL + "SavePassengerTreatmentDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Save the Third party accident details.
        /// </summary>
        /// <param name="details">The item to save.</param>
        /// <param name="refetch">if set to <c>true</c> [refetch].</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task that represents the asynchronous operation of saving the Third Party Accident details</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazOccThirdPartyAccidentDetail>> SaveThirdPartyAccidentDetail(HazOccThirdPartyAccidentDetail details, bool refetch, CancellationToken token)
        {
            try
            {
                // The detail is wrapped together with the refetch flag.
                var request = new SaveThirdPartyAccidentDetailRequest
                {
                    Details = details,
                    Refetch = refetch
                };
                // Returns null on any failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazOccThirdPartyAccidentDetail>,
                   SaveThirdPartyAccidentDetailRequest>(PostURL + "SaveThirdPartyAccidentDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }


        /// <summary>
        /// Method to Send Haz Occ report for the Review
        /// </summary>
        /// <param name="incidentId">Incident id Of Report</param>
        /// <param name="token">The Cancellation Token</param>
        /// <returns>A task that represents the asynchronous operation of sending a hazoc review for approval.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SendHazOccReportForReview(string incidentId, CancellationToken token)
        {
            try
            {
                // Sent as a GET request with the incident id in the route path.
                return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>(token, PostURL + "SendHazOccReportForReview/{0}",
                        new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Unmaps the parent haz occ report.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UnMapParentHazOccReport(string incidentId, CancellationToken token)
        {
            try
            {
                // Only the child id is needed to unlink it. The request is a GET.
                return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>(token, PostURL + "UnMapParentHazOccReport/{0}",
                        new Object[] { incidentId });
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This service checks the Incident Status and returns boolean value depending on Closed status.
        /// </summary>
        /// <param name="id">The Id of the Incident that needs to be fetched.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>boolean value depending on Closed status.</returns>
        public async Task<Boolean> ValidateClosedIncident(string id, CancellationToken token)
        {
            try
            {
                // Returns the server's answer about whether the incident is closed.
                return await Get<Boolean>(token, PostURL + "ValidateClosedIncident/{0}",
                    new Object[] { id });
            }
            catch (Exception e)
            {
                // Any failure returns false, which reads the same as "not closed". Callers that
                // block edits on closed incidents will allow them when the call fails.
                return false;
            }
        }

        /// <summary>
        /// Saves the haz occ crew visit
        /// </summary>
        /// <param name="item">IncManRepVisit item to save</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the Illness Report.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<IncManReportVisitDetails>> SaveIncidentVisit(IncManReportVisitDetails item, CancellationToken token)
        {
            try
            {
                // The visit details are the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<IncManReportVisitDetails>,
                    IncManReportVisitDetails>(PostURL + "SaveIncidentVisit", item, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// This service get the haz occ generic lookup details lght weight
        /// </summary>
        /// <param name="request">lookup request with the list of lookup codes</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns></returns>
        public async Task<List<HazOccLookupDetail>> GetHazoccLookupDetail(HazOccStatLookupRequest request, CancellationToken token)
        {
            try
            {
				// Version 1 route with the same request type as GetHazOccStatLookup, but it
				// returns HazOccLookupDetail items.
				return await PostAsJSon<List<HazOccLookupDetail>, HazOccStatLookupRequest>(PostURL + "GetHazoccLookupDetail", request, token);
            }
            
            
            catch(Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Method to get Hazocc attribute detail for  selected hazoc report
        /// </summary>
        /// <param name="request">Hazocc attribute detail request</param>
        /// <param name="token">The CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the attribute values by haz occ report id.</returns>
        public async Task<List<HazoccAttributeDetail>> GetHazoccAttributeValues(HazoccAttributeDetailRequest request, CancellationToken token)
        {
            try
            {
                // Returns the attribute values described by the request.
                return await PostAsJSon<List<HazoccAttributeDetail>, HazoccAttributeDetailRequest>(PostURL+ "GetHazoccAttributeValues", request, token);
            }

            catch(Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the haz occ attribute values
        /// </summary>
        /// <param name="request">save attribute value request</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveHazoccAttributeValues(SaveHazoccAttributeValuesRequest request,
            CancellationToken token)
        {
            try
            {
                // Returns only a success flag.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, 
                    SaveHazoccAttributeValuesRequest>(PostURL + "SaveHazoccAttributeValues", request, token);
            }

            catch(Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Method to get Hazocc action detail for the selected hazoc action
        /// </summary>
        /// <param name="hazoccActionId">selected haz occ action id.</param>
        /// <param name="token">The cancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the hazocc actions details.</returns>
        public async Task<HazoccActionDetail> GetHazoccActionDetailById(string hazoccActionId, CancellationToken token)
        {
            try
            {
                // The id is sent as a query value, not as a path segment. string.Format inserts it
                // as it is, with no encoding.
                string url = string.Format(PostURL+ "GetHazoccActionDetailById?hazoccActionId={0}", hazoccActionId);
                // This overload of Get receives a URL that is already complete, with no argument
                // array.
                return await Get<HazoccActionDetail>(token,
                url);
                
            }

            catch(Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Method to save Hazoc corrective action
        /// </summary>
        /// <param name="hazoccAction">HazoccAction object with data</param>
        /// <param name="token">The cancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of saving the hazocc action response.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazoccActionDetail>> SaveHazoccAction(HazoccActionDetail hazoccAction, CancellationToken token)
        {
            try
            {
                // The action is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<HazoccActionDetail>, HazoccActionDetail>(PostURL+ "SaveHazoccAction",
                hazoccAction, token);
            }

            catch(Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Method to get Hazocc action list
        /// </summary>
        /// <param name="request">Hazocc action list request</param>
        /// <param name="token">The CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting all the corrective actions for the hazocc</returns>
        public async Task<List<HazoccActionListResponse>> GetHazoccActions(HazoccActionListRequest request, CancellationToken token)
        {
            try
            {
                // Returns the actions described by the request.
                return await PostAsJSon<List<HazoccActionListResponse>, HazoccActionListRequest>(PostURL+ "GetHazoccActions", request, token);
            }
            catch(Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Method to close hazocc actions
        /// </summary>
        /// <param name="closeHazoccRequest">Hazocc action close request</param>
        /// <param name="token">The CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A Update response with haz occ action close response object</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CloseHazoccActions(CloseHazoccActionRequest closeHazoccRequest, CancellationToken token)
        {
            try
            {
                // Unlike CloseIncidentActions, the actions here are wrapped in a request object.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>,
                    CloseHazoccActionRequest>(PostURL+ "CloseHazoccActions", closeHazoccRequest, token);
            }

            catch(Exception e)
            {
                return null;
            }
        }
       
        /// <summary>
        /// Delete selected haz occ action.
        /// </summary>
        /// <param name="hazoccActionId">selected haz occ action id.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of deleting a hazoc action.</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteHazoccAction(string hazoccActionId, CancellationToken token)
        {
            try
            {
                // This delete is sent as a GET request with the id in the query string.
                string url = string.Format(PostURL+ "DeleteHazoccAction?hazoccActionId={0}", hazoccActionId);
                return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>(
                    token, url);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This service updates the closure comments.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> UpdateHazocccReportClosureComments(UpdateClosureCommentRequest request, CancellationToken token)
        {
            try
            {
                // Returns only a success flag.
                return await PostAsJSon<UpdateResponse<bool>, UpdateClosureCommentRequest>(PostURL + "UpdateHazocccReportClosureComments", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Method to get hazocc closure action detail
        /// </summary>
        /// <param name="hazoccActionId">selected haz occ action id.</param>
        /// <param name="token">CancellationToken that requests that the operation be cancelled</param>
        /// <returns>A task that represents the asynchronous operation of getting the hazocc closure actions details.</returns>
        public async Task<HazoccClosureActionDetail> GetHazoccClosureActionDetail(string hazoccActionId, CancellationToken token)
        {
            try
            {
                // The id goes in the query string, inserted as it is.
                string url = string.Format(PostURL + "GetHazoccClosureActionDetail?hazoccActionId={0}", hazoccActionId);
                return await Get<HazoccClosureActionDetail>(token,
                    url);

            }

            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Getting Paginated haz occ link data
        /// </summary>
        /// <param name="request">request with the parent hazoc id</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns>Paginated Response with haz occ Link Response</returns>
        public async Task<PagedResponse<List<HazoccLinkResponse>>> GetHazOccLinkPaged(CorePagedRequest<HazoccLinkRequest> request, CancellationToken token)
        {
            try
            {
                // The caller builds the paged request itself.
                return await PostAsJSon<PagedResponse<List<HazoccLinkResponse>>,
                    CorePagedRequest<HazoccLinkRequest>>(PostURL + "GetHazOccLinkPaged", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Getting linked haz occ report list details
        /// </summary>
        /// <param name="request">request with the parent hazoc id</param>
        /// <param name="token">The Cancellationtoken</param>
        /// <returns> haz occ Link Response list</returns>
        public async Task<List<HazoccLinkResponse>> GetLinkedHazoccListing(LinkedHazoccListRequest request, CancellationToken token)
        {
            try
            {
                // Returns the list of linked reports.
                return await PostAsJSon<List<HazoccLinkResponse>,
                    LinkedHazoccListRequest>(PostURL + "GetLinkedHazoccListing", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Service for Saveing Link Heaz Occ reports 
        /// </summary>
        /// <param name="request">Request with the parent id and child id for mapping</param>
        /// <param name="token">The CancellationToken</param>
        /// <returns>Update response with update response value</returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> LinkHazoccSave(LinkHazzocRequest request, CancellationToken token)
        {
            try
            {
                // Returns only a success flag.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>,
                    LinkHazzocRequest>(PostURL + "LinkHazoccSave", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ applicable workflow detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>HazOccApplicableWorkflowDetail object</returns>
        public async Task<HazOccApplicableWorkflowDetail> GetHazoccApplicableWorkflowDetail(HazOccWorkflowRequest request, CancellationToken token)
        {
            try
            {
                // Uses the same request type as GetHazOccControlRights.
                return await PostAsJSon<HazOccApplicableWorkflowDetail,
                    HazOccWorkflowRequest>(PostURL + "GetHazoccApplicableWorkflowDetail", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ report completed by user detail.
        /// </summary>
        /// <param name="hazoccReportId">The hazocc report id.</param>
        /// <param name="token">The token.</param>
        /// <returns>HazoccReportCompletedByUserDetail list </returns>
        public async Task<List<HazoccReportCompletedByUserDetail>> GetHazoccReportCompletedByUserDetail(string hazoccReportId, CancellationToken token)
        {
            try
            {
                // The id goes into the query string. Only this part is formatted; PostURL is added
                // in front of the result.
                string url = PostURL + string.Format("GetHazoccReportCompletedByUserDetail?hazoccReportId={0}", hazoccReportId);
                return await Get<List<HazoccReportCompletedByUserDetail>>(token, url);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets TMDB serious incident accident details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>A task that represents the asynchronous operation of TMDB serious incident accident details.</returns>
        public async Task<List<SeriousIncidentDetails>> GetTMDBSeriousIncidentAccidentDetails(TMDBSeriousIncidentAccidentDetailsRequest request, CancellationToken token)
        {
            try
            {
                // The second positional false is the base class's useOmniToken.
                return await PostAsJSon<List<SeriousIncidentDetails>, TMDBSeriousIncidentAccidentDetailsRequest>(PostURL + "GetTMDBSeriousIncidentAccidentDetails", request, token, false, false);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets TMDB LTI Figure.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>A task that represents the asynchronous operation of TMDB LTI Figure.</returns>
        public async Task<int> GetTMDBLTIFigure(GetTMDBLTIFigureRequest request, CancellationToken token)
        {
            try
            {
                // Passes the same two positional false values as the serious-incident call.
                return await PostAsJSon<int, EvraTo.Framework.Common.Model.Marine.HazOcc.GetTMDBLTIFigureRequest>(PostURL + "GetTMDBLTIFigure", request, token, false, false);
            }
            catch (Exception e)
            {
                // Returns 0 on failure, which cannot be told apart from a real figure of zero.
                return 0;
            }
        }

        /// <summary>
        /// Gets the linked hazoc details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The Cancellationtoken.</param>
        /// <returns>Returns the list of <see cref="LinkedHazoccDetail"/> </returns>
        public async Task<List<LinkedHazoccDetail>> GetLinkedHazoccDetails(LinkedModuleDetailRequest request, CancellationToken token)
        {
            try
            {
                // Returns the details of the linked reports.
                return await PostAsJSon<List<LinkedHazoccDetail>,
                    LinkedModuleDetailRequest>(PostURL + "GetLinkedHazoccDetails", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ notifications.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<List<OfficeHazOccNotification>> GetOfficeHazOccNotifications(string incidentId, CancellationToken token)
        {
            try
            {
                // Office calls use a fixed MarineOfficeHazOccAPI route rather than PostURL. Here
                // the id becomes a path segment through interpolation, not through the argument
                // array.
                return await Get<List<OfficeHazOccNotification>>(token, $@"api/v1/MarineOfficeHazOccAPI/GetOfficeHazOccNotifications/{incidentId}");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ notification.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        public async Task<UpdateResponse<OfficeHazOccNotification>> SaveOfficeHazOccNotification(OfficeHazOccNotification request, CancellationToken token)
        {
            try
            {
                // Uses "api/v1" in lower case. The office calls below use "api/V1".
                return await PostAsJSon<UpdateResponse<OfficeHazOccNotification>, OfficeHazOccNotification>("api/v1/MarineOfficeHazOccAPI/SaveOfficeHazOccNotification", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccDetail>> SaveOfficeHazOcc(OfficeHazOccDetail request, CancellationToken token)
        {
            try
            {
                // Office routes from here on use "api/V1" with a capital V and put ids in the
                // query string.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOcc";
                return await PostAsJSon<UpdateResponse<OfficeHazOccDetail>, OfficeHazOccDetail>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ preview paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">cancellation token.</param>
        /// <returns>PagedResponse of List of OfficeHazOccPreviewResponse</returns>
        public async Task<PagedResponse<List<OfficeHazOccPreviewResponse>>> GetOfficeHazOccPreviewPaged(CorePagedRequest<OfficeHazOccPreviewRequest> request, CancellationToken token)
        {
            try
            {
                // The caller supplies the paged request that is already built.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccPreviewPaged";
                return await PostAsJSon<PagedResponse<List<OfficeHazOccPreviewResponse>>, CorePagedRequest<OfficeHazOccPreviewRequest>>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ report types.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>OfficeHazOccReport list</returns>
        public async Task<List<OfficeHazOccReport>> GetOfficeHazoccReportTypes(CancellationToken token)
        {
            try
            {
                // Fixed URL with no arguments.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazoccReportTypes";
                return await Get<List<OfficeHazOccReport>>(token, uri);
            }
            catch(Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ categories.
        /// </summary>
        /// <param name="reportTypeId">The report type id.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>List of HazoccReportType object.</returns>
        public async Task<List<OfficeHazoccReportType>> GetOfficeHazoccCategories(string reportTypeId, CancellationToken token)
        {
            try
            {
                // The report type id is interpolated into the query string as it is.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazoccCategories?reportTypeId={reportTypeId}";
                return await Get<List<OfficeHazoccReportType>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ classification by type identifier.
        /// </summary>
        /// <param name="reportTypeId">The report type identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>List of OfficeHazoccClassification</returns>
        public async Task<List<OfficeHazoccClassification>> GetOfficeHazoccClassificationByTypeId(string reportTypeId, CancellationToken token)
        {
            try
            {
                // The report type id is interpolated into the query string as it is.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazoccClassificationByTypeId?reportTypeId={reportTypeId}";
                return await Get<List<OfficeHazoccClassification>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ type filter list.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>list od report type.</returns>
        public async Task<List<OfficeHazOccTypeDetailResponse>> GetOfficeHazOccTypeFilterList(CancellationToken token)
        {
            try
            {
                // Fixed URL with no arguments.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccTypeFilterList";
                return await Get<List<OfficeHazOccTypeDetailResponse>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ observation summary.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccObservationSummary> GetOfficeHazOccObservationSummary(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccObservationSummary?reportId={reportId}";
                return await Get<OfficeHazOccObservationSummary>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ observation summary.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>save office haz occ observation summary.</returns>
        public async Task<UpdateResponse<OfficeHazOccObservationSummary>> SaveOfficeHazOccObservationSummary(OfficeHazOccObservationSummary request, CancellationToken token)
        {
            try
            {
                // The summary is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccObservationSummary";
                return await PostAsJSon<UpdateResponse<OfficeHazOccObservationSummary>, OfficeHazOccObservationSummary>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ dashboard detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccDashboardDetail> GetOfficeHazoccDashboardDetail(OfficeHazoccDashboardRequest request, CancellationToken token)
        {
            try
            {
                // The dashboard request is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazoccDashboardDetail";
                return await PostAsJSon<OfficeHazOccDashboardDetail, OfficeHazoccDashboardRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ logs.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<List<OfficeHazOccAuditLog>> GetOfficeHazOccLogs(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccLogs?reportId={reportId}";
                return await Get<List<OfficeHazOccAuditLog>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ reports.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<PagedResponse<List<OfficeHazOccPreviewResponse>>> GetOfficeHazOccReports(CorePagedRequest<OfficeHazOccPreviewRequest> request, CancellationToken token)
        {
            try
            {
                // Same request type as GetOfficeHazOccPreviewPaged, sent to a different endpoint.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccReports";
                return await PostAsJSon<PagedResponse<List<OfficeHazOccPreviewResponse>>, CorePagedRequest<OfficeHazOccPreviewRequest>>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the monthly observation and near-miss summaries for the request. Returns null on
        /// any failure.
        /// </summary>
        public async Task<List<ObsNMMonthSummary>> GetLastTwelveMonthSummary(GetLastTwelveMonthSummaryRequest request, CancellationToken token)
        {
            try
            {
                // The interpolation prefix has nothing to insert, so this is a fixed URL.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetLastTwelveMonthSummary";
                return await PostAsJSon<List<ObsNMMonthSummary>, GetLastTwelveMonthSummaryRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ near miss summary.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccNearMissSummary> GetOfficeHazOccNearMissSummary(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccNearMissSummary?reportId={reportId}";
                return await Get<OfficeHazOccNearMissSummary>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ near miss summary.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccNearMissSummary>> SaveOfficeHazOccNearMissSummary(OfficeHazOccNearMissSummary request, CancellationToken token)
        {
            try
            {
                // The summary is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccNearMissSummary";
                return await PostAsJSon<UpdateResponse<OfficeHazOccNearMissSummary>, OfficeHazOccNearMissSummary>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office near miss event details.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccNearMissEventDetail> GetOfficeNearMissEventDetails(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeNearMissEventDetails?reportId={reportId}";
                return await Get<OfficeHazOccNearMissEventDetail>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office near miss event detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccNearMissEventDetail>> SaveOfficeNearMissEventDetail(OfficeHazOccNearMissEventDetail request, CancellationToken token)
        {
            try
            {
                // The event detail is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeNearMissEventDetail";
                return await PostAsJSon<UpdateResponse<OfficeHazOccNearMissEventDetail>, OfficeHazOccNearMissEventDetail>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ witness.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccWitness>> SaveOfficeHazOccWitness(OfficeHazOccWitness request, CancellationToken token)
        {
            try
            {
                // The witness is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccWitness";
                return await PostAsJSon<UpdateResponse<OfficeHazOccWitness>, OfficeHazOccWitness>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ witnesses.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<List<OfficeHazOccWitness>> GetOfficeHazOccWitnesses(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccWitnesses?reportId={reportId}";
                return await Get<List<OfficeHazOccWitness>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office incident witness by identifier.
        /// </summary>
        /// <param name="witnessId">The witness identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccWitness> GetOfficeIncidentWitnessById(string witnessId, CancellationToken token)
        {
            try
            {
                // The witness id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeIncidentWitnessById?witnessId={witnessId}";
                return await Get<OfficeHazOccWitness>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ initial finding.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccInitialFinding>> SaveOfficeHazOccInitialFinding(OfficeHazOccInitialFinding request, CancellationToken token)
        {
            try
            {
                // The finding is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccInitialFinding";
                return await PostAsJSon<UpdateResponse<OfficeHazOccInitialFinding>, OfficeHazOccInitialFinding>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ initial finding.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccInitialFinding> GetOfficeHazOccInitialFinding(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccInitialFinding?reportId={reportId}";
                return await Get<OfficeHazOccInitialFinding>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ investigation finding.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccInvestigationFinding> GetOfficeHazOccInvestigationFinding(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccInvestigationFinding?reportId={reportId}";
                return await Get<OfficeHazOccInvestigationFinding>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ investigation finding.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccInvestigationFinding>> SaveOfficeHazOccInvestigationFinding(OfficeHazOccInvestigationFinding request, CancellationToken token)
        {
            try
            {
                // The finding is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccInvestigationFinding";
                return await PostAsJSon<UpdateResponse<OfficeHazOccInvestigationFinding>, OfficeHazOccInvestigationFinding>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ direct causes.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccDirectCause> GetOfficeHazOccDirectCauses(GetOfficeHazOccCausesRequest request, CancellationToken token)
        {
            try
            {
                // Reads through a POST because the causes request is an object.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccDirectCauses";
                return await PostAsJSon<OfficeHazOccDirectCause, GetOfficeHazOccCausesRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ direct causes.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccDirectCause>> SaveOfficeHazOccDirectCauses(SaveOfficeHazOccCausesRequest request, CancellationToken token)
        {
            try
            {
                // Returns null on any failure.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccDirectCauses";
                return await PostAsJSon<UpdateResponse<OfficeHazOccDirectCause>, SaveOfficeHazOccCausesRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ root causes.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccRootCause> GetOfficeHazOccRootCauses(GetOfficeHazOccCausesRequest request, CancellationToken token)
        {
            try
            {
                // Uses the same request type as the direct-causes read.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccRootCauses";
                return await PostAsJSon<OfficeHazOccRootCause, GetOfficeHazOccCausesRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ root causes.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeHazOccRootCause>> SaveOfficeHazOccRootCauses(SaveOfficeHazOccRootCausesRequest request, CancellationToken token)
        {
            try
            {
                // Returns null on any failure.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccRootCauses";
                return await PostAsJSon<UpdateResponse<OfficeHazOccRootCause>, SaveOfficeHazOccRootCausesRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Validates the office haz occ report.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellationToken.</param>
        /// <returns></returns>
        public async Task<bool> ValidateOfficeHazOccReport(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/ValidateOfficeHazOccReport?reportId={reportId}";
                return await Get<bool>(token, uri);
            }
            catch (Exception e)
            {
                // Returns false on any failure, the same value as a failed validation.
                return false;
            }
        }

        /// <summary>
        /// Sends the office haz occ report for review.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> SendOfficeHazOccReportForReview(string reportId, CancellationToken token)
        {
            try
            {
                // Sent as a GET request with the id in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/SendOfficeHazOccReportForReview?reportId={reportId}";
                return await Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Completes the office haz occ request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> CompleteOfficeHazOccReport(CloseOfficeHazOccRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/MarineOfficeHazOccAPI/CompleteOfficeHazOccReport";
                // The close request is the body of the POST.
                return await PostAsJSon<UpdateResponse<bool>, CloseOfficeHazOccRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes the office haz occ.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> DeleteOfficeHazOcc(string reportId, CancellationToken token)
        {
            try
            {
                // This delete is sent as a GET request.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/DeleteOfficeHazOcc?reportId={reportId}";
                return await Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Reopens the office haz occ report.
        /// </summary>
        /// <param name="request"> request for the reopening Office haz occ request. </param>
        /// <param name="token"> The cancellation token. </param>
        /// <returns>True if reopens otherwise false.</returns>
        public async Task<UpdateResponse<bool>> ReopenOfficeHazOccReport(ReopenOfficeReportRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/MarineOfficeHazOccAPI/ReopenOfficeHazOccReport";
                // Sends the same type that GetOfficeReopenReportRequest returns.
                return await PostAsJSon<UpdateResponse<bool>, ReopenOfficeReportRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the reopen office report request.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<ReopenOfficeReportRequest> GetOfficeReopenReportRequest(string reportId, CancellationToken token)
        {
            try
            {
                // Returns data in the shape of a reopen request, ready to be edited and sent back.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeReopenReportRequest?reportId={reportId}";
                return await Get<ReopenOfficeReportRequest>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office incidentby identifier.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccReportDetail> GetOfficeIncidentById(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeIncidentById?reportId={reportId}";
                return await Get<OfficeHazOccReportDetail>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ control rights.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token</param>
        /// <returns></returns>
        public async Task<List<string>> GetOfficeHazOccControlRights(OfficeHazOccWorkflowRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccControlRights";
                // Returns null on failure. An empty list means no rights were returned.
                return await PostAsJSon<List<string>, OfficeHazOccWorkflowRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office action.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<OfficeAction>> SaveOfficeAction(OfficeAction request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeAction";
                // The action is the body of the POST.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<OfficeAction>, OfficeAction>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ actions all.
        /// </summary>
        /// <param name="incidentId">The incident id.</param>
        /// <param name="token">The cancellation token</param>
        /// <returns></returns>
        public async Task<List<OfficeAction>> GetOfficeHazOccActionsAll(string incidentId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccActionsAll?incidentId={incidentId}";
                // The incident id goes in the query string.
                return await Get<List<OfficeAction>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Closes the office haz occ actions.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token</param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CloseOfficeHazOccActions(List<OfficeAction> request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/MarineOfficeHazOccAPI/CloseOfficeHazOccActions";
                // The list is sent without wrapping, the same as the vessel CloseIncidentActions.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, List<OfficeAction>>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the haz occ selected causation.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<List<OfficeHazOccCausation>> GetSelectedOfficeHazOccCausation(GetOfficeHazOccCausesRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/MarineOfficeHazOccAPI/GetSelectedOfficeHazOccCausation";
                // Uses the same request type as the office causes reads.
                return await PostAsJSon<List<OfficeHazOccCausation>, GetOfficeHazOccCausesRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Restores the office haz occ report.
        /// </summary>
        /// <param name="incidentId">THe incident identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> RestoreOfficeHazOccReport(string incidentId, CancellationToken token)
        {
            try
            {
                // Restored through a GET request with the incident id in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/RestoreOfficeHazOccReport?incidentId={incidentId}";
                return await Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office accident summary.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeAccidentSummary> GetOfficeAccidentSummary(string incidentId, CancellationToken token)
        {
            try
            {
                // The incident id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeAccidentSummary?incidentId={incidentId}";
                return await Get<OfficeAccidentSummary>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office accident summary.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeAccidentSummary>> SaveOfficeAccidentSummary(OfficeAccidentSummary details, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeAccidentSummary";
                // The summary is the body of the POST.
                return await PostAsJSon<UpdateResponse<OfficeAccidentSummary>, OfficeAccidentSummary>(uri, details, token);
            }
            catch(Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ injured party statements.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<OfficeHazOccWitness>> GetOfficeHazOccInjuredPartyStatements(string incidentId, CancellationToken token)
        {
            try
            {
                // Injured-party statements are returned using the witness type.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccInjuredPartyStatements?incidentId={incidentId}";
                return await Get<List<OfficeHazOccWitness>>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ injured party statement by identifier.
        /// </summary>
        /// <param name="statementId">The statement identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeHazOccWitness> GetOfficeHazOccInjuredPartyStatementById(string statementId, CancellationToken token)
        {
            try
            {
                // The statement id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccInjuredPartyStatementById?statementId={statementId}";
                return await Get<OfficeHazOccWitness>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the incident event details.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeIncidentEventDetail> GetOfficeIncidentEventDetails(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeIncidentEventDetails?reportId={reportId}";
                return await Get<OfficeIncidentEventDetail>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office incident event detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeIncidentEventDetail>> SaveOfficeIncidentEventDetail(OfficeIncidentEventDetail request, CancellationToken token)
        {
            try
            {
                // The event detail is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeIncidentEventDetail";
                return await PostAsJSon<UpdateResponse<OfficeIncidentEventDetail>, OfficeIncidentEventDetail>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office accident event details.
        /// </summary>
        /// <param name="reportId">The report identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeAccidentEventDetail> GetOfficeAccidentEventDetails(string reportId, CancellationToken token)
        {
            try
            {
                // The report id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeAccidentEventDetails?reportId={reportId}";
                return await Get<OfficeAccidentEventDetail>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office accident event detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeAccidentEventDetail>> SaveOfficeAccidentEventDetail(OfficeAccidentEventDetail request, CancellationToken token)
        {
            try
            {
                // The event detail is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeAccidentEventDetail";
                return await PostAsJSon<UpdateResponse<OfficeAccidentEventDetail>, OfficeAccidentEventDetail>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office haz occ questionnaires.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireResponse> GetOfficeHazOccQuestionnaires(EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireRequest request, CancellationToken token)
        {
            try
            {
                // Uses the office model request type, not the Framework contract type used by
                // GetHazOccQuestionnaires.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccQuestionnaires";
                return await PostAsJSon<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireResponse, EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office haz occ questionnaires.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireResponse>> SaveOfficeHazOccQuestionnaires(EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireRequest request, CancellationToken token)
        {
            try
            {
                // The save posts the request type and returns the response type.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/SaveOfficeHazOccQuestionnaires";
                return await PostAsJSon<UpdateResponse<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireResponse>, EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office user accident detail.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeUserAccidentDetail> GetOfficeUserAccidentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // The incident id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeUserAccidentDetail?incidentId={incidentId}";
                return await Get<OfficeUserAccidentDetail>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office user accident detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeUserAccidentDetail>> SaveOfficeUserAccidentDetail(OfficeUserAccidentDetail request, CancellationToken token)
        {
            try
            {
                // The detail is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeUserAccidentDetail";
                return await PostAsJSon<UpdateResponse<OfficeUserAccidentDetail>, OfficeUserAccidentDetail>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office user treatment detail.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeUserTreatmentDetail> GetOfficeUserTreatmentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // The incident id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeUserTreatmentDetail?incidentId={incidentId}";
                return await Get<OfficeUserTreatmentDetail>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office user treatment detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeUserTreatmentDetail>> SaveOfficeUserTreatmentDetail(OfficeUserTreatmentDetail request, CancellationToken token)
        {
            try
            {
                // The detail is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeUserTreatmentDetail";
                return await PostAsJSon<UpdateResponse<OfficeUserTreatmentDetail>, OfficeUserTreatmentDetail>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office user doctors report.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeUserDoctorsReport> GetOfficeUserDoctorsReport(string incidentId, CancellationToken token)
        {
            try
            {
                // The incident id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeUserDoctorsReport?incidentId={incidentId}";
                return await Get<OfficeUserDoctorsReport>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office user doctors report.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeUserDoctorsReport>> SaveOfficeUserDoctorsReport(OfficeUserDoctorsReport request, CancellationToken token)
        {
            try
            {
                // The report is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeUserDoctorsReport";
                return await PostAsJSon<UpdateResponse<OfficeUserDoctorsReport>, OfficeUserDoctorsReport>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the office third party accident detail.
        /// </summary>
        /// <param name="incidentId">The incident identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<OfficeThirdPartyAccidentDetail> GetOfficeThirdPartyAccidentDetail(string incidentId, CancellationToken token)
        {
            try
            {
                // The incident id goes in the query string.
                var uri = $@"api/V1/MarineOfficeHazOccAPI/GetOfficeThirdPartyAccidentDetail?incidentId={incidentId}";
                return await Get<OfficeThirdPartyAccidentDetail>(token, uri);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office third party accident detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<OfficeThirdPartyAccidentDetail>> SaveOfficeThirdPartyAccidentDetail(OfficeThirdPartyAccidentDetail request, CancellationToken token)
        {
            try
            {
                // The detail is the body of the POST.
                var uri = "api/V1/MarineOfficeHazOccAPI/SaveOfficeThirdPartyAccidentDetail";
                return await PostAsJSon<UpdateResponse<OfficeThirdPartyAccidentDetail>, OfficeThirdPartyAccidentDetail>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Haz occ attribute lookup.
        /// </summary>
        /// <param name="request">Haz occ attribute lookup request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<OfficeHazOccAttributeLookupResponse>> GetOfficeHazOccAttributeLookup(OfficeHazOccAttributeLookupRequest request, CancellationToken token)
        {
            try
            {
                // Returns the lookups described by the request.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccAttributeLookup";
                return await PostAsJSon<List<OfficeHazOccAttributeLookupResponse>, OfficeHazOccAttributeLookupRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets office haz occ pending actions
        /// </summary>
        /// <param name="request">office haz occ pending action request</param>
        /// <param name="token">The cancellation token</param>
        /// <returns>List of OfficeHazOccPendingActionResponse response</returns>
        public async Task<PagedResponse<List<OfficeHazOccPendingActionResponse>>> GetOfficeHazOccPendingActions
            (CorePagedRequest<OfficeHazOccPendingActionRequest> request, CancellationToken token)
        {
            try
            {
                // The caller supplies the paged request that is already built.
                var uri = "api/V1/MarineOfficeHazOccAPI/GetOfficeHazOccPendingActions";
                return await PostAsJSon<PagedResponse<List<OfficeHazOccPendingActionResponse>>, CorePagedRequest<OfficeHazOccPendingActionRequest>>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Service to retrieve an account of hazocc reports
        /// </summary>
        /// <param name="request">request object with vessel ids and date strings</param>
        /// <param name="token">The Cancellation token</param>
        /// <returns> A dashboard HazOcc Summury</returns>
        public async Task<DashboardHazzocSummary> GetVesHazOccDashboardSummary(VesselDashboardRequest request,CancellationToken token)
        {
            try
            {
                // Vessel dashboard call, back on the PostURL route.
                return await PostAsJSon<DashboardHazzocSummary, VesselDashboardRequest>(PostURL + "GetVesHazOccDashboardSummary", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Service to save haz occ reported on job
        /// </summary>
        /// <param name="request">request object with vessel ids and date strings</param>
        /// <param name="token">The Cancellation token</param>
        /// <returns> Update response bool </returns>
        public async Task<UpdateResponse<bool>> SaveHazoccReportedOnJob(SaveHazoccReportedOnJobRequest request, CancellationToken token)
        {
            try
            {
                // Returns only a success flag.
                return await PostAsJSon<UpdateResponse<bool>, SaveHazoccReportedOnJobRequest>(PostURL + "SaveHazoccReportedOnJob", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Service to get haz occ reported on job
        /// </summary>
        /// <param name="request">request object with vessel ids and date strings</param>
        /// <param name="token">The Cancellation token</param>
        /// <returns> List of HazoccReportedOnJobDetails </returns>
        public async Task<List<HazoccReportedOnJobDetails>> GetHazoccDetailsReportedOnJob(HazoccReportedOnJobRequest request, CancellationToken token)
        {
            try
            {
                // Returns the details described by the request.
                return await PostAsJSon<List<HazoccReportedOnJobDetails>, HazoccReportedOnJobRequest>(PostURL + "GetHazoccDetailsReportedOnJob", request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Service to get haz occ linked reported on job count
        /// </summary>
        /// <param name="request">request object with vessel ids and date strings</param>
        /// <param name="token">The Cancellation token</param>
        /// <returns> The number of linked reports in Int</returns>
        public async Task<int> GetLinkedHazoccReportedOnJobCount(HazoccReportedOnJobRequest request, CancellationToken token)
        {
            try
            {
                // Same request type as GetHazoccDetailsReportedOnJob, but only the count is
                // returned.
                return await PostAsJSon<int, HazoccReportedOnJobRequest>(PostURL + "GetLinkedHazoccReportedOnJobCount", request, token);
            }
            catch (Exception e)
            {
                // Returns 0 on failure, which reads the same as a real count of zero.
                return 0;
            }
        }

    }
}
