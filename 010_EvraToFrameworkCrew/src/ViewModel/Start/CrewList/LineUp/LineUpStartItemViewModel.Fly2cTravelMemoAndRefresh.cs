/*
 * Holds the lineup detail view model's refresh and support logic: it loads the selected lineup and
 * the data around it (Fly2c vessel setting, vessel planning config, last Fly2c sync date, modules,
 * contacts, ranks) and runs the travel, memo, info and log actions. Refresh is the main path: it
 * cancels the running work, copies ids from the selected item into shared fields, loads the
 * lineup, then runs several loaders in parallel under one fresh token, and finally rebuilds the
 * context menu and lineup actions. The loaders read the shared fields _vesselId and _lineupId, so
 * those fields must be set before the loaders run. The async loaders here bracket their call with
 * AddIsBusy and RemoveIsBusy in a finally block and swallow OperationCanceledException, so a
 * cancelled load leaves its field as it was before the call.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Model.Enums;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using System.Reflection;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using System.Diagnostics;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.View.Start.CrewList.LineUp;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Model.Port;
using Telerik.Windows.Controls.DragDrop;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.DragDrop;
using Telerik.Windows.DragDrop.Behaviors;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Contracts.Custom.Fly2c;
using MemoDetail = EvraTo.Contracts.Custom.Crew.MemoDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{

    /// <summary>
    /// LineUp Start Page ViewModel
    /// </summary>
    public partial class LineUpStartItemViewModel : DetailViewModel
    {

        /// <summary>
        /// Set the lineupid and vesselid from the selected item
        /// </summary>
        public void SetRefreshParameterInternally(CrewLineupLightViewModel selectedItem)
        {
            // Sets the same fields Refresh sets for a populated entity, but loads no data. A null
            // item or a null entity sets every id and name to null.
            _currentParameter = selectedItem;
            _lineupId = selectedItem?.Entity?.LineupId;
            _vesselId = selectedItem?.Entity?.VesselId;
            _lineupName = selectedItem?.Entity?.LineupName;
            _vesselName = selectedItem?.Entity?.VesselName;
            _refreshParameter = selectedItem;
            // Uses the _moduleList that is already loaded. Nothing is fetched here, so access
            // stays false until GetModulesListAsync has run.
            SetModuleAccess();
        }

        #region "Crew Lineup Details"

        /// <summary>
        /// Process Is crew Attachment popup open/close
        /// </summary>
        private void OnIsCrewLineupAttachmentPopupOpenChanged(LineupCrewDetailViewModel selectedItem, bool value)
        {
            // Avoid the drag to occur when popup is open
            if (CrewLineupDetails != null && CrewLineupDetails.OnsignerList != null)
            {
                // When value is true, CanDragRow is false on every onsigner row, and reopening
                // drag needs a second call with false.
                CrewLineupDetails.OnsignerList.ForEach(x => x.CanDragRow = !value);
            }
            // The offsigner list is checked on its own, so a missing onsigner list does not stop
            // the offsigner rows from being updated.
            if (CrewLineupDetails != null && CrewLineupDetails.OffsignerList != null)
            {
                CrewLineupDetails.OffsignerList.ForEach(x => x.CanDragRow = !value);
            }
        }

        /// <summary>
        /// Refresh TORVALIX summary view depending on the crew list
        /// </summary>
        private void RefreshTORVALIXSummaryView()
        {
            // The summary is created lazily. When it is hidden, it is cleaned up and dropped, so
            // the next visible refresh builds a new instance.
            if (TORVALIXSummaryView == null)
            {
                TORVALIXSummaryView = new TORVALIXSummaryViewModel(this.NavigationContext, null);
            }

            if (IsTORVALIXSummaryVisible)
            {
                // Collects distinct non-blank JsaJobDetailId values from the onsigners, or null
                // (not an empty list) when there are none. For example, ids "A", "A", "" and " "
                // give ["A"].
                List<string> jsaList = CrewLineupDetails?.OnsignerList?.Any(x => !string.IsNullOrWhiteSpace(x.JsaJobDetailId)) == true ?
                            CrewLineupDetails.OnsignerList.Where(x => !string.IsNullOrWhiteSpace(x.JsaJobDetailId)).Select(x => x.JsaJobDetailId).Distinct().ToList() :
                            null;
                TORVALIXSummaryView.VesselName = this.VesselName;
                TORVALIXSummaryView.RefreshAsync(jobDetailsIds: jsaList, isRefreshAfterSubmitForApproval: false);
            }
            else
            {
                TORVALIXSummaryView.Cleanup();
                TORVALIXSummaryView = null;
            }

        }

        /// <summary>
        /// Fetch the default notification category
        /// </summary>
        private async Task FetchDefaultCategoryAsync(CancellationToken token)
        {
            // Loaded once per instance. A cancelled call leaves the field null, so the next call
            // tries again.
            if (_notificationCategory == null)
            {
                this.AddIsBusy();
                try
                {
                    _notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

        }

        /// <summary>
        /// On Fly2c vessel setting updated
        /// </summary>
        /// <param name="vesselId"></param>
        private void OnFly2cVesselSettingUpdated(string vesselId)
        {
            // Updates for other vessels are ignored. The reload is started without being awaited
            // and uses the current cancellation token.
            if (vesselId == VesselId)
            {
                _ = FetchFly2cVesselSettingAsync(GetCurrentCancellationToken());
            }
        }

        private void OnFly2cTriIdsGenerated(string vesselId)
        {
            // The lineup details are refreshed only when the generated ids belong to the vessel
            // currently loaded in _vesselId.
            if (vesselId == _vesselId)
            {
                this.UpdateOnlySelectedCrewLineupDetails();
            }
        }

        /// <summary>
        /// Fetch Fly2c vessel setting
        /// </summary>
        private async Task FetchFly2cVesselSettingAsync(CancellationToken token)
        {
            // Cleared first, so when there is no vessel or the call is cancelled, the ticket flags
            // raised below see no setting instead of the previous vessel's setting.
            _fly2cVesselSetting = null;
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                this.AddIsBusy();
                try
                {
                    var fly2cRequest = new Fly2cRequest()
                    {
                        VesselId = _vesselId
                    };
                    _fly2cVesselSetting = await VMService.DataService.CrewingWestDataserviceAPI.GetFly2cVesselSetting(fly2cRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            // Raised whatever the fetch outcome, so the ticket buttons are re-evaluated against
            // the new or cleared setting.
            this.RaisePropertyChanged(() => CanShowBookTickets);
            this.RaisePropertyChanged(() => CanShowCancelBookTickets);
            this.RaisePropertyChanged(() => CanShowBookTicketsGroup);

            // The grid action backing field is reset before the change notification and before
            // CrewGridAction.Items is read below, so the menu is taken from CrewGridAction as it
            // stands after the new setting.
            _crewGridAction = null;
            this.RaisePropertyChanged(() => CrewGridAction);

            // The context menu lists the grid actions first and the details menu after them, and a
            // new list is assigned instead of changing the old one.
            List<MenuItem> tempList = new List<MenuItem>();
            tempList.AddRange(CrewGridAction.Items);
            tempList.AddRange(DetailsView.ShowDetailsMenu);
            LineUpContextMenu = tempList;

            UpdateCanShowLastSyncDate();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Get vessel config details
        /// </summary>
        /// <param name="token"></param>
        private async Task GetVesselConfigDetailsAsync(CancellationToken token)
        {
            // Without a vessel, _vesselConfig keeps its previous value. This differs from the
            // Fly2c setting, which is cleared.
            if (string.IsNullOrWhiteSpace(_vesselId))
            {
                return;

            }
            this.AddIsBusy();
            try
            {
                _vesselConfig = await VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningConfiguration(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reads a single global setting and stores it as the last Fly2c sync date.
        /// </summary>
        private async Task UpdateFly2CSyncDateAsync(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            this.AddIsBusy();
            try
            {
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string>()
                            {
                                "GBL_Crew_Fly2C_Last_Sync_Date"
                            }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            // If the call is cancelled, settings stays null and the null-conditional chain makes
            // Fly2CLastSyncDate null.
            Fly2CLastSyncDate = settings?.TryGetValueCustom("GBL_Crew_Fly2C_Last_Sync_Date").ToDateTime();

        }

        /// <summary>
        /// Open cteleport site
        /// </summary>
        /// <param name="selectedItem"></param>
        private void OpenCteleportSite(LineupCrewDetailViewModel selectedItem)
        {
            // The configured Fly2c post URL is passed to Process.Start only when the checks in
            // CanOpenCteleportSite pass.
            if (CanOpenCteleportSite(selectedItem))
            {
                Process.Start(VMService.ModuleService.GlobalSettings.CrewFly2cPostUrl);
            }
            return;
        }

        private bool CanOpenCteleportSite(LineupCrewDetailViewModel selectedItem)
        {
            // Needs a configured URL, Fly2c as the reliever or the onboard provider, and airport
            // codes. Onboard codes win whenever they are non-null, so OnboardAirportCodes "" with
            // RelieverAirportCodes "ABC" gives "" and the result is false.
            return VMService.ModuleService.GlobalSettings != null
                    && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.CrewFly2cPostUrl)
                    && (selectedItem.RelieverTravelProvider == (int)TravelProvider.Fly2c
                        || selectedItem.OnboardTravelProvider == (int)TravelProvider.Fly2c)
                    && !string.IsNullOrWhiteSpace(selectedItem.OnboardAirportCodes ?? selectedItem.RelieverAirportCodes);
        }

        /// <summary>
        /// Delete the selected row travel details
        /// </summary>
        private bool CanDeleteCrewTravelDetails()
        {
            // Deletion needs a selected row with a TravelId, and it is blocked when either side is
            // a Fly2c booking with status ImportedByCO. A null status counts as 0, so a Fly2c side
            // with no status does not block.
            var selectedItem = GetSelectedLineupCrew();
            return CrewLineupDetails != null
                && selectedItem != null
                && !string.IsNullOrWhiteSpace(selectedItem.TravelId)

                && !(selectedItem.OnboardTravelProvider != null
                        && (TravelProvider)selectedItem.OnboardTravelProvider.Value == TravelProvider.Fly2c
                        && selectedItem.OnboardTravelStatusId.GetValueOrDefault() == (int)TravelStatusType.ImportedByCO)

                && !(selectedItem.RelieverTravelProvider != null
                        && (TravelProvider)selectedItem.RelieverTravelProvider.Value == TravelProvider.Fly2c
                        && selectedItem.RelieverTravelStatusId.GetValueOrDefault() == (int)TravelStatusType.ImportedByCO);
        }

        private void DeleteCrewTravelDetails()
        {
            var selectedCrew = GetSelectedLineupCrew();
            // The row is captured before the confirm dialog, so the deletion targets the crew that
            // was selected at click time even if the selection changes while the dialog is open.
            if (CanDeleteCrewTravelDetails() && selectedCrew != null)
            {
                VMService.DialogService.Confirm("You are about to delete this record. Would you like to continue?", new Action<bool?>((isConfirmed) =>
                {
                    if (isConfirmed == true)
                    {
                        // The token is taken when the user confirms, not when the dialog opens.
                        var token = this.GetCurrentCancellationToken();
                        _ = DeleteCrewTravelDetailsAsync(selectedCrew.TravelId, token);
                    }
                }));
            }
        }

        /// <summary>
        /// Add a Travel request
        /// </summary>
        private bool CanAddCrewTravelRequest()
        {
            // Only an active lineup that has a lineup id can receive travel requests.
            return CrewLineupDetails != null
                && !string.IsNullOrWhiteSpace(CrewLineupDetails.LineupId)
                && CrewLineupDetails.LineupActive;
        }

        private void AddCrewTravelRequest()
        {
            // Branches on the crew type stored by Refresh. Any other crew type does nothing.
            switch (_lineUpCrewType)
            {
                case EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewType.Onsigner:
                    // Looks for a record whose SasId equals the integer key of the Onsigning
                    // status and that has no TravelId yet. A null record list counts as no match.
                    if (LineupCrewRecords?.Any(x => x.Entity.SasId == Convert.ToInt32(((CrewServiceActiveStatus[])Enum.GetValues(typeof(CrewServiceActiveStatus))).FirstOrDefault(y => y == CrewServiceActiveStatus.Onsigning).GetKeyValue())
                                                    && string.IsNullOrWhiteSpace(x.TravelId)) == true)
                    {
                        // RefreshCrews is passed as the callback, so the crew list reloads after
                        // the dialog adds a request.
                        VMService.ModuleNavigationService.Crew.NavigateToAddCrewTravelRequestDialogView(this.NavigationContext, CrewLineupDetails.LineupId, () => RefreshCrews());
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Travel request cannot be added as all crew(s) have been processed or have travel details.");
                    }


                    break;
                case EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewType.Offsigner:
                    // The same test as the onsigner branch, but it matches the Offsigning status
                    // key.
                    if (LineupCrewRecords?.Any(x => x.Entity.SasId == Convert.ToInt32(((CrewServiceActiveStatus[])Enum.GetValues(typeof(CrewServiceActiveStatus))).FirstOrDefault(y => y == CrewServiceActiveStatus.Offsigning).GetKeyValue())
                                                    && string.IsNullOrWhiteSpace(x.TravelId)) == true)
                    {
                        VMService.ModuleNavigationService.Crew.NavigateToAddCrewTravelRequestDialogView(this.NavigationContext, CrewLineupDetails.LineupId, () => RefreshCrews());
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Travel request cannot be added as all crew(s) have been processed or have travel details.");
                    }
                    break;
            }
        }

        /// <summary>
        /// If the call is cancelled, result stays null, GetValueOrDefault gives false, and no
        /// change message is sent.
        /// </summary>
        private async Task DeleteCrewTravelDetailsAsync(string travelId, CancellationToken token)
        {
            bool? result = null;
            this.AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.DeleteTravelDetail(travelId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result.GetValueOrDefault())
            {
                // The deletion is announced with a new CrewTravelDetailMainViewModel and is tagged
                // with the navigation context ID, or an empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<CrewTravelDetailMainViewModel>(new CrewTravelDetailMainViewModel(), ChangeTypes.Deleted, this.NavigationContext != null ? this.NavigationContext.ID : String.Empty));
            }
        }
        #endregion

        #region "module details"
        private async Task GetModulesListAsync(CancellationToken token)
        {
            // Cached: the list is fetched only when it is null or empty, so an empty result is
            // requested again on the next refresh. GetModules does not take the token.
            if (_moduleList == null || !_moduleList.Any())
            {
                this.AddIsBusy();
                try
                {
                    _moduleList = await VMService.ModuleService.GetModules();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

        }

        /// <summary>
        /// Set access for the Voyage Reporting Module
        /// </summary>
        private void SetModuleAccess()
        {
            // True only when a module named exactly "VoyageReporting" is in the loaded list.
            _hasVoyageReportingAccess = _moduleList != null
                                        && this._moduleList.Any(module => module.ModuleName == "VoyageReporting");
        }
        #endregion

        #region "Add Crew Lineup Memo Details"
        private bool CanAddCrewLineupMemo()
        {
            return CrewLineupDetails != null && !string.IsNullOrWhiteSpace(CrewLineupDetails.LineupId);
        }
        private void AddCrewLineupMemo()
        {
            if (CanAddCrewLineupMemo())
            {
                // Existing memos are sent as contracts, or null when there are none. While the
                // navigation context is dirty, IsLocalSave lets the dialog work on them without
                // saving.
                List<MemoDetail> localSaveMemoDetails = null;
                if (CrewLineupDetails.LineupMemoDetails != null && CrewLineupDetails.LineupMemoDetails.Any())
                {
                    localSaveMemoDetails = CrewLineupDetails.LineupMemoDetails.Select(x => x.MapToContract()).ToList();
                }
                VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(this.NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.Crew.CrewMemoNavParam()
                {
                    FkMatchId = CrewLineupDetails.LineupId,
                    CrewMemoType = CrewMemoType.LineupMemo,
                    IsLocalSave = NavigationContext != null && NavigationContext.IsDirty,
                    SaveExecuted = SaveMemoExecuted,
                    LocalSaveMemoDetails = localSaveMemoDetails,
                    VesselId = CrewLineupDetails.VesselId
                });
            }

        }
        /// <summary>
        /// Callback from the memo dialog. A memo list payload replaces the lineup memos in place,
        /// and a null payload after success triggers a full Refresh with _refreshParameter. If
        /// _refreshParameter is null, that Refresh only rebuilds the menus.
        /// </summary>
        protected void SaveMemoExecuted(bool status, object result, object lineUpMemo)
        {
            if (status == true && CrewLineupDetails != null && lineUpMemo != null && lineUpMemo is List<MemoDetail>)
            {
                CrewLineupDetails.LineupMemoDetails = (lineUpMemo as List<MemoDetail>).Select(m => m.MapToModel()).ToList();
            }
            if (status == true && lineUpMemo == null)
            {
                this.Refresh(_refreshParameter);
            }
        }
        #region "Crew Info"

        private void ExecuteCrewInfo()
        {
            VMService.ModuleNavigationService.Crew.NavigateToCrewInfoLineupDialog(this.NavigationContext, CrewLineupDetails.LineupId);
        }
        /// <summary>
        /// Crew info can be opened only when there is no context or the context has no unsaved
        /// changes.
        /// </summary>
        private bool CanExecuteCrewInfo()
        {
            return this.NavigationContext == null || !this.NavigationContext.IsDirty;
        }

        #endregion
        #endregion

        #region "Get contact & rank details"

        /// <summary>
        /// Get contact details of the crew list given
        /// </summary>
        /// <param name="crewList"></param>
        /// <param name="token"></param>
        private async Task GetCrewContactDetailsAsync(List<string> crewList, CancellationToken token)
        {
            // A null or empty list skips the call and leaves _crewContactDetails unchanged. The
            // request is limited to active, primary email and mobile entries.
            if (crewList != null && crewList.Any())
            {
                this.AddIsBusy();
                //Request contains crew ids, Cct represents primary mobile & primary email
                var request = new CrewContactDetailsRequest()
                {
                    CrewIDs = crewList,
                    IsCcnPrimary = true,
                    IsCcnActive = true,
                    CctIDs = new List<string>() { CRWCommunicationTypes.Email.GetKeyValue(), CRWCommunicationTypes.Mobile.GetKeyValue() }
                };
                try
                {
                    _crewContactDetails = await VMService.DataService.CrewAPI.GetCrewContactDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Get rank details of the ranks given
        /// </summary>
        /// <param name="rankIdList"></param>
        /// <param name="token"></param>
        private async Task GetCrewRanksDetailsAsync(List<string> rankIdList, CancellationToken token)
        {
            // A null or empty list skips the call and leaves _crewRankDetails unchanged.
            if (rankIdList != null && rankIdList.Any())
            {
                this.AddIsBusy();
                //Request contains rank ids
                var request = new CrewRanksDetailsRequest()
                {
                    RankIDs = rankIdList

                };
                try
                {
                    _crewRankDetails = await VMService.DataService.CrewAPI.GetCrewRanks(request, token);

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        #endregion


        #region "Log Details"

        private void ShowTravelLogs()
        {
            VMService.ModuleNavigationService.Crew.NavigateToLineUpLogDialog(this.NavigationContext, this.LineupId);
        }

        /// <summary>
        /// The log dialog needs a lineup id.
        /// </summary>
        private bool CanShowTravelLogs()
        {
            return !string.IsNullOrWhiteSpace(this.LineupId);
        }

        #endregion

        #region "Refresh"

        /// <summary>
        /// Refresh the grids
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(object parameter)
        {
            // A null parameter skips all loading and only rebuilds the context menu and lineup
            // actions from the current state. Because the method is async void, the caller
            // continues at the first await.
            if (parameter != null)
            {
                this.SetURL(new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = nameof(LineUpStartView),
                        Param = parameter
                    }
                });
                //cancel the current execution
                this.ReleaseCurrentCancelationToken();

                // The crew type stored here decides which branch AddCrewTravelRequest takes.
                var selectedItem = parameter as CrewLineupLightViewModel;
                LineUpType = selectedItem.LineUpType;
                _lineUpCrewType = selectedItem.CrewType;

                IsCrewOnsigner = selectedItem.CrewType == EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewType.Onsigner;

                this.UpdateLineupList();
                this.ShowLineupComments();
                this.RefreshOnsignerOffSignerCount();
                this.IsAddEmergencyContactPopupOpen = false;
                _currentParameter = selectedItem;
                // Cleared, and restored only once an entity is present, so an empty selection
                // leaves a null refresh parameter for the memo callback.
                _refreshParameter = null;

                if (selectedItem?.Entity != null)
                {
                    // The lineup detail is awaited before the ids are assigned. The parallel
                    // loaders below therefore read the new vessel and lineup ids.
                    await this.GetLineupDetail(selectedItem.Entity.LineupId);
                    this.IsAddPortEnabled = VesselPort.SelectedItem != null;
                    this.IsAddAgentEnabled = IsAgentExist;
                    _lineupId = selectedItem.Entity.LineupId;
                    _vesselId = selectedItem.Entity.VesselId;
                    _lineupName = selectedItem.Entity.LineupName;
                    _vesselName = selectedItem.Entity.VesselName;
                    VesselStatusId = selectedItem.Entity.VesselStatus;
                    _refreshParameter = selectedItem;
                }
                else
                {
                    // An empty string, not null, so the Fly2c and vessel config loaders see a
                    // blank vessel and skip their requests.
                    _vesselId = string.Empty;
                    _vesselName = string.Empty;
                    this.CrewLineupDetails = new LineupDetailViewModel(this.NavigationContext);
                    this.LineupCrewRecords.Clear();
                    this.CrewLineupDetails.Entity.ArrivalDate = null;
                    this.CrewLineupDetails.Entity.DepartureDate = null;
                    this.CrewLineupDetails.Entity.LineupNotes = null;

                    this.SelectedPort = null;
                    this.VesselPort.Clear();
                    this.VesselAgent.Clear();

                    this.IsPortPlanningMapped = false;
                    this.MapUnmapPortPlanningButtonText = "Port Planning";
                }

                // A token taken after the release above, so it belongs to this refresh and is
                // shared by all the parallel loads.
                var token = this.GetCurrentCancellationToken();

                // Since the shown loaders catch their own cancellation, a cancelled loader still
                // completes normally here. FetchFly2cVesselSettingAsync also rebuilds
                // LineUpContextMenu, and that menu is replaced again below.
                await Task.WhenAll
                    (
                        GetCurrentUser(),
                        FetchFly2cVesselSettingAsync(token),
                        GetVesselConfigDetailsAsync(token),
                        UpdateFly2CSyncDateAsync(token),
                        GetModulesListAsync(token),
                        GetVesselSentinelValue(this.VesselId, token),
                        GetMenuItems(token)
                    );

                // Computed only after GetModulesListAsync has finished, so it reflects the freshly
                // loaded module list.
                SetModuleAccess();
                base.Refresh(parameter);
                RaiseCommandChanges();

            }

            // Runs for a null parameter as well. It builds a new list from the grid actions
            // followed by the details menu.
            LineUpContextMenu = new List<MenuItem>();
            LineUpContextMenu.AddRange(CrewGridAction.Items);
            LineUpContextMenu.AddRange(DetailsView.ShowDetailsMenu);

            if (LineupActions != null)
            {
                LineupActions = null;
            }

            // The lineup actions are recreated on every Refresh call, even when no parameter is
            // given.
            LineupActions = this.CreateLineupActions();

        }
        #endregion

    }
}
