/*
 * Declares the asynchronous contract for seafarer notifications, notification lookups, training
 * notification templates, runway templates, training bookings and seafarer mobile accounts. Each
 * call takes a CancellationToken and returns a Task. The interface keeps no state and sets no
 * required order of calls. Parameter order is not uniform: some methods take the token first and
 * others take it last, so named arguments help avoid mix-ups when members are added or changed.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCMS;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ICrewNotificationService
    {
        /// <summary>
        /// Pages by pageSize and then pageNumber after crewId. The list comes back inside
        /// ScrollResult rather than PagedResponse.
        /// </summary>
        Task<ScrollResult<List<CrewSeafarerNotification>>> GetSeafarerNotificationList(CancellationToken token, string crewId, int pageSize, int pageNumber);
        Task<CrewSeafarerNotification> GetSeafarerNotificationDetailById(CancellationToken token, string seafarerNotificationId);
        /// <summary>
        /// The full type name ties these lookups to the Lookup in
        /// EvraTo.DataServices.Shared.Contracts.Common, whatever the other imported namespaces
        /// declare.
        /// </summary>
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetNotificationCategories(CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetNotificationTypes(CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetNotificationStatus(CancellationToken token);
        /// <summary>
        /// Add and update share the UpdateCrewSeafarerNotification request type and report success
        /// only as a bool. AddSeafarerNotificationList takes a list of the same type.
        /// </summary>
        Task<bool> AddSeafarerNotification(UpdateCrewSeafarerNotification request, CancellationToken token);
        Task<bool> UpdateSeafarerNotification(UpdateCrewSeafarerNotification request, CancellationToken token);

        Task<CrewTrainingNotification> GetCrewTrainingNotificationTemplateById(string pcn, CancellationToken token);

        Task<bool> DeleteSeafarerNotification(CancellationToken token, string seafarerNotificationId);
        Task<EvraTo.DataServices.Shared.Contracts.Common.Lookup> GetDefaultNotificationCategories(CancellationToken token);
        Task<bool> AddSeafarerNotificationList(List<UpdateCrewSeafarerNotification> request, CancellationToken token);
        Task<CrewCMSOTGLinkDetail> GetCMSOtgLink(CancellationToken token, string crewId);
        Task<List<SeafarerCalenderEventDetailsResponse>> GetSeafarerCalenderEventDetails(CancellationToken token, string crewId);
        Task<List<SeafarerCalenderEventDetailsResponse>> GetSeafarerTrainingBookingEventByCrewId(CancellationToken token, TrainingBookingSearchRequest request);
        Task<List<SeafarerEventTypesResponse>> GetSeafarerEventTypes(CancellationToken token);
        /// <summary>
        /// Two criteria-based template reads sit side by side, each with its own request type. Both
        /// return CrewTrainingNotification, like the read by pcn.
        /// </summary>
        Task<CrewTrainingNotification> GetCrewTrainingNotificationTemplateByCriteria(TrainingNotificationTemplateRequest request, CancellationToken token);
        Task<CrewTrainingNotification> GetCrewTrainingNotificationTemplateByCriteriaV2(TrainingNotificationTemplateV2Request request, CancellationToken token);
        Task<SeafarerRunwayTemplateDetail> GetSeafarerRunwayTemplate(string setId, CancellationToken token);
        Task<bool> SaveSeafarerRunwayTemplate(SaveSeafarerRunwayTemplateRequest request, CancellationToken token);
        Task<List<SeafarerRunwayTemplateDetail>> GetMobilisationRunwaytemplates(CancellationToken token);
        /// <summary>
        /// Cancels runways by a list of set ids. GetActiveRunwaySetIds returns ids for one crewId
        /// as a list of strings, which matches this parameter's shape.
        /// </summary>
        Task<bool> CancelRunway(List<string> setIds, CancellationToken token);
        Task<List<string>> GetActiveRunwaySetIds(string crewId, CancellationToken token);
        Task<bool> ValidateUserContact(ValidateUserContactRequest request, CancellationToken token);
        Task<RunwayCompletionStatusResponse> GetRunwayCompletionStatus(string setId, CancellationToken token);
        Task<CRW18SummaryDetailDto> GetCRW18Summary(CRW18SummaryRequest request, CancellationToken token);
        Task<SeafarerResult<CrewSeafarerNotificationDto>> ResendSeafarerNotificationForCRW18Form(CRW18SummaryRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string for a saved booking, unlike the booking writes below, which return
        /// bool.
        /// </summary>
        Task<string> SaveCrewTrainingBooking(CrewTrainingBookingEventDetails request, CancellationToken token);
        Task<List<SeafarerCalenderEventDetailsResponse>> GetSeafarerTrainingBookingEvent(CancellationToken token, TrainingBookingSearchRequest request);
        Task<TrainingBookingsSummary> GetTrainingBookingSummary(string mobCellId, CancellationToken token);
        Task<bool> DeleteCrewTrainingBookingsEvents(DeleteCrewTrainingBookingRequest request, CancellationToken token);
        Task<bool> UpdateCrewTrainingBookingsEventStatus(UpdateCrewTrainingBookingStatusRequest request, CancellationToken token);
        Task<bool> UnlinkCrewServiceFromTrainingBooking(UnlinkCrewServiceFromTrainingBookingRequest request, CancellationToken token);
        /// <summary>
        /// Account calls wrap their outcome in SeafarerResult. Reset and activate take a
        /// CrewIdentifierRequest, while deactivate and update take mobile account requests.
        /// </summary>
        Task<SeafarerResult<string>> ResetPassword(CrewIdentifierRequest request, CancellationToken token);
        Task<SeafarerResult<ApiClientUser>> ActivateUser(CrewIdentifierRequest request, CancellationToken token);
        Task<SeafarerResult<string>> DeactivateUser(MobileAccountRequest request, CancellationToken token);
        Task<SeafarerResult<string>> UpdateAccount(UpdateMobileAccountRequest request, CancellationToken token);
    }
}
