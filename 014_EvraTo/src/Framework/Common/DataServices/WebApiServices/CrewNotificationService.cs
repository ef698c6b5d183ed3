/*
 * Exposes crew notification, training template, calendar event, mobilisation runway and user
 * account operations of a remote API as typed async methods. Each method builds a relative path,
 * or an absolute one for the PATCH call, and delegates to the inherited Get, PostAsJSon, Delete or
 * PatchAsJSon helpers. Identifiers are often sent as Base64 of their UTF-8 bytes rather than as
 * raw text. Many methods first call SecurityProtocol, which changes a process-wide setting, so
 * later calls from any method inherit those TLS flags. Training template results are
 * post-processed so their HTML content arrives decoded.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCMS;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class CrewNotificationService : WebApiService, ICrewNotificationService
    {
        /// <summary>
        /// The endpoint URL is handed to WebApiService together with the logger and security
        /// services; this class keeps no fields of its own.
        /// </summary>
        public CrewNotificationService(ILoggerService loggerService, 
                                       ISecurityService securityService,
                                       string seafareNotificationAPIEndPointURL) : 
                               base(loggerService, 
                                    securityService, 
                                    seafareNotificationAPIEndPointURL, 
                                    true)
        {

        }

        /// <summary>
        /// With no explicit base call, the parameterless WebApiService constructor runs, so none of
        /// the endpoint setup above happens here.
        /// </summary>
        public CrewNotificationService()
        {
        }

        public async Task<ScrollResult<List<CrewSeafarerNotification>>> GetSeafarerNotificationList(CancellationToken token, string crewId, int pageSize, int pageNumber)
        {
            SecurityProtocol();

            // The crew id is sent as Base64 of its UTF-8 bytes; for example "ab" becomes bytes
            // 0x61 0x62 and then "YWI=".
            var encodedCrewId = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(crewId));

            // The three trailing arguments line up in order with the {0}, {1} and {2} placeholders
            // for encoded id, page size and page number.
            return await Get<ScrollResult<List<CrewSeafarerNotification>>>(token, "api/notifications/seafarernotification/list?encodedCrewId={0}&pageSize={1}&pagenumber={2}", encodedCrewId, pageSize, pageNumber);
        }
        public async Task<CrewSeafarerNotification> GetSeafarerNotificationDetailById(CancellationToken token, string seafarerNotificationId)
        {
            SecurityProtocol();

            // The same UTF-8 to Base64 encoding is used here, but the result goes into the path
            // segment instead of the query string.
            string encodedSeafarerNotificationId = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(seafarerNotificationId));

            var items = await Get<CrewSeafarerNotification>(token, $"api/notifications/seafarernotification/item/{encodedSeafarerNotificationId}");

            return items;
        }
        public async Task<List<Lookup>> GetNotificationCategories(CancellationToken token)
        {
            SecurityProtocol();

            var categories = await Get<List<Lookup>>(token, "api/notifications/categories");

            return categories;
        }
        public async Task<List<Lookup>> GetNotificationTypes(CancellationToken token)
        {
            SecurityProtocol();

            var types = await Get<List<Lookup>>(token, "api/notifications/reference/types");

            return types;
        }
        public async Task<List<Lookup>> GetNotificationStatus(CancellationToken token)
        {
            SecurityProtocol();

            var types = await Get<List<Lookup>>(token, "api/notifications/reference/statuses");

            return types;
        }
        public async Task<bool> AddSeafarerNotification(UpdateCrewSeafarerNotification request, CancellationToken token)
        {
            SecurityProtocol();

            // The API echoes an object of the request type; only whether it came back non-null is
            // kept.
            var details = await PostAsJSon<UpdateCrewSeafarerNotification, UpdateCrewSeafarerNotification>("api/notifications/seafarernotification/add", request, token, false);

            // False means the deserialized reply was null, whatever the reason for that.
            return details != null;
        }
        public async Task<bool> UpdateSeafarerNotification(UpdateCrewSeafarerNotification request, CancellationToken token)
        {
            SecurityProtocol();

            var details = await PostAsJSon<UpdateCrewSeafarerNotification, UpdateCrewSeafarerNotification>("api/notifications/seafarernotification/update", request, token, false);

            return details != null;
        }
        public async Task<CrewTrainingNotification> GetCrewTrainingNotificationTemplateById(string pcn, CancellationToken token)
        {
            SecurityProtocol();

            // The pcn value is placed directly in the path, and the body is null because
            // everything the call needs is in the URL.
            var jsonresult = await PostAsJSon<CrewTrainingNotification, string>($"api/v1.1/notifications/buildcrwnatrainingnotificationtemplate/{pcn}", null, token, false);

            // Decoding runs only when a reply exists, reports success and carries a version, so
            // failed replies are returned untouched.
            if (jsonresult != null && jsonresult.success && jsonresult.version != null)
            {
                // html_content holds Base64 text; Convert.FromBase64String throws FormatException
                // on invalid Base64 and ArgumentNullException on null, and either exception
                // propagates to the caller.
                byte[] data = System.Convert.FromBase64String(jsonresult.version.html_content);
                // The decoded UTF-8 text overwrites html_content in place, so callers receive
                // ready-to-use HTML rather than Base64.
                jsonresult.version.html_content = Encoding.UTF8.GetString(data);
            }

            return jsonresult;
        }
        public async Task<CrewTrainingNotification> GetCrewTrainingNotificationTemplateByCriteria(TrainingNotificationTemplateRequest request, CancellationToken token)
        {
            SecurityProtocol();

            // The same success-gated Base64 decoding as the pcn variant is applied to this
            // criteria-based template.
            var jsonresult = await PostAsJSon<CrewTrainingNotification, TrainingNotificationTemplateRequest>("api/v1.1/notifications/buildcrwtrainingnotificationtemplatebycriteria/", request, token, false);

            if (jsonresult != null && jsonresult.success && jsonresult.version != null)
            {
                byte[] data = System.Convert.FromBase64String(jsonresult.version.html_content);
                jsonresult.version.html_content = Encoding.UTF8.GetString(data);
            }

            return jsonresult;
        }
        public async Task<CrewTrainingNotification> GetCrewTrainingNotificationTemplateByCriteriaV2(TrainingNotificationTemplateV2Request request, CancellationToken token)
        {
            SecurityProtocol();

            // The V2 request type goes to its own v2 route, but the reply gets the identical
            // decoding.
            var jsonresult = await PostAsJSon<CrewTrainingNotification, TrainingNotificationTemplateV2Request>("api/v1.1/notifications/buildcrwtrainingnotificationtemplatebycriteriav2/", request, token, false);

            if (jsonresult != null && jsonresult.success && jsonresult.version != null)
            {
                byte[] data = System.Convert.FromBase64String(jsonresult.version.html_content);
                jsonresult.version.html_content = Encoding.UTF8.GetString(data);
            }

            return jsonresult;
        }

        public async Task<bool> DeleteSeafarerNotification(CancellationToken token, string seafarerNotificationId)
        {
            SecurityProtocol();

            // The notification id is encoded the same way as in GetSeafarerNotificationDetailById,
            // but here it is sent as the encodedId query value.
            string encodedSeafarerNotificationId = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(seafarerNotificationId));

            var results = await Delete(token, $"api/notifications/seafarernotification?encodedId={encodedSeafarerNotificationId}");

            // Returns true only when a response object exists and its status code is in the 2xx
            // range.
            return results != null && results.IsSuccessStatusCode;
        }
        public async Task<Lookup> GetDefaultNotificationCategories(CancellationToken token)
        {
            SecurityProtocol();

            // Looks up the single category whose name matches "general" through the search route
            // instead of loading the full list.
            var category = await Get<Lookup>(token, "api/notifications/categories/search?name=general");

            return category;
        }
        public async Task<bool> AddSeafarerNotificationList(List<UpdateCrewSeafarerNotification> request, CancellationToken token)
        {
            SecurityProtocol();

            // Unlike AddSeafarerNotification, the API's own boolean is returned directly instead
            // of a null check on an echoed object.
            var details = await PostAsJSon<bool, List<UpdateCrewSeafarerNotification>>("api/notifications/SeafarerNotification/list/add", request, token, false);

            return details;
        }
        public async Task<CrewCMSOTGLinkDetail> GetCMSOtgLink(CancellationToken token, string crewId)
        {
            SecurityProtocol();
            // The encoded crew id is sent as the encodedcrewid query value.
            string encodedCrewId = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(crewId));
            return await Get<CrewCMSOTGLinkDetail>(token, $"api/crew/otg/singlesignon/?encodedcrewid={encodedCrewId}");
        }
        public async Task<List<SeafarerCalenderEventDetailsResponse>> GetSeafarerCalenderEventDetails(CancellationToken token, string crewId)
        {
            SecurityProtocol();
            string encodedCrewId = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(crewId));
            return await Get<List<SeafarerCalenderEventDetailsResponse>>(token, $"api/event/calendar/list/crew?encodedCrewId={encodedCrewId}");
        }
        public async Task<List<SeafarerCalenderEventDetailsResponse>> GetSeafarerTrainingBookingEventByCrewId(CancellationToken token, TrainingBookingSearchRequest request)
        {
            SecurityProtocol();

            // The whole search request is posted as the body; only the route differs from
            // GetSeafarerTrainingBookingEvent.
            return await PostAsJSon<List<SeafarerCalenderEventDetailsResponse>, TrainingBookingSearchRequest>("api/event/calendar/list/crewTrainingBooking", request, token, false);
        }
        public async Task<List<SeafarerCalenderEventDetailsResponse>> GetSeafarerTrainingBookingEvent(CancellationToken token, TrainingBookingSearchRequest request)
        {
            SecurityProtocol();
            return await PostAsJSon<List<SeafarerCalenderEventDetailsResponse>, TrainingBookingSearchRequest>("api/event/calendar/list/TrainingBooking", request, token, false);
        }
        /// <summary>
        /// This method and the ones after it, up to GetCRW18Summary, skip SecurityProtocol and use
        /// whatever TLS flags the process already has.
        /// </summary>
        public async Task<TrainingBookingsSummary> GetTrainingBookingSummary(string mobCellId, CancellationToken token)
        {
            // mobCellId goes into the path as-is, without Base64 encoding.
            return await Get<TrainingBookingsSummary>(token, $"api/event/trainingBookingSummary/{mobCellId}");
        }
        public async Task<List<SeafarerEventTypesResponse>> GetSeafarerEventTypes(CancellationToken token)
        {
            return await Get<List<SeafarerEventTypesResponse>>(token, $"api/event/type");
        }
        public async Task<SeafarerRunwayTemplateDetail> GetSeafarerRunwayTemplate(string setId, CancellationToken token)
        {
            return await Get<SeafarerRunwayTemplateDetail>(token, $"api/crew/mobilisationrunway/getseafarertemplate/{setId}");
        }
        public async Task<bool> SaveSeafarerRunwayTemplate(SaveSeafarerRunwayTemplateRequest request, CancellationToken token)
        {
            // Returns the boolean the API deserializes from its reply.
            var success = await PostAsJSon<bool, SaveSeafarerRunwayTemplateRequest>("api/crew/mobilisationrunway/setseafarertemplate", request, token, false);

            return success;
        }
        public async Task<List<SeafarerRunwayTemplateDetail>> GetMobilisationRunwaytemplates(CancellationToken token)
        {
            return await Get<List<SeafarerRunwayTemplateDetail>>(token, $"api/crew/mobilisationrunway/templates");
        }
        public async Task<bool> CancelRunway(List<string> setIds, CancellationToken token)
        {
            // The list is wrapped in an anonymous object, so the JSON body is an object with a
            // setIds property, not a bare array.
            var success = await PostAsJSon<bool, object>("api/crew/mobilisationrunway/cancelrunway", new { setIds = setIds }, token, false);
            return success;
        }
        public async Task<List<string>> GetActiveRunwaySetIds(string crewId, CancellationToken token)
        {
            // crewId is placed raw in the path here, unlike the Base64-encoded crew ids used by
            // the notification and calendar routes.
            return await Get<List<string>>(token, $"api/crew/mobilisationrunway/active/{crewId}");
        }
        public async Task<bool> ValidateUserContact(ValidateUserContactRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ValidateUserContactRequest>("api/user/validatecontact", request, token, false);
        }
        public async Task<RunwayCompletionStatusResponse> GetRunwayCompletionStatus(string setId, CancellationToken token)
        {
            return await Get<RunwayCompletionStatusResponse>(token, $"api/crew/GetRunwayCompletionStatus/{setId}");
        }

        public async Task<CRW18SummaryDetailDto> GetCRW18Summary(CRW18SummaryRequest request, CancellationToken token)
        {
            SecurityProtocol();
            // SecurityProtocol is called again here because this call goes through the same shared
            // process-wide setting.
            return await PostAsJSon<CRW18SummaryDetailDto, CRW18SummaryRequest>("api/crew/GetCRW18Summary", request, token, false);
        }

        public async Task<SeafarerResult<CrewSeafarerNotificationDto>> ResendSeafarerNotificationForCRW18Form(CRW18SummaryRequest request, CancellationToken token)
        {
            SecurityProtocol();
            return await PostAsJSon<SeafarerResult<CrewSeafarerNotificationDto>, CRW18SummaryRequest>("api/crew/ResendSeafarerNotificationForCRW18Form", request, token, false);
        }

        public async Task<string> SaveCrewTrainingBooking(CrewTrainingBookingEventDetails request, CancellationToken token)
        {
            // The API's reply is deserialized as a plain string and returned without checks.
            return await PostAsJSon<string, CrewTrainingBookingEventDetails>("api/event/calendar/list/saveCrewTrainingBooking", request, token, false);
        }
        public async Task<bool> DeleteCrewTrainingBookingsEvents(DeleteCrewTrainingBookingRequest request, CancellationToken token)
        {
            // Deletion is done by a POST with a request body rather than by the Delete helper used
            // for notifications.
            return await PostAsJSon<bool, DeleteCrewTrainingBookingRequest>("api/event/calendar/list/DeleteCrewTrainingBooking", request, token, false);
        }

        public async Task<bool> UpdateCrewTrainingBookingsEventStatus(UpdateCrewTrainingBookingStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateCrewTrainingBookingStatusRequest>("api/event/calendar/list/UpdateCrewTrainingBookingsStatus", request, token, false);
        }
        public async Task<bool> UnlinkCrewServiceFromTrainingBooking(UnlinkCrewServiceFromTrainingBookingRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, UnlinkCrewServiceFromTrainingBookingRequest>("api/event/calendar/list/UnlinkCrewServiceFromTrainingBooking", request, token, false);
        }

        public async Task<SeafarerResult<string>> ResetPassword(CrewIdentifierRequest request, CancellationToken token)
        {
            // SeafarerResult wraps the outcome, so the caller inspects it rather than relying on
            // an exception.
            return await PostAsJSon<SeafarerResult<string>, CrewIdentifierRequest>("api/user/account/password/reset", request, token, false);
        }

        public async Task<SeafarerResult<ApiClientUser>> ActivateUser(CrewIdentifierRequest request, CancellationToken token)
        {
            return await PostAsJSon<SeafarerResult<ApiClientUser>, CrewIdentifierRequest>("api/user/account/activate", request, token, false);
        }

        public async Task<SeafarerResult<string>> DeactivateUser(MobileAccountRequest request, CancellationToken token)
        {
            return await PostAsJSon<SeafarerResult<string>, MobileAccountRequest>("api/user/account/deactivate", request, token, false);
        }

        public async Task<SeafarerResult<string>> UpdateAccount(UpdateMobileAccountRequest request, CancellationToken token)
        {
            // The absolute URL is built by string concatenation, so BaseAddress must end with a
            // slash for the path to join correctly.
            var fullUrl = $"{_httpClient.BaseAddress}api/user/account/username";
            // PatchAsJSon receives the client and full URL explicitly; the token is applied
            // through WithWaitCancellation instead of being passed into the call.
            return await PatchAsJSon<SeafarerResult<string>, UpdateMobileAccountRequest>(_httpClient, fullUrl, request).WithWaitCancellation(token);
        }

        private void SecurityProtocol()
        {
            // The |= adds TLS 1.1 and 1.2 to the existing flags without removing any others.
            // Repeating the call changes nothing, and the setting affects every
            // ServicePointManager-based connection in the process, not just this client.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }
    }
}
