/*
 * Wraps the port planning web API as a typed client: each public method maps one operation onto a
 * fixed relative route and passes it to the inherited Get or PostAsJSon helper, then awaits the
 * deserialised result. Reads keyed only by ids, plus the country list, go out as GET with the ids
 * formatted into the path. Every method that takes a request object, and every save or delete,
 * goes out as a JSON POST. Where one body must carry several values, the method first packs them
 * into an anonymous object. No fields are declared here and each method passes its
 * CancellationToken straight through to the helper.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Holds no state of its own; the endpoint base address, the boolean flag and the token type
    /// all live in the base class from construction onward.
    /// </summary>
    public class PortPlanningServiceCoreAPI : CustomerAwareWebAPIService, IPortPlanningServiceCoreAPI
    {
        /// <summary>
        /// The base address is read from the PortPlanningServiceCoreAPI app setting and the token
        /// type from the PortPlanningAPITokenType setting. ConfigurationManager.AppSettings returns
        /// null for a missing key, so a missing entry reaches the base constructor as null rather
        /// than failing here.
        /// </summary>
        public PortPlanningServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["PortPlanningServiceCoreAPI"], true, EndPoints.GetAppSetting("PortPlanningAPITokenType"))
        {
        }
        /// <summary>
        /// Passes nothing to the base class, so the configured address and token type from the
        /// other constructor are not supplied on this path.
        /// </summary>
        public PortPlanningServiceCoreAPI()
        {
        }
        /// <summary>
        /// The route is pinned to v2 of the controller while most neighbours use v1; the version is
        /// part of each literal path, so moving an endpoint means editing that string.
        /// </summary>
        public async Task<List<PortPlanningReport>> GetPortActivitiesByVesselId(PortPlanningReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortPlanningReport>, PortPlanningReportRequest>("api/v2/PortPlanningAPI/GetPortActivitiesByVesselId", request, token);
        }
        public async Task<List<PortOrderDetail>> GetPortOrders(PortOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortOrderDetail>, PortOrderRequest>("api/v1/PortPlanningAPI/GetPortOrders", request, token);
        }
        /// <summary>
        /// GET with the id as a path segment; string.Format turns a null posId into an empty
        /// string, giving a route that ends in a slash.
        /// </summary>
        public async Task<PortCharterDetail> GetCharterDetailsByPosId(string posId, CancellationToken token)
        {
            return await Get<PortCharterDetail>(token, string.Format("api/v1/PortPlanningAPI/GetCharterDetailsByPosId/{0}", posId));
        }
        public async Task<List<PortCrewLineupDetail>> GetPortLineupCrews(PortCrewLineupRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortCrewLineupDetail>, PortCrewLineupRequest>("api/v1/PortPlanningAPI/GetPortLineupCrews", request, token);
        }
        public async Task<List<PortPlanningActivityDetail>> GetPortActivities(PortPlanningActivityRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortPlanningActivityDetail>, PortPlanningActivityRequest>("api/v1/PortPlanningAPI/GetPortActivities", request, token);
        }
        public async Task<List<PortPlanningActivityDetail>> GetInspectionPortActivities(PortPlanningActivityRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortPlanningActivityDetail>, PortPlanningActivityRequest>("api/v1/PortPlanningAPI/GetInspectionPortActivities", request, token);
        }
        /// <summary>
        /// Both ids become consecutive path segments in the order posId then vesselId; swapping the
        /// arguments silently queries the wrong record.
        /// </summary>
        public async Task<PortPlanningHeaderDetail> GetPortHeaderDetails(string posId, string vesselId, CancellationToken token)
        {
            return await Get<PortPlanningHeaderDetail>(token, string.Format("api/v2/PortPlanningAPI/GetPortHeaderDetails/{0}/{1}", posId, vesselId));
        }
        /// <summary>
        /// The anonymous type takes its member names from the variables, so the body has the fields
        /// activities and refetchAfterSave; renaming either parameter renames the JSON field the
        /// server sees.
        /// </summary>
        public async Task<UpdateResponse<bool>> SavePortActivities(List<PortPlanningActivityDetail> activities, bool refetchAfterSave, CancellationToken token)
        {
            var request = new { activities, refetchAfterSave };

            // The request is typed as object because the anonymous type has no nameable type to
            // use as the second type argument.
            return await PostAsJSon<UpdateResponse<bool>, object>("api/v1/PortPlanningAPI/SavePortActivities", request, token);
        }
        public async Task<PortPlanningActivityDetail> GetPortPlanningActivity(string ppaId, CancellationToken token)
        {
            return await Get<PortPlanningActivityDetail>(token, string.Format("api/v1/PortPlanningAPI/GetPortPlanningActivity/{0}", ppaId));
        }
        /// <summary>
        /// Same wrapping as SavePortActivities but for one activity, under the field name dto; the
        /// response carries the saved activity rather than just a flag.
        /// </summary>
        public async Task<UpdateResponse<PortPlanningActivityDetail>> SavePortPlanningActivity(PortPlanningActivityDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            var request = new { dto, refetchAfterSave };

            return await PostAsJSon<UpdateResponse<PortPlanningActivityDetail>, object>("api/v1/PortPlanningAPI/SavePortPlanningActivity", request, token);
        }        
        /// <summary>
        /// The id is posted as the whole JSON body, a bare string, and the result is a plain bool.
        /// DeleteActivity further down also posts a bare id but to another route and returns an
        /// UpdateResponse.
        /// </summary>
        public async Task<bool> DeletePortPlanningActivity(string ppaId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/PortPlanningAPI/DeletePortPlanningActivity", ppaId, token);
        }
        /// <summary>
        /// Takes no input besides the token; the route is a fixed v2 path with no parameters.
        /// </summary>
        public async Task<List<CountryList>> GetCountryList(CancellationToken token)
        {
            return await Get<List<CountryList>>(token, "api/v2/PortPlanningAPI/GetCountryList");
        }
        /// <summary>
        /// Filter and paging travel together in one body as request and pageRequest, and the result
        /// is a PagedResponse wrapping the page of overview rows.
        /// </summary>
        public async Task<PagedResponse<List<PortPlanningOverviewResponse>>> PortPlanningOverviewSearch(PortPlanningOverviewRequest request, PagedRequest pageRequest, CancellationToken token)
        {
            var searchRequest = new { request, pageRequest };

            return await PostAsJSon<PagedResponse<List<PortPlanningOverviewResponse>>, object>("api/v2/PortPlanningAPI/PortPlanningOverviewSearch", searchRequest, token);
        }
        /// <summary>
        /// Wraps the template under the field name request alongside refetchAfterSave, the same
        /// two-field shape used by the other save calls here.
        /// </summary>
        public async Task<UpdateResponse<PortPlanningSearchTemplate>> SaveSearchTemplate(PortPlanningSearchTemplate request, bool refetchAfterSave, CancellationToken token)
        {
            var searchRequest = new { request, refetchAfterSave };

            return await PostAsJSon<UpdateResponse<PortPlanningSearchTemplate>, object>("api/v1/PortPlanningAPI/SaveSearchTemplate", searchRequest, token);
        }
        public async Task<PortPlanningSearchParameters> GetPortPlanningTemplateDetail(string templateId, CancellationToken token)
        {
            return await Get<PortPlanningSearchParameters>(token, string.Format("api/v1/PortPlanningAPI/GetPortPlanningTemplateDetail/{0}", templateId));
        }
        /// <summary>
        /// The count comes back as a bare int from a GET keyed by user id in the path.
        /// </summary>
        public async Task<int> GetSearchTemplateCountByUser(string userId, CancellationToken token)
        {
            return await Get<int>(token, string.Format("api/v1/PortPlanningAPI/GetSearchTemplateCountByUser/{0}", userId));
        }
        /// <summary>
        /// UpdatePortActivityStatus, SaveCertificateStatus, SaveLandingFormDetailsStatus and
        /// SaveDefectManagerInPortPlanning all post the same PortActivityStatusRequest type and
        /// differ only in route.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdatePortActivityStatus(PortActivityStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PortActivityStatusRequest>("api/v1/PortPlanningAPI/UpdatePortActivityStatus", request, token);
        }
        /// <summary>
        /// A read sent as POST because it takes a request object; GetPortAlertHeaderDetails below
        /// posts the same request type to a different route.
        /// </summary>
        public async Task<PortOtherHeaderDetails> GetPortOtherHeaderDetails(PortPlanningActivityRequest request, CancellationToken token)
        {
            return await PostAsJSon<PortOtherHeaderDetails, PortPlanningActivityRequest>("api/v1/PortPlanningAPI/GetPortOtherHeaderDetails", request, token);
        }
        public async Task<PortAlertHeaderDetails> GetPortAlertHeaderDetails(PortPlanningActivityRequest request, CancellationToken token)
        {
            return await PostAsJSon<PortAlertHeaderDetails, PortPlanningActivityRequest>("api/v1/PortPlanningAPI/GetPortAlertHeaderDetails", request, token);
        }
        public async Task<List<PortCrewChangeLineupDetail>> GetCrewChangeLineup(PortCrewLineupRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortCrewChangeLineupDetail>, PortCrewLineupRequest>("api/v1/PortPlanningAPI/GetCrewChangeLineup", request, token);
        }
        public async Task<UpdateResponse<bool>> SaveCertificateStatus(PortActivityStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PortActivityStatusRequest>("api/v1/PortPlanningAPI/SaveCertificateStatus", request, token);
        }
        public async Task<List<CertificatePreview>> GetRenewedVesselCertificates(CertificatePreviewFilter request, CancellationToken token)
        {
            return await PostAsJSon<List<CertificatePreview>, CertificatePreviewFilter>("api/v1/PortPlanningAPI/GetRenewedVesselCertificates", request, token);
        }
        /// <summary>
        /// Posts the bare id like DeletePortPlanningActivity but gets an UpdateResponse instead of
        /// a plain bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteActivity(string ppaId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, string>("api/v1/PortPlanningAPI/DeleteActivity", ppaId, token);
        }
        public async Task<UpdateResponse<bool>> PostponeActivity(PortPlanningPosponeActivityRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PortPlanningPosponeActivityRequest>("api/v1/PortPlanningAPI/PostponeActivity", request, token);
        }
        public async Task<List<CompletedCrewLineupDetail>> GetCrewListByLnpId(CompletedCrewLineupRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CompletedCrewLineupDetail>, CompletedCrewLineupRequest>("api/v1/PortPlanningAPI/GetCrewListByLnpId", request, token);
        }
        /// <summary>
        /// Another v2 route among v1 ones; the request type is the same PortPlanningActivityRequest
        /// used by the header and landing form calls.
        /// </summary>
        public async Task<List<PortAlertPositionAcknowledgementDetail>> GetPortAlertPositionAcknowledgementList(PortPlanningActivityRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortAlertPositionAcknowledgementDetail>, PortPlanningActivityRequest>("api/v2/PortPlanningAPI/GetPortAlertPositionAcknowledgementList", request, token);
        }
        public async Task<List<PortLandingFormDetails>> GetPortPlanningLandingFormDetails(PortPlanningActivityRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortLandingFormDetails>, PortPlanningActivityRequest>("api/v1/PortPlanningAPI/GetPortPlanningLandingFormDetails", request, token);
        }
        public async Task<UpdateResponse<bool>> SaveLandingFormDetailsStatus(PortActivityStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PortActivityStatusRequest>("api/v1/PortPlanningAPI/SaveLandingFormDetailsStatus", request, token);
        }
        public async Task<PortCallHeaderDetails> GetPortCallHeaderDetails(PortCallHeaderRequest request, CancellationToken token)
        {
            return await PostAsJSon<PortCallHeaderDetails, PortCallHeaderRequest>("api/v1/PortPlanningAPI/GetPortCallHeaderDetails", request, token);
        }
        /// <summary>
        /// Posts a PortCallRequest and returns only the UpdateResponse flag, not the saved item.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveItemInPortPlanning(PortCallRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PortCallRequest>("api/v1/PortPlanningAPI/SaveItemInPortPlanning", request, token);
        }
        public async Task<List<PortDefectManagerDetails>> GetDefectsByPosId(PortDefectManagerRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortDefectManagerDetails>, PortDefectManagerRequest>("api/v1/PortPlanningAPI/GetDefectsByPosId", request, token);
        }
        public async Task<UpdateResponse<bool>> SaveDefectManagerInPortPlanning(PortActivityStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PortActivityStatusRequest>("api/v1/PortPlanningAPI/SaveDefectManagerInPortPlanning", request, token);
        }
        /// <summary>
        /// The loose arguments are bundled as vesId, searchText, fuelTypeValues and pageRequest;
        /// those variable names become the body's field names, so they must match what the route
        /// expects.
        /// </summary>
        public async Task<PagedResponse<List<VoyageFuelTankDetail>>> GetFuelTankDetailList(string vesId, string searchText, List<string> fuelTypeValues, PagedRequest pageRequest, CancellationToken token)
        {
            var searchRequest = new { vesId, searchText, fuelTypeValues, pageRequest };

            return await PostAsJSon<PagedResponse<List<VoyageFuelTankDetail>>, object>("api/v1/PortPlanningAPI/GetFuelTankDetailList", searchRequest, token);
        }
        public async Task<FuelChangeOverDetail> GetFuelChangeOverDetail(FuelChangeOverRequest request, CancellationToken token)
        {
            return await PostAsJSon<FuelChangeOverDetail, FuelChangeOverRequest>("api/v1/PortPlanningAPI/GetFuelChangeOverDetail", request, token);
        }
        /// <summary>
        /// The detail is posted as the body itself, without a refetch flag, and the response wraps
        /// a FuelChangeOverDetail.
        /// </summary>
        public async Task<UpdateResponse<FuelChangeOverDetail>> SaveFuelChangeOverDetail(FuelChangeOverDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FuelChangeOverDetail>, FuelChangeOverDetail>("api/v1/PortPlanningAPI/SaveFuelChangeOverDetail", request, token);
        }
        /// <summary>
        /// The response type name is used exactly as spelled in the contracts.
        /// </summary>
        public async Task<List<UserPreferenceCategoryDetailReposne>> GetUserPreferenceTemplate(UserPreferenceCategoryDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<UserPreferenceCategoryDetailReposne>, UserPreferenceCategoryDetailRequest>("api/v1/PortPlanningAPI/GetUserPreferenceTemplate", request, token);

        }
        /// <summary>
        /// Returns the server's plain bool for the given TemplateValidationRequest, posted as the
        /// JSON body like the other request-object calls.
        /// </summary>
        public async Task<bool> ValidateTemplateName(TemplateValidationRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, TemplateValidationRequest>("api/v1/PortPlanningAPI/ValidateTemplateName", request, token);
        }
    }


}
