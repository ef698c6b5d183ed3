/*
 * Wraps a class-society integration web API as asynchronous calls, each posting one request object
 * as JSON to a fixed relative "v1/..." route through the inherited PostAsJSon helper and returning
 * the deserialized reply. The service address is the ClassSocietyIntegrationAPI app setting, which
 * the injecting constructor hands to the WebApiService base. The methods share no state and can be
 * called in any order. Every method catches all exceptions and returns false for bool results or
 * null for object and list results, so no failure reaches the caller as an exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Extensions;
using System.Configuration;
using EvraTo.Framework.Common.Model.Marine;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Each public method has the same shape: a route string, one PostAsJSon call with the last
    /// argument set to false, and a catch that returns the failure value. New endpoints should keep
    /// this shape, because callers depend on getting false or null instead of an exception.
    /// </summary>
    public class ClassSocietyIntegration : WebApiService, IClassSocietyIntegration
    {
        /// <summary>
        /// Read from the WebApiAuthenticationServerUrl app setting only by the injecting
        /// constructor; it stays null when the parameterless constructor is used.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService => _vMService;
        private readonly string _queryUrl;
        /// <summary>
        /// If the ClassSocietyIntegrationAPI key is absent, ConfigurationManager yields null and
        /// that null is what the base receives as the address.
        /// </summary>
        public ClassSocietyIntegration(ILoggerService loggerService,
            ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["ClassSocietyIntegrationAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// Runs the base's parameterless constructor and sets no field, so neither the service
        /// address nor the authentication URL is supplied here.
        /// </summary>
        public ClassSocietyIntegration()
        { }

        /// <summary>
        /// Returns true only when the service answers true. A service answer of false and any
        /// exception during the post or deserialization both come back as false, so the result
        /// cannot separate a rejected submission from a failed call.
        /// </summary>
        public async Task<bool> SubmitIntegrationWithClassSocietyQuery(IntegrationWithClassSocietyBatchReq request, CancellationToken token)
        {
            try
            {
                // A relative route with no leading slash, written the same way as every other
                // route in this class.
                string uri = "v1/submitIntegrationWithClassSocietyQuery";
                return await PostAsJSon<bool, IntegrationWithClassSocietyBatchReq>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                // The exception is neither rethrown nor passed on. If the token's cancellation
                // surfaces as an exception, it also ends here and returns false.
                return false;
            }
        }
        
        /// <summary>
        /// A null result means the call threw. Any list, whether empty or not, is exactly what the
        /// service returned.
        /// </summary>
        public async Task<List<VerificationSubmissionFailedEventsRes>> GetFailedSubmittedEvents(VerificationSubmissionFailedEventsReq request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getFailedSubmittedEvents";
                return await PostAsJSon<List<VerificationSubmissionFailedEventsRes>, VerificationSubmissionFailedEventsReq>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Count and list variants share VerificationAwtSignOffRequest: this one reads the Count
        /// route into a single VerificationAwtSignOffResponse, while the ListDetails method reads a
        /// paged list of the same type.
        /// </summary>
        public async Task<VerificationAwtSignOffResponse> GetDigitalVerificationRequestedClarificationCount(VerificationAwtSignOffRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getDigitalVerificationRequestedClarificationCount";
                return await PostAsJSon<VerificationAwtSignOffResponse, VerificationAwtSignOffRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Results come wrapped in NodePagedResponse around a list. Any exception gives null, never
        /// an empty page.
        /// </summary>
        public async Task<NodePagedResponse<List<VerificationAwtSignOffResponse>>> GetDigitalVerificationRequestedClarificationListDetails(VerificationAwtSignOffRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getDigitalVerificationRequestedClarificationListDetails";
                return await PostAsJSon<NodePagedResponse<List<VerificationAwtSignOffResponse>>, VerificationAwtSignOffRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Mirrors the clarification count call. The request and response types are the same, and
        /// only the route differs.
        /// </summary>
        public async Task<VerificationAwtSignOffResponse> GetDigitalVerificationAwaitingSignOffCount(VerificationAwtSignOffRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getDigitalVerificationAwaitingSignOffCount";
                return await PostAsJSon<VerificationAwtSignOffResponse, VerificationAwtSignOffRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Mirrors the clarification list call with the same paged response type, posted to the
        /// awaiting sign-off route.
        /// </summary>
        public async Task<NodePagedResponse<List<VerificationAwtSignOffResponse>>> GetDigitalVerificationAwaitingSignOffListDetails(VerificationAwtSignOffRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getDigitalVerificationAwaitingSignOffListDetails";
                return await PostAsJSon<NodePagedResponse<List<VerificationAwtSignOffResponse>>, VerificationAwtSignOffRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Takes the same VoyageActivityDetailsRequest as the overview and remarks calls and
        /// returns a list of fuel detail rows, or null if the call throws.
        /// </summary>
        public async Task<List<VoyageActivityOverviewFuelDetailsResponse>> GetVoyageActivityFuelConsumptionDetails(VoyageActivityDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getVoyageActivityFuelConsumptionDetails";
                return await PostAsJSon<List<VoyageActivityOverviewFuelDetailsResponse>, VoyageActivityDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        /// <summary>
        /// As with the other bool methods, false covers both a negative service answer and any
        /// exception.
        /// </summary>
        public async Task<bool> SaveReviewAndSignOffDetailsQuery(ReviewAndSignOffRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/saveReviewAndSignOffDetailsQuery";
                return await PostAsJSon<bool,ReviewAndSignOffRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a VoyageActivityDetailsRequest but reads the reply into
        /// VerificationAwtSignOffResponse, the same type the sign-off count routes return.
        /// </summary>
        public async Task<VerificationAwtSignOffResponse> GetVoyageActivityOverviewDetails(VoyageActivityDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getVoyageActivityOverviewDetails";
                return await PostAsJSon<VerificationAwtSignOffResponse, VoyageActivityDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a paged list of pending-submission events, or null if anything throws.
        /// </summary>
        public async Task<NodePagedResponse<List<DigitalVerificationPendingForSubmissionRes>>> GetDigitalVerificationPendingForSubmissionEvents(DigitalVerificationPendingForSubmissionReq request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getDigitalVerificationPendingForSubmissionEvents";
                return await PostAsJSon<NodePagedResponse<List<DigitalVerificationPendingForSubmissionRes>>, DigitalVerificationPendingForSubmissionReq>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a single EventVerificationDetailsResponse, or null on any exception.
        /// </summary>
        public async Task<EventVerificationDetailsResponse> GetEventVerificationDetailsQuery(EventVerificationDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getEventVerificationDetailsQuery";
                return await PostAsJSon<EventVerificationDetailsResponse, EventVerificationDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the same ReviewAndSignOffRequest as SaveReviewAndSignOffDetailsQuery; only the
        /// route differs, so one request object can be sent to either.
        /// </summary>
        public async Task<bool> SaveVesselClarificationDetailsQuery(ReviewAndSignOffRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/saveVesselClarificationDetailsQuery";
                return await PostAsJSon<bool, ReviewAndSignOffRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the remark list for the given voyage activity, or null if the call throws.
        /// </summary>
        public async Task<List<SignOffRemarkListResponse>> GetSignOffRemarksListQuery(VoyageActivityDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getSignOffRemarksListQuery";
                return await PostAsJSon<List<SignOffRemarkListResponse>, VoyageActivityDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same request and paged response types as the awaiting sign-off and
        /// clarification list calls, posted to the history route.
        /// </summary>
        public async Task<NodePagedResponse<List<VerificationAwtSignOffResponse>>> GetVoyageClarificationHistoryList(VerificationAwtSignOffRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getVoyageClarificationHistoryList";
                return await PostAsJSon<NodePagedResponse<List<VerificationAwtSignOffResponse>>, VerificationAwtSignOffRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Serializes the whole list as one JSON array and sends it in a single post, not one call
        /// per item. An empty list is still posted.
        /// </summary>
        public async Task<bool> SaveNotApplicableForVerificationEvents(List<NotApplicableForVerificationEventReq> request, CancellationToken token)
        {
            try
            {
                string uri = "v1/saveNotApplicableForVerificationEvents";
                return await PostAsJSon<bool, List<NotApplicableForVerificationEventReq>>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                // A partial save cannot show up here: the caller gets a single bool for the whole
                // list.
                return false;
            }
        }
    }
}
