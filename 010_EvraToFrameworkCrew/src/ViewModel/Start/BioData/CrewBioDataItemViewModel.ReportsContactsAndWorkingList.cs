/*
 * Handles the crew bio-data screen's report printing, contact and notification actions,
 * working-list adds, crew image and header refresh. Message handlers compare the crew id or
 * navigation context id in each incoming message with this screen's own, and reload the header
 * only when they match. The objective report runs in three steps: fetch its parameter template,
 * submit it for a request id, then post a queue message that the download side picks up. Most
 * actions read the crew id from `_crewDetails.Entity`. The header loader writes server values back
 * into that same entity, so later commands see current status, rank and department.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Reloads the header when a compatibility record is created for the crew shown here,
        /// matched by crew id rather than navigation context. Compatibility can affect what the
        /// header displays. Being async void, any exception other than those caught inside the
        /// awaited call is not observed by a caller.
        /// </summary>
        private async void CompatibilityCreated(EntityChangedMessage<CrewCompatibilityDetail> crewCompatibilityDetails)
        {
            if (crewCompatibilityDetails != null && crewCompatibilityDetails.Entity != null &&
                _crewDetails != null && _crewDetails.Entity != null &&
                crewCompatibilityDetails.Entity.CrewId == _crewDetails.Entity.CrewId)
            {
                await UpdateCrewHeaderDetailsAsync();
            }
        }

        /// <summary>
        /// Called with a bare crew id, so the match is on crew id. A refresh request for another
        /// crew open in a different tab is ignored.
        /// </summary>
        private async void RefreshCrewHeaderDetails(string crewId)
        {
            if (_crewDetails != null && _crewDetails.Entity != null && _crewDetails.Entity.CrewId == crewId)
            {
                await UpdateCrewHeaderDetailsAsync();
            }
        }

        /// <summary>
        /// This and the next three handlers filter on the message's `ContextId`. Only changes
        /// raised from this screen's own navigation context, or its child dialogs that share it,
        /// trigger a header reload.
        /// </summary>
        private async void EntityPermanentContractDeleted(EntityChangedMessage<CrewContractSummary> message)
        {
            if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                await this.UpdateCrewHeaderDetailsAsync();
            }
        }

        private async void EntityCrewArchiveDocumentUpdated(EntityChangedMessage<CrewArchiveDocumentDetailsResponse> message)
        {
            if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                await this.UpdateCrewHeaderDetailsAsync();
            }
        }

        private async void EntityActiveDocumentDeleted(EntityChangedMessage<CrewScannedDocDetails> message)
        {
            if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                await this.UpdateCrewHeaderDetailsAsync();
            }
        }

        private async void EntityCrewDocumentUpdated(EntityChangedMessage<CrewDocumentEntityResponse> message)
        {
            if (message != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                await this.UpdateCrewHeaderDetailsAsync();
            }
        }
        /// <summary>
        /// Builds the ribbon's "Reports" drop-down from the reports the user has for the
        /// "Crew-WorkingList" module. If the call is cancelled, `reportList` stays as the empty
        /// list created above. If it returns null or nothing, `MappedReports` is left untouched
        /// rather than set to an empty menu.
        /// </summary>
        private async Task InitialiseReports(CancellationToken token)
        {
            List<Report> reportList = new List<Report>();
            try
            {
                reportList = await VMService.DataService.SSSharedAPI.GetUserReportsByModuleName("Crew-WorkingList", token);
            }
            catch (OperationCanceledException)
            { }

            List<VRibbonReportViewModel> items = new List<VRibbonReportViewModel>();
            if (reportList != null && reportList.Any())
            {
                foreach (var item in reportList)
                {
                    // Each report becomes one drop-down entry. The entry keeps the full `Report`
                    // as its `Entity`, so its later execution has the report's own details, not
                    // only the label.
                    items.Add(new VRibbonReportViewModel()
                    {
                        Label = item.ReportName,
                        Entity = item
                    });
                }

                // The menu holds a single drop-down button that groups every report. With three
                // reports, the ribbon shows one "Reports" button holding three entries.
                MenuItem reportMenu = new MenuItem();

                reportMenu.Items.Add(
                    new MenuItemDropDownButton(
                    "Reports",
                    "ManifestGeometry",
                    items.ToArray())
                    { DisplaySize = DisplaySize.FourByTwoAndHalf });

                MappedReports = reportMenu;
            }
        }

        /// <summary>
        /// Printing the objective report is never disabled by this check. Errors surface later as
        /// the warning alert in `PrintObjectiveAsync`.
        /// </summary>
        private bool CanPrintObjective()
        {
            return true;
        }

        private void PrintObjective()
        {
            // Fire-and-forget, so the command returns at once. Failures are reported through
            // alerts in the async method rather than to the caller.
            Task _ = PrintObjectiveAsync();
        }

        private async Task PrintObjectiveAsync()
        {
            // Execute report
            ReportLight reportRequest = await GetReportParameters();

            if (reportRequest != null)
            {
                // The request id is stored in a field because `SendRequestMessengerReport` reads
                // it from there rather than taking it as an argument.
                _reportRequestId = await GetReportRequestId(reportRequest);
            }

            // An empty or whitespace id counts as failure. This covers a cancelled submission,
            // which returns null from `GetReportRequestId`.
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                SendRequestMessengerReport();
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Hands the pending report to whichever listener processes `CustomQueueRequest` messages,
        /// tagged with this navigation context. The alert shown afterwards only says the download
        /// will follow.
        /// </summary>
        private void SendRequestMessengerReport()
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            // The file name is the crew id, the fixed report title and a 12-digit local timestamp
            // from year to second. Two requests for the same crew in the same second would get the
            // same name.
            customQueueRequest.ShortFileName = _crewDetails.Entity.CrewId + "_Crewing Objective Report" + System.DateTime.Now.ToString("yyMMddHHmmss");

            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.FillEntity, NavigationContext.ID));
        }

        private async Task<string> GetReportRequestId(ReportLight reportRequest)
        {
            reportRequest.ReportFormat = ReportExportTypes.Pdf;
            foreach (var parameter in reportRequest.ReportParameters)
            {
                // If the crew id is missing, the parameter is left as delivered by the template
                // instead of being set to an empty value.
                if (parameter.ParameterName.Contains("@CRW_ID") && _crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
                {
                    parameter.ValueToSet = new List<object> { _crewDetails.Entity.CrewId };
                }
            }

            string reportId = null;
            AddIsBusy();
            try
            {
                // Uses the token created in `GetReportParameters`, so this must run after that
                // method in the same flow. A cancellation here leaves `reportId` null.
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Busy markers are paired in `finally`, so the busy indicator is released even
                // when the call throws something other than cancellation.
                RemoveIsBusy();
            }
            return reportId;
        }

        private async Task<ReportLight> GetReportParameters()
        {
            // Cancels any earlier operation on this screen's shared token before creating a new
            // one. Starting a print therefore abandons in-flight work that used the previous
            // token.
            ReleaseCurrentCancelationToken();
            ReportLight reportRequest = null;
            AddIsBusy();
            try
            {
                // Looks up the objective report by the cached key of
                // `ReportMaster.OperationalPlanReport`. A cancelled lookup returns null, and
                // `PrintObjectiveAsync` then skips submission.
                reportRequest = await VMService.DataService.ReportMaintainerService
                    .GetReportLightByFilename(ReportMaster.OperationalPlanReport.GetCachedKey(), CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return reportRequest;
        }

        /// <summary>
        /// The navigation context's dirty state feeds the command `CanExecute` checks, so every
        /// command is re-evaluated whenever it flips.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private void AddContact()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, _crewDetails.Entity.CrewId);
        }

        /// <summary>
        /// The header view model must be loaded as well as the crew id. This keeps contact actions
        /// disabled until `GetCrewPersonalHeaderDetailsAsync` has succeeded at least once.
        /// </summary>
        public bool CanAddContact()
        {
            return
                CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.Entity != null &&
                _crewDetails != null &&
                _crewDetails.Entity != null &&
                !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }

        private void ScheduleContact()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, _crewDetails.Entity.CrewId);
        }

        public bool CanScheduleContact()
        {
            return
                CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.Entity != null &&
                _crewDetails != null &&
                _crewDetails.Entity != null &&
                !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }

        /// <summary>
        /// Builds "Surname, Forename" from the header. It relies on `CanAddNotification` having
        /// confirmed the header entity exists, because it dereferences it without checks.
        /// </summary>
        public void AddNotification()
        {
            string crewName = $"{CrewPersonalHeaderDetails.Entity.CrewSurname}, {CrewPersonalHeaderDetails.Entity.CrewForeName}";
            VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(NavigationContext, _crewDetails.Entity.CrewId, null, _crewDetails.Entity.IsCrewUsingMobileApp, crewName);
        }

        /// <summary>
        /// Unlike the contact checks, this does not require a non-blank crew id, only that the
        /// header and crew entities exist.
        /// </summary>
        public bool CanAddNotification()
        {
            return
                CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.Entity != null &&
                _crewDetails != null && _crewDetails.Entity != null;
        }

        /// <summary>
        /// `_isCrewAdding` blocks a second working-list add while one is in progress. Both
        /// working-list commands share this check.
        /// </summary>
        private bool CanAddToDefaultWL()
        {
            return
                CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.Entity != null &&
                _crewDetails != null &&
                _crewDetails.Entity != null &&
                !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId) &&
                !_isCrewAdding;
        }
        /// <summary>
        /// The guard is re-checked here because the command can be invoked directly, not only
        /// through the bound `CanExecute`.
        /// </summary>
        private void AddToStandardWL()
        {
            if (CanAddToDefaultWL())
            {
                CrewWorkingListType? selectedType = CrewWorkingListType.StandardCrewWorkingList;
                Task _ = AddCrewToWorkingList(selectedType);
            }
        }

        private void AddToMobilisationWL()
        {
            if (CanAddToDefaultWL())
            {
                CrewWorkingListType? selectedType = CrewWorkingListType.MobilisationWorkingList;
                Task _ = AddCrewToWorkingList(selectedType);
            }
        }

        /// <summary>
        /// Adds the current crew to the chosen working list, then refreshes the list count and
        /// broadcasts a refresh. A null type does nothing, not even the flag resets at the end.
        /// </summary>
        public async Task AddCrewToWorkingList(CrewWorkingListType? selectedType)
        {
            if (selectedType.HasValue)
            {
                // Set before any await, so the add commands report disabled for the whole round
                // trip.
                _isCrewAdding = true;
                WorkingList.IsWorkingListButtonEnable = true;
                // Replaces the shared cancellation token. The same token covers both the add call
                // and the later count refresh.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                List<SaveCrewWorkingListDetails> crewWList = new List<SaveCrewWorkingListDetails>();
                SaveCrewWorkingListDetails crew = new SaveCrewWorkingListDetails();
                if (CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.Entity != null &&
                _crewDetails != null &&
                _crewDetails.Entity != null &&
                !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
                {
                    // When the header is not loaded, `CrwId` stays unset. The request is still
                    // sent with only the working-list type.
                    crew.CrwId = _crewDetails.Entity.CrewId;
                }
                // The service receives the list type as its cached key, and the same key later
                // becomes `SelectedWorkingListTypeId`.
                crew.WktId = selectedType.Value.GetCachedKey();
                crewWList.Add(crew);

                bool isAdded = false;
                AddIsBusy();
                try
                {
                    isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException) { }
                catch (Exception)
                {
                    // Non-cancellation failures are shown as a warning and leave `isAdded` false,
                    // so no count refresh or success message follows.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (isAdded)
                {
                    AddIsBusy();
                    try
                    {
                        // Switches the working-list panel to the list just added to before
                        // recounting, so the displayed count belongs to that list.
                        WorkingList.SelectedWorkingListTypeId = selectedType.Value.GetCachedKey();
                        await WorkingList.UpdateWokringListCountAsync(token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Sent with a null entity. Receivers treat it as a plain "refresh" signal for
                    // this context, or an empty id when there is no context.
                    Messenger.Default.Send<EntityChangedMessage<CrewWorkingList>>(new EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.RefreshSuccessful, NavigationContext != null ? NavigationContext.ID : string.Empty));


                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! Crew(s) added to the Working List.");
                }
                // These resets run on success, failure and cancellation alike, because every
                // awaited call above catches OperationCanceledException, and any other exception
                // from the add call is reported as a warning. Any other exception from the count
                // refresh skips them and leaves _isCrewAdding true.
                WorkingList.IsWorkingListButtonEnable = false;
                _isCrewAdding = false;
                // Only the standard-list command is told to re-query. The mobilisation command
                // picks up the cleared flag on its next evaluation.
                AddToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Loads the crew photo and sizes it to the fixed `ImageHeight`. Without a crew id or
        /// header, the image is cleared. A cancelled fetch leaves the previous `CrewImage` in
        /// place.
        /// </summary>
        private async void UpdateCrewImage()
        {
            if (CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.Entity != null &&
                _crewDetails != null &&
                _crewDetails.Entity != null &&
                !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                try
                {
                    CrewImage = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(_crewDetails.Entity.CrewId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }

                if (CrewImage != null)
                {
                    // The width keeps the photo's aspect ratio. A 300-high, 200-wide image gives
                    // ratio 1.5, so an `ImageHeight` of 150 yields width 150 / 1.5 = 100.
                    double dimensionalRatio = ((double)CrewImage.Height / (double)CrewImage.Width);
                    ImageWidth = Convert.ToInt32(Math.Round(ImageHeight / dimensionalRatio, 0));
                }
                else
                    SetDefaultImageHeightAndWidth();
            }
            else
                CrewImage = null;
        }

        private bool CanNavigateActiveWaiver()
        {
            return _crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }

        /// <summary>
        /// Opens the crew summary on its dispensation tab, passing the crew's names along so that
        /// screen can show them.
        /// </summary>
        private void NavigateActiveWaiver()
        {
            Dictionary<string, object> keyValuePairs = new Dictionary<string, object>()
            {
                { "CrewId", _crewDetails.Entity.CrewId },
                { "CrewForeName", _crewDetails.Entity.CrewForeName  },
                { "CrewLastName", _crewDetails.Entity.CrewSurName  },
                { "NavigateSelectedTab", "SelectDispensationTab" }
            };
            VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(keyValuePairs, _crewDetails.Entity.CrewId);
        }

        private bool CanEditImage()
        {
            // Editing the photo depends only on a module security permission, not on whether a
            // crew is loaded. `EditImage` performs the crew checks itself.
            return VMService.ModuleService.GetSecurityKey("Crew", "8413D0CE-2E1F-4FBE-8536-025AFA2183E5").Permission;
        }

        private void EditImage()
        {
            // The dialog opens only when no child dialog is already open in this context, which
            // prevents stacking a second dialog over an existing one.
            if (_crewDetails != null &&
                _crewDetails.Entity != null &&
                NavigationContext != null &&
                NavigationContext.ChildDialogsNavigationContexts != null &&
                !NavigationContext.ChildDialogsNavigationContexts.Any())
            {
                // `_updateImage` is passed so the dialog can trigger the screen's image refresh
                // after a save.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewImageDialogView(NavigationContext, _crewDetails.Entity, _updateImage);
            }
        }

        /// <summary>
        /// Fetches the header and rebuilds its view model. It copies status, nationality,
        /// department, rank and contact fields into `_crewDetails.Entity`, records the crew in the
        /// quick working-list preferences, and broadcasts the refreshed header. A cancelled or null
        /// response changes nothing.
        /// </summary>
        private async Task GetCrewPersonalHeaderDetailsAsync(CancellationToken token)
        {
            if (_crewDetails != null && _crewDetails.Entity != null &&
                !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                AddIsBusy();
                CrewPersonalHeaderDetaislResponse crewPersonalHeaderDetaislResponse = null;
                try
                {
                    crewPersonalHeaderDetaislResponse =
                        await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalHeaderDetails(_crewDetails.Entity.CrewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (crewPersonalHeaderDetaislResponse != null)
                {
                    if (CrewPersonalHeaderDetails != null)
                    {
                        // The old header view model is cleaned up before being replaced, so its
                        // message registrations do not linger alongside the new instance.
                        CrewPersonalHeaderDetails.Cleanup();
                        CrewPersonalHeaderDetails = null;
                    }
                    CrewPersonalHeaderDetails = new CrewPersonalHeaderDetaislResponseViewModel(crewPersonalHeaderDetaislResponse, NavigationContext);

                    if (_crewDetails != null && _crewDetails.Entity != null)
                    {
                        _crewDetails.Entity.CrewCurrentStatus = crewPersonalHeaderDetaislResponse.STSId;
                        _crewDetails.Entity.CrewNationalityId = crewPersonalHeaderDetaislResponse.NatId;
                        _crewDetails.Entity.DepartmentId = crewPersonalHeaderDetaislResponse.DepartmentId;
                        _crewDetails.Entity.DepartmentName = crewPersonalHeaderDetaislResponse.DepartmentName;
                        _crewDetails.Entity.PersonalCompanyNumber = crewPersonalHeaderDetaislResponse.CrewPcn;
                        _crewDetails.Entity.CrewRank = crewPersonalHeaderDetaislResponse.PersonalRankDesc;
                        _crewDetails.Entity.CrewPromotionHeaderId = crewPersonalHeaderDetaislResponse.CrewPromotionHeaderId;
                        _crewDetails.Entity.CrewPrimaryEmailId = crewPersonalHeaderDetaislResponse.PrimaryEmailId;
                        _crewDetails.Entity.CrewMiddleName = crewPersonalHeaderDetaislResponse.CrewMiddleNames;
                        _crewDetails.Entity.CrewOwnerPoolId = crewPersonalHeaderDetaislResponse.CrewOwnerPoolId;

                        #region Quick User Preference
                        // Adds or updates this crew's entry in the user's quick working-list
                        // preferences, keyed on the crew id, using the freshly returned names,
                        // nationality, PCN and rank short code.
                        UserPreferenceFactory.CrewWorkingList.AddOrUpdate(new CrewWorkingListUserPreferenceDetail()
                        {
                            CrewID = _crewDetails.Entity.CrewId,
                            CrewForeName = crewPersonalHeaderDetaislResponse.CrewForeName,
                            CrewSurName = crewPersonalHeaderDetaislResponse.CrewSurname,
                            Nationality = crewPersonalHeaderDetaislResponse.NatId,
                            PCN = crewPersonalHeaderDetaislResponse.CrewPcn,
                            Rank = crewPersonalHeaderDetaislResponse.PersonalRankShortCode
                        });
                        #endregion Quick User Preference
                    }

                    if (CrewPersonalHeaderDetails != null)
                    {
                        // Broadcasts the new header entity on this context so that other views in
                        // the same screen can update from it without fetching it again.
                        Messenger.Default.Send<EntityChangedMessage<CrewPersonalHeaderDetaislResponse>>(new EntityChangedMessage<CrewPersonalHeaderDetaislResponse>(CrewPersonalHeaderDetails.Entity, ChangeTypes.RefreshSuccessful, NavigationContext.ID));
                    }
                }
            }
        }
    }
}
