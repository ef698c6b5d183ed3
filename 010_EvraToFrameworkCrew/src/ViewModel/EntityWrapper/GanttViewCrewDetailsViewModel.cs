/*
 * Wraps one crew row of a Gantt planning view around a GanttViewCrewDetails entity. Most entity
 * fields are exposed as bindable pass-through properties, and display-only values are kept in
 * local fields. At construction, OnInitialised derives from the entity, once: the full name, the
 * lock visibility, the planning status short code and description, the not-to-be-re-employed icon
 * and the document short code text. The crew's processed experience is loaded lazily: the first
 * read of CrewProcessedExperience starts a background fetch, and a change notification delivers
 * the value when it arrives. The save methods first tell the user about linked policy or briefing
 * records and ask about attachments for rejected, released or cancelled services. They then send
 * the update, cancel runway notifications for any deleted set ids the server reports, and show a
 * success alert, bracketing each service call with AddIsBusy and RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Crew;
using System.ComponentModel;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public partial class GanttViewCrewDetailsViewModel
      : BaseEntityWrapper<GanttViewCrewDetails>
    {
        #region Fields
        /// <summary>
        /// Together with _planningStatusShortCode below, this holds the status text that
        /// SetStatusShortCode computes from PlanningStatusId. Both live only in the wrapper and are
        /// never written back to the entity.
        /// </summary>
        private string _planningStatusDescription;
        private string _planningStatusShortCode;
        /// <summary>
        /// Built once in OnInitialised in the form "Last, First Middle". The name setters further
        /// down never rebuild it, so later name edits leave it unchanged.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// OverlapDays, SerialNumber and Reason are wrapper-only values. Their properties store
        /// through the base Set helper rather than writing to the entity and calling
        /// AddConditionalIsDirty.
        /// </summary>
        private int _overlapDays;
        private int _serialNumber;
        private string _reason;

        /// <summary>
        /// Comma-joined short codes and the matching multi-line tooltip, both derived by
        /// SetCrewDocumentDetails from the entity's packed document string. Both stay null when
        /// that string is blank.
        /// </summary>
        private string _documentShortCodes;
        private string _documentShortCodesTooltip;

        /// <summary>
        /// Cache for the experience response. Null means it has not arrived yet, whether the load
        /// never started, is still running, was cancelled or returned nothing, so the next read of
        /// CrewProcessedExperience can try again. Cleanup resets it to null.
        /// </summary>
        private ProcessedExperienceResponse _crewProcessedExperience;
        /// <summary>
        /// Guard flag that keeps ShowCrewProcessedExperienceAsync from starting a second request
        /// while one is in flight. It is also bindable, so the view can show that a load is
        /// running.
        /// </summary>
        private bool _isCrewExperienceLoading;

        /// <summary>
        /// Icon key chosen once in OnInitialised from NTBRStatusId.
        /// </summary>
        private string _notToBeReEmployedIcon;
        #endregion


        #region Properties

        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            set { Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }
        }

        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            set { Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }
        /// <summary>
        /// Starts true and is only ever switched off, by SetLockVisiblility during initialisation.
        /// Nothing here turns it back on.
        /// </summary>
        private bool _isCrewOnboardLockVisible = true;
        public bool IsCrewOnboardLockVisible
        {
            get { return _isCrewOnboardLockVisible; }
            set { Set(() => IsCrewOnboardLockVisible, ref _isCrewOnboardLockVisible, value); }
        }
        public string CrewFullName
        {
            get { return _crewFullName; }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        public int OverlapDays
        {
            get { return _overlapDays; }
            set { Set(() => OverlapDays, ref _overlapDays, value); }
        }

        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        public string Reason
        {
            get { return _reason; }
            set { Set(() => Reason, ref _reason, value); }
        }

        public string DocumentShortCodes
        {
            get { return _documentShortCodes; }
            set { Set(() => DocumentShortCodes, ref _documentShortCodes, value); }
        }

        public string DocumentShortCodesTooltip
        {
            get { return _documentShortCodesTooltip; }
            set { Set(() => DocumentShortCodesTooltip, ref _documentShortCodesTooltip, value); }
        }
        /// <summary>
        /// Lazy-loading getter. A null cache triggers ShowCrewProcessedExperience, which starts a
        /// fetch without waiting for it, so the first read returns null. When the fetch stores a
        /// value it raises PropertyChanged for this property. The binding then reads again and gets
        /// the cached response without a new request. There is no setter: the value comes only from
        /// the service call, and Cleanup clears it.
        /// </summary>
        public ProcessedExperienceResponse CrewProcessedExperience
        {
            get
            {
                if (_crewProcessedExperience == null)
                {
                    // Not awaited, because a getter cannot block. The call only starts the load,
                    // and the null below is returned immediately on the first read.
                    ShowCrewProcessedExperience();
                }
                return _crewProcessedExperience;
            }
        }

        public bool IsCrewExperienceLoading
        {
            get { return _isCrewExperienceLoading; }
            set { Set(() => IsCrewExperienceLoading, ref _isCrewExperienceLoading, value); }
        }

        /// <summary>
        /// Gate for the experience fetch. All three ids must be non-blank because each is sent in
        /// the request. If any is blank no request is made, and CrewProcessedExperience keeps
        /// returning null on every read.
        /// </summary>
        public bool CanShowCrewProcessedExperience
        {
            get
            {
                return !string.IsNullOrWhiteSpace(CrewId) &&
                    !string.IsNullOrWhiteSpace(VesselId) &&
                    !string.IsNullOrWhiteSpace(RankId);
            }
        }
        /// <summary>
        /// Returns the first-name initial when the last name has two or more characters, otherwise
        /// the whole first name. Examples: last "Smith" and first "John" give "J"; last "X" and
        /// first "John" give "John"; last "Smith" with a blank first name gives an empty string; a
        /// blank last name with a null first name gives null. It raises no notification of its own
        /// when the name setters run.
        /// </summary>
        public string CrewFirstNameByLastName
        {
            get { return !(!string.IsNullOrWhiteSpace(CrewLastName) && CrewLastName.Length >= 2) ? CrewFirstName : string.IsNullOrWhiteSpace(CrewFirstName) ? string.Empty : CrewFirstName.Substring(0, 1); }
        }

        public string NotToBeReEmployedIcon
        {
            get { return _notToBeReEmployedIcon; }
            set { Set(() => NotToBeReEmployedIcon, ref _notToBeReEmployedIcon, value); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Unpacks Entity.DocumentShortCodes, a string of entries separated by '£', each entry
        /// being a short code and a description separated by '¦'. For "A¦Alpha£B¦Beta" it sets
        /// DocumentShortCodes to "A,B" and the tooltip to "A - Alpha" and "B - Beta" on separate
        /// lines. Each entry must contain a '¦', because the description is read as the second
        /// element by index; text after a second '¦' is dropped. A null entity or a blank string
        /// leaves both properties untouched.
        /// </summary>
        private void SetCrewDocumentDetails()
        {
            if (Entity != null && Entity != null && !string.IsNullOrWhiteSpace(Entity.DocumentShortCodes))
            {
                // The Select is deferred, so the splitting runs again for each of the two joins
                // below rather than once.
                var kvpCollection = Entity.DocumentShortCodes.Split(new char[] { '£' })
                .Select(x => { var i = x.Split(new char[] { '¦' }); return new { ShortCode = i[0], Description = i[1] }; });

                DocumentShortCodes = string.Join(",", kvpCollection.Select(entry => entry.ShortCode));
                DocumentShortCodesTooltip = string.Join(Environment.NewLine, kvpCollection.Select(x => string.Format("{0} - {1}", x.ShortCode, x.Description)));
            }
        }

        /// <summary>
        /// Hides the onboard lock only for a user flagged IsUserTPA, and only when the row has no
        /// crew id or the onboard crew is also flagged TPA. For any other user the flag keeps its
        /// default of true. Because it only ever sets false, running it again changes nothing
        /// further.
        /// </summary>
        private void SetLockVisiblility()
        {
            if ((IsUserTPA && string.IsNullOrWhiteSpace(CrewId)) || (IsUserTPA && IsOnboardCrewTPA))
            {
                IsCrewOnboardLockVisible = false;
            }
        }

        #region Set Status Short Code
        /// <summary>
        /// Maps PlanningStatusId to a short code and a description by comparing it with the cached
        /// key of each known status in turn; the first match wins. For planning statuses the short
        /// code is the cached description and the description is the enum member name. A null or
        /// unmatched id leaves both properties as they were, so a previous value is not cleared.
        /// The method is public, so it can be rerun after PlanningStatusId changes.
        /// </summary>
        public void SetStatusShortCode()
        {
            if (PlanningStatusId != null)
            {
                if (PlanningStatusId == CrewPlanningStatus.PreSign.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.PreSign.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.PreSign.ToString();

                }
                else if (PlanningStatusId == CrewPlanningStatus.PostSign.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.PostSign.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.PostSign.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Planned.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Planned.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Planned.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.TentativePlanned.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.TentativePlanned.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.TentativePlanned.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Rejected.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Rejected.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Rejected.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Released.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Released.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Released.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Relieved.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Relieved.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Relieved.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Cancelled.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Cancelled.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Cancelled.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.Deleted.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Deleted.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Deleted.ToString();
                }
                else if (PlanningStatusId == CrewPlanningStatus.MigrationPlanning.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.MigrationPlanning.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.MigrationPlanning.ToString();
                }
                else if (PlanningStatusId.Equals(CrewStatus.OnLeave.GetCachedKey()))
                {
                    // On leave is looked up on CrewStatus, not CrewPlanningStatus, and the pairing
                    // is reversed: the short code is the cached key itself and the description is
                    // the cached description. Equals can be called here because the null case was
                    // excluded above.
                    PlanningStatusShortCode = CrewStatus.OnLeave.GetCachedKey();
                    PlanningStatusDescription = CrewStatus.OnLeave.GetCachedDescription();
                }
                else if (PlanningStatusId == CrewPlanningStatus.ApprovedLeave.GetCachedKey())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.ApprovedLeave.GetCachedDescription();
                    PlanningStatusDescription = CrewPlanningStatus.ApprovedLeave.ToString();
                }
                else if (PlanningStatusId.Equals(OptimiserPublishDiscardStatus.OptimisedPublished.GetCachedKey()))
                {
                    // Fixed literals are used for the optimiser-published status instead of cached
                    // enum metadata.
                    PlanningStatusShortCode = "O";
                    PlanningStatusDescription = "Optimised";
                }
            }
        }
        #endregion

        /// <summary>
        /// Saves a crew service detail in three steps: an informational alert about linked records,
        /// an attachment question for rejected, released or cancelled services, then the update
        /// call. Closing the attachment dialog without a choice sets IsUnlinkAttachmentRequested to
        /// null and returns before any update is sent. A cancelled update is swallowed and leaves
        /// result null, so no success alert appears. Other exceptions propagate after the busy
        /// counter is released.
        /// </summary>
        public async Task SaveCrewServiceData(CrewListDetail serviceDetailsToSave)
        {
            // Captured once and shared by the pre-save prompts and the runway cancellation.
            CancellationToken token = GetCurrentCancellationToken();
            // Awaited first, so the informational alert completes before the attachment question
            // can be shown.
            await DisplayAlertForRejectReleasedCancelledRecodCancelledService(serviceDetailsToSave, token);
            // Same status test as in DisplayAlertForRejectReleasedCancelledRecodCancelledService:
            // a planning status and service id must be present, and the status must be Rejected,
            // Released or Cancelled. For any other status the question is skipped, and
            // IsUnlinkAttachmentRequested keeps whatever value the caller set.
            if (serviceDetailsToSave != null && !string.IsNullOrWhiteSpace(serviceDetailsToSave.PlanningStatusId) && !string.IsNullOrWhiteSpace(serviceDetailsToSave.CrewServiceId) &&
                    ((serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Rejected.GetCachedKey()) || (serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Released.GetCachedKey()) || (serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Cancelled.GetCachedKey()))
                    )
            {

                // The answer is stored on the detail being saved, so the user's choice reaches the
                // server inside the update request.
                serviceDetailsToSave.IsUnlinkAttachmentRequested = await DisplayDocumentDeleteConfirmationMessage(serviceDetailsToSave.CrewServiceId, token);
                if (serviceDetailsToSave.IsUnlinkAttachmentRequested == null)
                {
                    return;
                }

            }

            UpdateCrewServiceDetailResponse result = null;
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released on
            // success, cancellation or error alike.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewServiceDetail(serviceDetailsToSave, GetCurrentCancellationToken());
                // Runway notifications are cancelled only for set ids the server reports as
                // deleted. A null or empty list skips the call.
                if (result != null && result.DeletedSetIds != null && result.DeletedSetIds.Any())
                {
                    await VMService.DataService.CrewNotificationService.CancelRunway(result.DeletedSetIds, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Cancle operation
            }
            finally
            {
                RemoveIsBusy();
            }

            // result is assigned before the runway call. So if only CancelRunway is cancelled, a
            // successful update still shows the success alert.
            if (result != null && result.IsSuccessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Record updated successfully");
            }

        }


        /// <summary>
        /// Sends the onboard service record update and reports the outcome with a UI alert. A
        /// cancelled request leaves success false, so the user sees the failure message and false
        /// is returned. Other exceptions propagate without any alert, after the busy counter is
        /// released.
        /// </summary>
        public async Task<bool> UpdateOBServiceRecord(UpdateOBServiceRecordRequest request)
        {
            bool success = false;

            AddIsBusy();
            try
            {
                success = await VMService.DataService.CrewingDataserviceAPI.UpdateOBServiceRecord(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Cancel operation.
            }
            finally
            {
                RemoveIsBusy();
            }
            // Exactly one alert is shown whenever the call completes or is cancelled: success for
            // true, error for false.
            if (success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Record updated successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update service record.");
            }

            return success;
        }

        /// <summary>
        /// Before a rejected, released or cancelled service is saved, this asks the crewing service
        /// whether policy or briefing records are linked to that service id. If any are, it shows
        /// an alert naming them; with both present the text starts "There are linked Policies,
        /// Briefing records". It only informs and never stops the save. For other statuses or a
        /// blank service id no lookup is made. A cancelled lookup or an empty response shows
        /// nothing.
        /// </summary>
        private async Task DisplayAlertForRejectReleasedCancelledRecodCancelledService(CrewListDetail serviceDetailsToSave, CancellationToken token)
        {
            List<CrewPolicyOrBriefingRecordsResponse> response = null;
            var messages = new List<string>();
            string serviceId = null;
            if (serviceDetailsToSave != null && !string.IsNullOrWhiteSpace(serviceDetailsToSave.PlanningStatusId) && !string.IsNullOrWhiteSpace(serviceDetailsToSave.CrewServiceId) &&
                   ((serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Rejected.GetCachedKey()) || (serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Released.GetCachedKey()) || (serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Cancelled.GetCachedKey()))
                   )
            {
                serviceId = serviceDetailsToSave.CrewServiceId;
            }

            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                AddIsBusy();
                try
                {
                    // The request carries a list holding just this one service id.
                    response = await VMService.DataService.SSCrewingAPI.GetCrewPolicyOrBriefingRecordExists(new List<string>() { serviceId }, token);
                }
                catch (OperationCanceledException)
                {
                    //Cancle Operation.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (response != null && response.Any())
            {
                // The order of these two checks fixes the order of the names in the message:
                // Policies before Briefing.
                if (response.Any(x => x.IsPolicyRecordExists))
                {
                    messages.Add("Policies");
                }

                if (response.Any(x => x.IsBriefingRecordExists))
                {
                    messages.Add("Briefing");
                }

            }

            if (messages != null && messages.Any())
            {
                // Awaited, so the caller's save continues only after this alert task completes.
                await NavigationHelper.ShowAlertAsync($"There are linked {string.Join(", ", messages)} records for your current cancelled/Released/Rejected assignment. You can reassign those records to your next assignment from the Crew Personal Details.");
                return;
            }
        }

        /// <summary>
        /// Returns a tri-state answer: null when the confirmation dialog was closed without a
        /// choice, otherwise the bool chosen in the dialog. The dialog appears only when at least
        /// one cloud document in the personal services category is matched to the service id. A
        /// blank id, a zero count or a cancelled count returns false without asking. Both save
        /// methods treat null as a reason to abandon the save.
        /// </summary>
        public async Task<bool?> DisplayDocumentDeleteConfirmationMessage(string serviceId, CancellationToken token)
        {
            bool isUnlinkAttachmentConfirmed = false;
            int docCount = 0;
            bool isAlertForceClosed = false;
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                AddIsBusy();
                try
                {
                    // One identifier and one category are sent, so the count covers only personal
                    // services documents matched to this service.
                    docCount = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentCount(new CloudDocumentDetailsSearchRequest()
                    {
                        MatchedIdentifiers = new List<string>() { serviceId },
                        DocumentCategories = new List<string>() { DocumentCategory.PersonalServices.GetKeyValue() }
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //Cancle Operation.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (docCount > 0)
            {
                // AsyncSignal turns the callback-based Confirm into something this method can
                // await. The callback signals on both of its branches, so the await below ends
                // once the callback has run.
                AsyncSignal<bool> doclinkedSignal = new AsyncSignal<bool>();
                // The placeholder is always filled with the word "planning", giving "You are about
                // to delete planning record(s) ...", and the \n splits the text into two lines.
                var msg = String.Format("You are about to delete {0} record(s) that have attachments linked to them.\nDo you want to keep these attachments?", "planning");
                VMService.DialogService.Confirm(msg, confirmationPrompt =>
                {
                    // A null prompt value counts as a forced close, which is kept apart from an
                    // explicit No.
                    if (confirmationPrompt != null)
                    {
                        isUnlinkAttachmentConfirmed = confirmationPrompt.Value;
                    }
                    else
                    {
                        isAlertForceClosed = true;
                    }
                    doclinkedSignal.Signal(true);
                });
                await doclinkedSignal.WaitAsync();
            }

            // A forced close takes priority. Otherwise false comes back both for an explicit No
            // and for every path that never showed the dialog.
            if (isAlertForceClosed)
            {
                return null;
            }
            else
            {
                return isUnlinkAttachmentConfirmed;
            }
        }

        /// <summary>
        /// Starts the load only when CanShowCrewProcessedExperience holds. The returned task is
        /// discarded, so the getter that calls this does not wait for it.
        /// </summary>
        private void ShowCrewProcessedExperience()
        {
            if (CanShowCrewProcessedExperience)
                _ = ShowCrewProcessedExperienceAsync();
        }

        /// <summary>
        /// Fetches company, rank, vessel-client and vessel-type experience for the current crew,
        /// vessel and rank in one request and caches the response. The early return covers both an
        /// existing value and a load in progress, so repeated reads during the await do not issue
        /// duplicate requests.
        /// </summary>
        private async Task ShowCrewProcessedExperienceAsync()
        {
            if (_crewProcessedExperience != null || IsCrewExperienceLoading)
                return;

            // Set before the await, so reads that arrive while the request is pending stop at the
            // guard above.
            IsCrewExperienceLoading = true;

            try
            {
                _crewProcessedExperience = await VMService.DataService.SSCrewingAPI
                    .GetCrewProcessedExperienceAsync(new ProcessedExperienceRequest
                    {
                        CrewId = CrewId,
                        VesselId = VesselId,
                        RankId = RankId,
                        FetchCompanyExpr = true,
                        FetchRankExpr = true,
                        FetchVesselClientExpr = true,
                        FetchVesselTypeExpr = true
                    }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // This runs in finally, so the loading flag is cleared even when the call is
                // cancelled or fails. Bindings are told to re-read the property only when a value
                // arrived, so a null result waits for a later read before a new load starts.
                IsCrewExperienceLoading = false;
                if (_crewProcessedExperience != null)
                    RaisePropertyChanged(() => CrewProcessedExperience);
            }
        }

        /// <summary>
        /// Gantt variant of the save. After the same alert and attachment prompts as the
        /// single-argument overload, it sends the service detail and an optional planned service
        /// together in one SaveCrewServiceDetailFromGanttView request. Both objects are tagged with
        /// CrewingManagerGantt as the change source. Only the first response item is inspected,
        /// both for deleted set ids to cancel and for the success alert. Cancellation is swallowed
        /// and, with no response read, shows no alert.
        /// </summary>
        public async Task SaveCrewServiceData(CrewListDetail serviceDetailsToSave, CrewServicePlanned servicePlanned)
        {
            CancellationToken token = GetCurrentCancellationToken();
            await DisplayAlertForRejectReleasedCancelledRecodCancelledService(serviceDetailsToSave, token);
            if (serviceDetailsToSave != null && !string.IsNullOrWhiteSpace(serviceDetailsToSave.PlanningStatusId) && !string.IsNullOrWhiteSpace(serviceDetailsToSave.CrewServiceId) &&
                       ((serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Rejected.GetCachedKey()) || (serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Released.GetCachedKey()) || (serviceDetailsToSave.PlanningStatusId == CrewPlanningStatus.Cancelled.GetCachedKey()))
                       )
            {
                serviceDetailsToSave.IsUnlinkAttachmentRequested = await DisplayDocumentDeleteConfirmationMessage(serviceDetailsToSave.CrewServiceId, token);
                if (serviceDetailsToSave.IsUnlinkAttachmentRequested == null)
                {
                    return;
                }
            }

            List<CrewServicePlanned> crewServicePlannedsList = null;

            SaveCrewServicePlannedResponse firstItemFromResponse = null;

            // The planned service copies its sign-on and sign-off dates from the service detail,
            // so both objects carry the same dates. This branch reads serviceDetailsToSave, so
            // that argument must be present whenever servicePlanned is given.
            if (servicePlanned != null)
            {
                servicePlanned.SignOnDate = serviceDetailsToSave.CrewSignOn;
                servicePlanned.SignOffDate = serviceDetailsToSave.CrewDueRelief;
                // set flag 
                servicePlanned.IsKeepStartEndDateSame = true;
                servicePlanned.ServiceDetailChangedSource = CrewServiceDetailsChangedSource.CrewingManagerGantt;
                // Without a planned service the list stays null, not empty, in the request.
                crewServicePlannedsList = new List<CrewServicePlanned>();
                crewServicePlannedsList.Add(servicePlanned);
            }
            if (serviceDetailsToSave != null)
            {
                serviceDetailsToSave.ServiceDetailChangedSource = CrewServiceDetailsChangedSource.CrewingManagerGantt;
            }
            AddIsBusy();
            List<SaveCrewServicePlannedResponse> responses;
            try
            {
                // Detail and planned list travel in one request, so the server receives both
                // changes together.
                responses = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceDetailFromGanttView(new SaveCrewServiceDetailFromGanttViewRequest
                {
                    ServiceDetail = serviceDetailsToSave,
                    CrewServicePlannedList = crewServicePlannedsList
                }, token);
                if (responses != null && responses.Any())
                {
                    // Further response items, if any, are ignored.
                    firstItemFromResponse = responses.First();
                }
                if (firstItemFromResponse != null && firstItemFromResponse.DeletedSetIds != null && firstItemFromResponse.DeletedSetIds.Any())
                {
                    await VMService.DataService.CrewNotificationService.CancelRunway(firstItemFromResponse.DeletedSetIds, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Cancle operation
            }
            finally
            {
                RemoveIsBusy();
            }

            // This overload checks IsCommitSucessful on the Gantt response, while the other
            // overload checks IsSuccessful on its own response type.
            if (firstItemFromResponse != null && firstItemFromResponse.IsCommitSucessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Record updated successfully");
            }

        }
        #endregion

        /// <summary>
        /// Drops the cached experience before base cleanup, so a later read of
        /// CrewProcessedExperience fetches again instead of showing the old response.
        /// </summary>
        public override void Cleanup()
        {
            _crewProcessedExperience = null;
            base.Cleanup();
        }
    }

    //  Partial class for Entity.  You can extend the wrapper class with your own code. Make sure you don't create new properties/methods with the same name as the ones already
    //  generated, because that will shadow the already generated item.

    public partial class GanttViewCrewDetailsViewModel
    {
        /// <summary>
        /// Pass-through pattern used by every property in this part. The getter returns the type's
        /// default when no entity is attached, and the setter ignores writes when Entity is null.
        /// Otherwise the setter stores the value and calls AddConditionalIsDirty only if it differs
        /// by object.Equals, but raises PropertyChanged on every write, equal or not.
        /// </summary>
        public string SvlId
        {
            get { return Entity == null ? default(string) : Entity.SvlId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SvlId, value))
                    {
                        Entity.SvlId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SvlId);
                }
            }
        }

        public string BerthType
        {
            get { return Entity == null ? default(string) : Entity.BerthType; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthType, value))
                    {
                        Entity.BerthType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthType);
                }
            }
        }

        public string BerthTypeDescription
        {
            get { return Entity == null ? default(string) : Entity.BerthTypeDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthTypeDescription, value))
                    {
                        Entity.BerthTypeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthTypeDescription);
                }
            }
        }

        /// <summary>
        /// Read by CanShowCrewProcessedExperience, the experience request and SetLockVisiblility.
        /// Setting it later neither reruns the lock check nor reloads an experience response
        /// already cached.
        /// </summary>
        public string CrewId
        {
            get { return Entity == null ? default(string) : Entity.CrewId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        public string VesselName
        {
            get { return Entity == null ? default(string) : Entity.VesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        /// <summary>
        /// One of the three ids required by CanShowCrewProcessedExperience, and sent as RankId in
        /// the experience request.
        /// </summary>
        public string RankId
        {
            get { return Entity == null ? default(string) : Entity.RankId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankId, value))
                    {
                        Entity.RankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RankId);
                }
            }
        }

        public string Rank
        {
            get { return Entity == null ? default(string) : Entity.Rank; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Rank, value))
                    {
                        Entity.Rank = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Rank);
                }
            }
        }

        /// <summary>
        /// For value types, object.Equals boxes both sides and compares by value, so writing the
        /// same bool again does not mark the wrapper dirty.
        /// </summary>
        public bool SafeManning
        {
            get { return Entity == null ? default(bool) : Entity.SafeManning; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SafeManning, value))
                    {
                        Entity.SafeManning = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SafeManning);
                }
            }
        }

        public string Nationality
        {
            get { return Entity == null ? default(string) : Entity.Nationality; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Nationality, value))
                    {
                        Entity.Nationality = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        /// <summary>
        /// Feeds CrewFullName and CrewFirstNameByLastName, yet this setter notifies only
        /// CrewFirstName, so neither derived value is refreshed here.
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity == null ? default(string) : Entity.CrewFirstName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewFirstName, value))
                    {
                        Entity.CrewFirstName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewFirstName);
                }
            }
        }

        public string CrewMiddleName
        {
            get { return Entity == null ? default(string) : Entity.CrewMiddleName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewMiddleName, value))
                    {
                        Entity.CrewMiddleName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewMiddleName);
                }
            }
        }

        /// <summary>
        /// A blank last name makes CrewFullName empty at initialisation, whatever the first and
        /// middle names are. A last name shorter than two characters makes CrewFirstNameByLastName
        /// return the full first name.
        /// </summary>
        public string CrewLastName
        {
            get { return Entity == null ? default(string) : Entity.CrewLastName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewLastName, value))
                    {
                        Entity.CrewLastName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewLastName);
                }
            }
        }

        /// <summary>
        /// Nullable date: null equals null under object.Equals, so clearing an already empty date
        /// does not mark the wrapper dirty. Without an entity the getter returns null.
        /// </summary>
        public DateTime? CrewSignOn
        {
            get { return Entity == null ? default(DateTime?) : Entity.CrewSignOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewSignOn, value))
                    {
                        Entity.CrewSignOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewSignOn);
                }
            }
        }

        public DateTime? CrewDueRelief
        {
            get { return Entity == null ? default(DateTime?) : Entity.CrewDueRelief; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewDueRelief, value))
                    {
                        Entity.CrewDueRelief = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewDueRelief);
                }
            }
        }

        public string CrewOffice
        {
            get { return Entity == null ? default(string) : Entity.CrewOffice; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewOffice, value))
                    {
                        Entity.CrewOffice = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewOffice);
                }
            }
        }

        public string VesselId
        {
            get { return Entity == null ? default(string) : Entity.VesselId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        /// <summary>
        /// The save methods take the service id from the CrewListDetail passed to them, not from
        /// this property.
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity == null ? default(string) : Entity.CrewServiceId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewServiceId, value))
                    {
                        Entity.CrewServiceId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewServiceId);
                }
            }
        }

        public string MovementTypeId
        {
            get { return Entity == null ? default(string) : Entity.MovementTypeId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MovementTypeId, value))
                    {
                        Entity.MovementTypeId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MovementTypeId);
                }
            }
        }

        public string CrewCurrentStatus
        {
            get { return Entity == null ? default(string) : Entity.CrewCurrentStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewCurrentStatus, value))
                    {
                        Entity.CrewCurrentStatus = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewCurrentStatus);
                }
            }
        }

        public string CrewCurrentRank
        {
            get { return Entity == null ? default(string) : Entity.CrewCurrentRank; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewCurrentRank, value))
                    {
                        Entity.CrewCurrentRank = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewCurrentRank);
                }
            }
        }

        /// <summary>
        /// Without an entity the getter returns null rather than zero, because the default of int?
        /// is null.
        /// </summary>
        public int? ContractDays
        {
            get { return Entity == null ? default(int?) : Entity.ContractDays; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ContractDays, value))
                    {
                        Entity.ContractDays = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ContractDays);
                }
            }
        }

        public string ContractLengthUnits
        {
            get { return Entity == null ? default(string) : Entity.ContractLengthUnits; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ContractLengthUnits, value))
                    {
                        Entity.ContractLengthUnits = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ContractLengthUnits);
                }
            }
        }

        /// <summary>
        /// SetStatusShortCode reads this value, but this setter does not call it. The displayed
        /// short code and description therefore stay as computed until SetStatusShortCode runs
        /// again.
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity == null ? default(string) : Entity.PlanningStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlanningStatusId, value))
                    {
                        Entity.PlanningStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PlanningStatusId);
                }
            }
        }

        public string RankDepartmentId
        {
            get { return Entity == null ? default(string) : Entity.RankDepartmentId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankDepartmentId, value))
                    {
                        Entity.RankDepartmentId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RankDepartmentId);
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a missing entity reads as 0 rather than null.
        /// </summary>
        public int ServiceActiveStatusId
        {
            get { return Entity == null ? default(int) : Entity.ServiceActiveStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ServiceActiveStatusId, value))
                    {
                        Entity.ServiceActiveStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                }
            }
        }

        public bool IsBerthExpired
        {
            get { return Entity == null ? default(bool) : Entity.IsBerthExpired; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsBerthExpired, value))
                    {
                        Entity.IsBerthExpired = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsBerthExpired);
                }
            }
        }

        public string CrewContractDetailId
        {
            get { return Entity == null ? default(string) : Entity.CrewContractDetailId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewContractDetailId, value))
                    {
                        Entity.CrewContractDetailId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewContractDetailId);
                }
            }
        }

        public string BerthIdPlanned
        {
            get { return Entity == null ? default(string) : Entity.BerthIdPlanned; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthIdPlanned, value))
                    {
                        Entity.BerthIdPlanned = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthIdPlanned);
                }
            }
        }

        public string LOIStatus
        {
            get { return Entity == null ? default(string) : Entity.LOIStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LOIStatus, value))
                    {
                        Entity.LOIStatus = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LOIStatus);
                }
            }
        }

        public string CrewRequirementId
        {
            get { return Entity == null ? default(string) : Entity.CrewRequirementId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewRequirementId, value))
                    {
                        Entity.CrewRequirementId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewRequirementId);
                }
            }
        }

        public bool IsRelieverNotRequired
        {
            get { return Entity == null ? default(bool) : Entity.IsRelieverNotRequired; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsRelieverNotRequired, value))
                    {
                        Entity.IsRelieverNotRequired = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsRelieverNotRequired);
                }
            }
        }

        public DateTime? AvailableFrom
        {
            get { return Entity == null ? default(DateTime?) : Entity.AvailableFrom; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AvailableFrom, value))
                    {
                        Entity.AvailableFrom = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AvailableFrom);
                }
            }
        }

        public int? SlotNumber
        {
            get { return Entity == null ? default(int?) : Entity.SlotNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SlotNumber, value))
                    {
                        Entity.SlotNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SlotNumber);
                }
            }
        }

        public bool? IsWageScaleSettingRequired
        {
            get { return Entity == null ? default(bool?) : Entity.IsWageScaleSettingRequired; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsWageScaleSettingRequired, value))
                    {
                        Entity.IsWageScaleSettingRequired = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsWageScaleSettingRequired);
                }
            }
        }

        /// <summary>
        /// This flag and IsUserTPA below are inputs to SetLockVisiblility, which evaluates them
        /// once during initialisation. Later writes do not change IsCrewOnboardLockVisible.
        /// </summary>
        public bool IsOnboardCrewTPA
        {
            get { return Entity == null ? default(bool) : Entity.IsOnboardCrewTPA; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsOnboardCrewTPA, value))
                    {
                        Entity.IsOnboardCrewTPA = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnboardCrewTPA);
                }
            }
        }

        public bool IsUserTPA
        {
            get { return Entity == null ? default(bool) : Entity.IsUserTPA; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsUserTPA, value))
                    {
                        Entity.IsUserTPA = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsUserTPA);
                }
            }
        }

        public string MobilisationCellId
        {
            get { return Entity == null ? default(string) : Entity.MobilisationCellId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MobilisationCellId, value))
                    {
                        Entity.MobilisationCellId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MobilisationCellId);
                }
            }
        }

        /// <summary>
        /// Stored and returned as a plain string; the wrapper does no parsing or validation of the
        /// colour text.
        /// </summary>
        public string BackgroundColor
        {
            get { return Entity == null ? default(string) : Entity.BackgroundColor; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BackgroundColor, value))
                    {
                        Entity.BackgroundColor = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BackgroundColor);
                }
            }
        }

        public string BorderColor
        {
            get { return Entity == null ? default(string) : Entity.BorderColor; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BorderColor, value))
                    {
                        Entity.BorderColor = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BorderColor);
                }
            }
        }

        public string BerthAssignmentId
        {
            get { return Entity == null ? default(string) : Entity.BerthAssignmentId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthAssignmentId, value))
                    {
                        Entity.BerthAssignmentId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthAssignmentId);
                }
            }
        }

        public string CrewWagesContractId
        {
            get { return Entity == null ? default(string) : Entity.CrewWagesContractId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewWagesContractId, value))
                    {
                        Entity.CrewWagesContractId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewWagesContractId);
                }
            }
        }

        public bool IsOnBoardPermanentContract
        {
            get { return Entity == null ? default(bool) : Entity.IsOnBoardPermanentContract; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsOnBoardPermanentContract, value))
                    {
                        Entity.IsOnBoardPermanentContract = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnBoardPermanentContract);
                }
            }
        }

        /// <summary>
        /// Not consulted by SetLockVisiblility, which uses only the two TPA flags and CrewId.
        /// </summary>
        public bool IsUserHavePlanningCellAccess
        {
            get { return Entity == null ? default(bool) : Entity.IsUserHavePlanningCellAccess; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsUserHavePlanningCellAccess, value))
                    {
                        Entity.IsUserHavePlanningCellAccess = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsUserHavePlanningCellAccess);
                }
            }
        }

        public bool CanAccessDisputeStatus
        {
            get { return Entity == null ? default(bool) : Entity.CanAccessDisputeStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CanAccessDisputeStatus, value))
                    {
                        Entity.CanAccessDisputeStatus = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CanAccessDisputeStatus);
                }
            }
        }

        public bool IsUserIsCellManager
        {
            get { return Entity == null ? default(bool) : Entity.IsUserIsCellManager; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsUserIsCellManager, value))
                    {
                        Entity.IsUserIsCellManager = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsUserIsCellManager);
                }
            }
        }

        public bool? IsPlanningApplicable
        {
            get { return Entity == null ? default(bool?) : Entity.IsPlanningApplicable; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsPlanningApplicable, value))
                    {
                        Entity.IsPlanningApplicable = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsPlanningApplicable);
                }
            }
        }

        /// <summary>
        /// Compared in OnInitialised with the cached key of CrewNTBRStatus.HasToBeRemoved to choose
        /// NotToBeReEmployedIcon. Later writes here leave the icon unchanged.
        /// </summary>
        public string NTBRStatusId
        {
            get { return Entity == null ? default(string) : Entity.NTBRStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTBRStatusId, value))
                    {
                        Entity.NTBRStatusId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NTBRStatusId);
                }
            }
        }

        public string NTBRShortCode
        {
            get { return Entity == null ? default(string) : Entity.NTBRShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTBRShortCode, value))
                    {
                        Entity.NTBRShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NTBRShortCode);
                }
            }
        }

        public string NTBRStatusDesc
        {
            get { return Entity == null ? default(string) : Entity.NTBRStatusDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTBRStatusDesc, value))
                    {
                        Entity.NTBRStatusDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NTBRStatusDesc);
                }
            }
        }

        public string NTBRColorCode
        {
            get { return Entity == null ? default(string) : Entity.NTBRColorCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NTBRColorCode, value))
                    {
                        Entity.NTBRColorCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NTBRColorCode);
                }
            }
        }

        public bool IsPromotionExcluded
        {
            get { return Entity == null ? default(bool) : Entity.IsPromotionExcluded; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsPromotionExcluded, value))
                    {
                        Entity.IsPromotionExcluded = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsPromotionExcluded);
                }
            }
        }

        public string PromotionStsShortCode
        {
            get { return Entity == null ? default(string) : Entity.PromotionStsShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PromotionStsShortCode, value))
                    {
                        Entity.PromotionStsShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PromotionStsShortCode);
                }
            }
        }

        public string PromotionStsColorCode
        {
            get { return Entity == null ? default(string) : Entity.PromotionStsColorCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PromotionStsColorCode, value))
                    {
                        Entity.PromotionStsColorCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PromotionStsColorCode);
                }
            }
        }

        public string PromotionStsDesc
        {
            get { return Entity == null ? default(string) : Entity.PromotionStsDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PromotionStsDesc, value))
                    {
                        Entity.PromotionStsDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PromotionStsDesc);
                }
            }
        }

        public string RecTrkngStsShortCode
        {
            get { return Entity == null ? default(string) : Entity.RecTrkngStsShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecTrkngStsShortCode, value))
                    {
                        Entity.RecTrkngStsShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RecTrkngStsShortCode);
                }
            }
        }

        public string RecTrkngStsColorCode
        {
            get { return Entity == null ? default(string) : Entity.RecTrkngStsColorCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecTrkngStsColorCode, value))
                    {
                        Entity.RecTrkngStsColorCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RecTrkngStsColorCode);
                }
            }
        }

        public string RecTrkngStsDesc
        {
            get { return Entity == null ? default(string) : Entity.RecTrkngStsDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RecTrkngStsDesc, value))
                    {
                        Entity.RecTrkngStsDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RecTrkngStsDesc);
                }
            }
        }

        public bool IsOnboardCrewNewHireToClient
        {
            get { return Entity == null ? default(bool) : Entity.IsOnboardCrewNewHireToClient; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsOnboardCrewNewHireToClient, value))
                    {
                        Entity.IsOnboardCrewNewHireToClient = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnboardCrewNewHireToClient);
                }
            }
        }

        public bool IsBerthDeleted
        {
            get { return Entity == null ? default(bool) : Entity.IsBerthDeleted; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsBerthDeleted, value))
                    {
                        Entity.IsBerthDeleted = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsBerthDeleted);
                }
            }
        }

        public string BerthVesselId
        {
            get { return Entity == null ? default(string) : Entity.BerthVesselId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthVesselId, value))
                    {
                        Entity.BerthVesselId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthVesselId);
                }
            }
        }

        public string BerthVesselName
        {
            get { return Entity == null ? default(string) : Entity.BerthVesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthVesselName, value))
                    {
                        Entity.BerthVesselName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthVesselName);
                }
            }
        }

        public string BerthVesselTypeDesc
        {
            get { return Entity == null ? default(string) : Entity.BerthVesselTypeDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthVesselTypeDesc, value))
                    {
                        Entity.BerthVesselTypeDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthVesselTypeDesc);
                }
            }
        }

        public string BerthVesselIMONumber
        {
            get { return Entity == null ? default(string) : Entity.BerthVesselIMONumber; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthVesselIMONumber, value))
                    {
                        Entity.BerthVesselIMONumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthVesselIMONumber);
                }
            }
        }

        public string BerthVesselFlag
        {
            get { return Entity == null ? default(string) : Entity.BerthVesselFlag; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthVesselFlag, value))
                    {
                        Entity.BerthVesselFlag = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthVesselFlag);
                }
            }
        }

        public string BerthVesselFlagDesc
        {
            get { return Entity == null ? default(string) : Entity.BerthVesselFlagDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthVesselFlagDesc, value))
                    {
                        Entity.BerthVesselFlagDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthVesselFlagDesc);
                }
            }
        }

        public string RankShortCode
        {
            get { return Entity == null ? default(string) : Entity.RankShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankShortCode, value))
                    {
                        Entity.RankShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RankShortCode);
                }
            }
        }

        public int? Extension
        {
            get { return Entity == null ? default(int?) : Entity.Extension; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Extension, value))
                    {
                        Entity.Extension = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Extension);
                }
            }
        }

        public string ExtensionUnit
        {
            get { return Entity == null ? default(string) : Entity.ExtensionUnit; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ExtensionUnit, value))
                    {
                        Entity.ExtensionUnit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ExtensionUnit);
                }
            }
        }

        public bool IsCrewWagesApplicable
        {
            get { return Entity == null ? default(bool) : Entity.IsCrewWagesApplicable; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsCrewWagesApplicable, value))
                    {
                        Entity.IsCrewWagesApplicable = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsCrewWagesApplicable);
                }
            }
        }

        public string SetExternalRecordId
        {
            get { return Entity == null ? default(string) : Entity.SetExternalRecordId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SetExternalRecordId, value))
                    {
                        Entity.SetExternalRecordId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SetExternalRecordId);
                }
            }
        }

        #region Constructors

        /// <summary>
        /// Turns dirty tracking on by default. It passes false as the third base argument, where
        /// the constructors that create a new entity pass true.
        /// </summary>
        public GanttViewCrewDetailsViewModel(GanttViewCrewDetails entity, INavigationContext context)
            : this(entity, context, true)
        { }

        /// <summary>
        /// OnInitialised runs after the base constructor, so the entity-backed properties it reads
        /// already return the supplied entity's values.
        /// </summary>
        public GanttViewCrewDetailsViewModel(GanttViewCrewDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Creates a wrapper around a newly constructed GanttViewCrewDetails, with dirty tracking
        /// on.
        /// </summary>
        public GanttViewCrewDetailsViewModel(INavigationContext context)
            : this(context, true)
        { }

        /// <summary>
        /// OnInitialised here reads whatever values a freshly constructed entity holds, so the
        /// derived display values reflect that new entity rather than any loaded data.
        /// </summary>
        public GanttViewCrewDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new GanttViewCrewDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Calls neither an entity-taking base constructor nor OnInitialised, so the derived
        /// display values keep their field defaults and the lock stays visible.
        /// </summary>
        public GanttViewCrewDetailsViewModel()
        { }

        #endregion

        #region Others

        /// <summary>
        /// Derives the wrapper-only display values from the entity, once per construction. For last
        /// "Smith", first "John" and middle "Paul" the full name is "Smith, John Paul"; with a null
        /// middle name it ends in a trailing space. Each step reads only entity-backed properties,
        /// so the steps do not depend on one another, but the method must run after Entity has been
        /// set.
        /// </summary>
        private void OnInitialised()
        {
            CrewFullName = string.IsNullOrWhiteSpace(CrewLastName) ? string.Empty : CrewLastName + ", " + CrewFirstName + " " + CrewMiddleName;

            SetLockVisiblility();

            SetStatusShortCode();

            // Picks one of two icon keys: "AuthorisedGeometry" when NTBRStatusId equals the cached
            // key of CrewNTBRStatus.HasToBeRemoved, and "MarkAsIgnoredGeometry" for any other
            // value, null included.
            NotToBeReEmployedIcon = NTBRStatusId == CrewNTBRStatus.HasToBeRemoved.GetCachedKey() ? "AuthorisedGeometry" : "MarkAsIgnoredGeometry";

            SetCrewDocumentDetails();
        }


        #endregion

    }

}
