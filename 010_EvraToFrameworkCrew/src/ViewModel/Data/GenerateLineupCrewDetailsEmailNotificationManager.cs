/*
 * Acts as a single shared manager that turns a lineup queue response into a prefilled email. A
 * caller awaits GetEmailTemplateDetailsAsync to load the template and the current user, then
 * registers each request id through GenerateQueueResponseForEmailLineupCrewDetails. When the
 * notification service reports a response whose id is in the cache, ProcessLineupCrewEmail renders
 * the template with Handlebars against an object built from the lineup details, then opens a mail
 * with the generated file attached. When the application exits, the cache, template and user are
 * dropped, the handler is unsubscribed and the instance is reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using HandlebarsDotNet;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using EmailTemplateDetail = EvraTo.Contracts.Custom.Common.EmailTemplateDetail;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class GenerateLineupCrewDetailsEmailNotificationManager
    {
        private EmailTemplateDetail _lineupCrewDetailsEmailTemplate;
        private User _user;
        private CancellationTokenSource _cancelationTokenSource;
        private static IViewModelService _vmService;
        private static GenerateLineupCrewDetailsEmailNotificationManager _instance = null;
        private static IViewModelService VMService
        {
            get => _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());
        }

        static GenerateLineupCrewDetailsEmailNotificationManager()
        {
            _instance = null;
            // Application.Current belongs to the UI thread, so the Exit subscription is marshalled
            // there. The static constructor runs before the first read of Instance.
            GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                Application.Current.Exit += OnAppExit;
            });
        }

        public static GenerateLineupCrewDetailsEmailNotificationManager Instance
        {
            get
            {
                // Creates the manager on first read, and again after ClearCache has reset
                // _instance to null.
                return _instance ?? (_instance = new GenerateLineupCrewDetailsEmailNotificationManager());
            }
        }

        /// <summary>
        /// Keys are request ids. The stored value is never read back, because processing uses the
        /// response's own AdditionalInformation, so the cache acts only as a membership filter.
        /// </summary>
        Dictionary<string, object> _cache = null;

        private GenerateLineupCrewDetailsEmailNotificationManager()
        {
            _cache = new Dictionary<string, object>();
            // Subscribed once per instance; ClearCache removes the subscription.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnLineupCrewDocumentReceived;
        }

        public async Task GetEmailTemplateDetailsAsync()
        {
            // Both loads run concurrently. Each skips its work when its field is already set, so
            // later calls cost nothing once both have succeeded.
            await Task.WhenAll(GetEmailTemplateAsync(), GetCurrentUserAsync());
        }

        public void GenerateQueueResponseForEmailLineupCrewDetails(CustomQueueRequest generateRequest)
        {
            // A request without an id or additional information is never registered, so its
            // response is ignored. Registering the same id again overwrites the earlier entry.
            if (generateRequest != null && !string.IsNullOrWhiteSpace(generateRequest.RequestId) && generateRequest.AdditionalInformation != null)
            {
                _cache[generateRequest.RequestId] = generateRequest.AdditionalInformation;
            }
        }

        private static void OnAppExit(object sender, ExitEventArgs e)
        {
            // Checking the field first keeps exit from creating an instance only to clear it.
            if (_instance != null)
            {
                Instance.ClearCache();
            }

        }

        private void OnLineupCrewDocumentReceived(object sender, CustomQueueResponse queueResponse)
        {
            // After ClearCache, _cache is null and every response is ignored. Entries are removed
            // only by ClearCache, so a response arriving again with the same id opens another
            // mail.
            if (_cache != null && _cache.ContainsKey(queueResponse.ResponseId))
            {
                ProcessLineupCrewEmail(queueResponse);
            }

        }

        private async Task GetCurrentUserAsync()
        {
            if (_user == null)
            {
                try
                {
                    _user = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException oce)
                {
                }
            }
        }

        public void ProcessLineupCrewEmail(CustomQueueResponse queueResponse)
        {
            // Does nothing when the template has not been loaded or has an empty body, or when the
            // response carries no additional information.
            if (_lineupCrewDetailsEmailTemplate != null && !string.IsNullOrWhiteSpace(_lineupCrewDetailsEmailTemplate.EmailBody) && queueResponse != null && queueResponse.AdditionalInformation != null)
            {
                if (!OutlookMailHelper.IsOutlookInstalled())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Email sending failed because Outlook is not configured on your system.");
                    return;
                }

                var handleBarsInstance = Handlebars.Create();
                var templateToProcess = _lineupCrewDetailsEmailTemplate.EmailBody;

                string emailBody = null;
                // Returns null when the information is not a LineupDetailsForEmail or has no crew
                // rows, in which case the template is rendered against null.
                var templateObject = GetCrewDetailsForEmail(queueResponse.AdditionalInformation);
                var subTemplate = handleBarsInstance.Compile(templateToProcess);



                emailBody = subTemplate(templateObject);

                // Without the classic mail client, the rendered HTML is converted to plain text
                // before use.
                if (!OutlookMailHelper.IsClassicOutlookInstalled())
                {
                    emailBody = OutlookMailHelper.HtmlToPlainText(emailBody);
                }

                var vesselInfo = queueResponse.AdditionalInformation is LineupDetailsForEmail ? (LineupDetailsForEmail)queueResponse.AdditionalInformation : null;

                // With a description, the subject becomes "LINEUP DETAILS / <description> / <call
                // date as dd-MMM-yyyy HH:mm>". With no call date, it ends in " / ". With no
                // description, it is just "LINEUP DETAILS".
                string subject = "LINEUP DETAILS" + ((vesselInfo == null || string.IsNullOrWhiteSpace(vesselInfo.LineupDescription)) ? string.Empty : $@" / {vesselInfo.LineupDescription} / {(vesselInfo.LineupCallDate.HasValue ? vesselInfo.LineupCallDate.Value.ToString("dd-MMM-yyyy HH:mm") : string.Empty)}");
                // The mail is addressed to the current user, or to no one if the user has not been
                // loaded or has no email.
                string to = _user != null && !string.IsNullOrWhiteSpace(_user.Email) ? _user.Email : string.Empty;
                string cc = string.Empty;
                string mailSubject = subject;
                string mailBody = emailBody;
                bool displayMail = true;
                // The generated file is attached only if it exists on disk at this moment;
                // otherwise the helper receives null.
                List<string> attachementPaths = String.IsNullOrWhiteSpace(queueResponse.FilePath) || !System.IO.File.Exists(queueResponse.FilePath) ? null : new List<string>() { queueResponse.FilePath };
                OutlookMailHelper.OpenMail(to, cc, mailSubject, mailBody, displayMail, attachementPaths);
            }
        }

        private object GetCrewDetailsForEmail(object additionalInformation)
        {
            if (additionalInformation != null && additionalInformation is LineupDetailsForEmail)
            {
                var lineupDetailsForEmail = additionalInformation as LineupDetailsForEmail;

                // An empty crew list is treated like a missing one.
                var crewDetails = lineupDetailsForEmail != null && lineupDetailsForEmail.CrewDetails != null && lineupDetailsForEmail.CrewDetails.Any() ? lineupDetailsForEmail.CrewDetails : null;

                if (crewDetails != null && crewDetails.Any())
                {
                    // Distinct on an anonymous type compares every field by value, so identical
                    // document rows repeated across several rows of one crew collapse to a single
                    // entry.
                    var lineupCrewDocumentsDetails = crewDetails.Select(x => new
                    {
                        x.CrewId,
                        x.DocumentName,
                        x.DocumentNumber,
                        x.DocumentIssueCountry,
                        DocumentIssedDate = x.DocumentIssedDate.HasValue ? x.DocumentIssedDate.Value.ToString(Resource.Helpers.Constants.ApplicationDateFormat) : null,
                        DocumentExpiryDate = x.DocumentExpiryDate.HasValue ? x.DocumentExpiryDate.Value.ToString(Resource.Helpers.Constants.ApplicationDateFormat) : null,
                        x.DocumentIssuePlace
                    }).Distinct().ToList();
                    // Joining crew: rows with IsCrewOnSigner true; rows without a first name are
                    // dropped. A crew with several document rows appears once here.
                    var crewWithSigner = crewDetails.Where(x => x.IsCrewOnSigner.GetValueOrDefault() && !string.IsNullOrWhiteSpace(x.CrewFirstName)).GroupBy(x => x.CrewId).Select(g => g.First()).Select(x => new
                    {
                        CrewName = x.CrewLastName + ", " + x.CrewFirstName + " " + x.CrewMiddleName,
                        Rank = x.Rank,
                        Nationality = x.Nationality,
                        BookingRef = x.BookingRef,
                        FlightDetails = x.FlightDetails,
                        CrewDOB = x.CrewDOB.HasValue ? x.CrewDOB.Value.ToString(Resource.Helpers.Constants.ApplicationDateFormat) : null,
                        x.CrewPOB,
                        Documents = lineupCrewDocumentsDetails != null && lineupCrewDocumentsDetails.Any(doc => object.Equals(doc.CrewId, x.CrewId) && !string.IsNullOrWhiteSpace(doc.DocumentName)) ? lineupCrewDocumentsDetails.Where(doc => object.Equals(doc.CrewId, x.CrewId) && !string.IsNullOrWhiteSpace(doc.DocumentName)).ToList() : null
                    }).ToList();
                    // Holds crew whose IsCrewOnSigner is false or null. Keeping the first row per
                    // CrewId means name, rank and flight details come from that row. Documents is
                    // null rather than an empty list when no named document matches.
                    var crewWithOutSigner = crewDetails.Where(x => !x.IsCrewOnSigner.GetValueOrDefault() && !string.IsNullOrWhiteSpace(x.CrewFirstName)).GroupBy(x => x.CrewId).Select(g => g.First()).Select(x => new
                    {
                        CrewName = x.CrewLastName + ", " + x.CrewFirstName + " " + x.CrewMiddleName,
                        Rank = x.Rank,
                        Nationality = x.Nationality,
                        BookingRef = x.BookingRef,
                        FlightDetails = x.FlightDetails,
                        CrewDOB = x.CrewDOB.HasValue ? x.CrewDOB.Value.ToString(Resource.Helpers.Constants.ApplicationDateFormat) : null,
                        x.CrewPOB,
                        Documents = lineupCrewDocumentsDetails != null && lineupCrewDocumentsDetails.Any(doc => object.Equals(doc.CrewId, x.CrewId) && !string.IsNullOrWhiteSpace(doc.DocumentName)) ? lineupCrewDocumentsDetails.Where(doc => object.Equals(doc.CrewId, x.CrewId) && !string.IsNullOrWhiteSpace(doc.DocumentName)).ToList() : null
                    }).ToList();

                    // Handlebars binds by property name, so these names, and those of the nested
                    // crew and document objects, must match the placeholders in the stored
                    // template.
                    return new
                    {
                        LineupDetails = new
                        {
                            lineupDetailsForEmail.VesselName,
                            lineupDetailsForEmail.LineupDescription,
                            LineupCallDate = lineupDetailsForEmail.LineupCallDate.HasValue ? lineupDetailsForEmail.LineupCallDate.Value.ToString("dd-MMM-yyyy HH:mm") : null,
                            LineupDeparture = lineupDetailsForEmail.LineupDeparture.HasValue ? lineupDetailsForEmail.LineupDeparture.Value.ToString("dd-MMM-yyyy HH:mm") : null,
                            lineupDetailsForEmail.CompanyName,
                            lineupDetailsForEmail.CompanyAddress,
                            lineupDetailsForEmail.CompanyTelephoneNo,
                            lineupDetailsForEmail.CompanyMobileNo,
                            lineupDetailsForEmail.CompanyEmail,
                            lineupDetailsForEmail.CompanyFax
                        },
                        CrewDetailsWithSigner = crewWithSigner,
                        CrewDetailsWithoutSigner = crewWithOutSigner
                    };
                }
            }

            // Reached for any input without usable crew rows.
            return null;
        }

        private async Task GetEmailTemplateAsync()
        {
            if (_lineupCrewDetailsEmailTemplate == null)
            {
                try
                {
                    // Loaded only once per instance, using a new cancellation token for this
                    // request.
                    _lineupCrewDetailsEmailTemplate = await VMService.DataService.SSSharedAPI.GetEmailTemplateById("GLAS00000041", CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException oce)
                {
                }
            }
        }

        #region Cancellation Token

        /// <summary>
        /// Create a new cancellation token
        /// </summary>
        protected CancellationToken CreateCurrentCancelationToken()
        {
            // Replaces the stored source, so the field always refers to the token of the latest
            // request.
            _cancelationTokenSource = new CancellationTokenSource();
            _cancelationTokenSource.Token.ThrowIfCancellationRequested();

            return _cancelationTokenSource.Token;
        }

        #endregion

        private void ClearCache()
        {
            if (_cache != null)
            {
                // Nulling the cache makes the response handler of this instance ignore anything
                // that arrives later.
                _cache.Clear();
                _cache = null;
            }

            if (_lineupCrewDetailsEmailTemplate != null)
            {
                _lineupCrewDetailsEmailTemplate = null;
            }

            if (_user != null)
            {
                _user = null;
            }

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnLineupCrewDocumentReceived;

            // The next read of Instance builds a new manager with an empty cache and a fresh
            // subscription. The template and user must then be loaded again.
            _instance = null;
        }
    }
}
