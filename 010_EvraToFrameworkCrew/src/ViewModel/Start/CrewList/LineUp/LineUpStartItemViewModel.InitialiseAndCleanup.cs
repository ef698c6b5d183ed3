/*
 * Builds and tears down the line-up detail view model's state. Initialise creates the grid
 * provider, the port and agent lookups, the crew record collection with its change and selection
 * hooks, and rank category tallies that start at zero. It then loads a default category before
 * fetching the current user, the line-up notification template and the module list at the same
 * time. SetVesselIdAsync and SetLineupIdAsync store identifiers, raise change notifications and
 * load vessel settings or line-up details. GetMenuItems caches form template types and rebuilds
 * one report menu item per type, each bound to CreateReport. Cleanup releases child view models,
 * detaches event and messenger handlers, nulls commands and finally calls the base cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region Public Methods

        public async override void Initialise()
        {
            // The provider is given OnGridViewDataCaptured as its callback, which applies the
            // saved column order once the grid control is captured.
            CrewLineupGridView = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);
            ColumnsVisibility = new CrewLineupGridColumnsVisibility();
            AdditionalColumns = new List<CrewLineUpAdditionalColumns>();
            // Reads the Permission flag of a Crew module security key. That flag decides whether
            // crew attachments may be deleted in this view.
            IsAllowDeleteCrewAttachment = VMService.ModuleService.GetSecurityKey("Crew", "80A6A2B2-2F8C-4ECE-9814-D9B737907AD1").Permission;
            // Starts in onsigner mode. CanCreateReport and RaisePropertyChange both require this
            // flag before reports can be created.
            IsCrewOnsigner = true;
            // SelectedPortChanged is passed as the selection callback, so port choices flow back
            // into this view model.
            VesselPort = new PortLookupControlViewModel(this.NavigationContext, null, null, SelectedPortChanged);

            CompanyLookupParameters companyLookupParameter = new CompanyLookupParameters();
            companyLookupParameter.CompanyTypes = new List<CompanyTypeEnum>
            {
                CompanyTypeEnum.SupplierOrTradingHouse//2
            };
            companyLookupParameter.ShowCurrency = true;

            // The agent lookup uses the parameters above, so only the listed company type is
            // offered, with currency shown. Agent selections return through SelectedAgentChanged.
            VesselAgent = new CompanyLookupControlViewModel(this.NavigationContext, companyLookupParameter, SelectedAgentChanged, false);
            CrewLineupDetails = new LineupDetailViewModel(this.NavigationContext);
            PositionView = new PositionListDialogViewModel();
            // The record collection drives selection-dependent state. Its CollectionChanged
            // handler is detached again in Cleanup before the collection is cleared.
            LineupCrewRecords = new SpecialisedObservableCollection<LineupCrewDetailViewModel>(this.NavigationContext);
            LineupCrewRecords.CollectionChanged += LineupCrewRecords_CollectionChanged;
            // Selection changes in the grid call OnIsCrewSelectedChanged rather than relying on a
            // property notification.
            LineupCrewRecords.OnSelectedItemsChanged = OnIsCrewSelectedChanged;
            DetailsView = new LineUpDetailsViewModel(this.NavigationContext, false, RefreshSelectedItem);
            OnsignerRankCategory = new List<Lookup>();
            OffsignerRankCategory = new List<Lookup>();
            // Each tally list begins with a Total entry, and every count is held as a string in
            // LongDescription starting at "0". With N rank category values, each list ends up with
            // N + 1 entries, with Total at index 0.
            OnsignerRankCategory.Add(new Lookup()
            {
                Identifier = "Total",
                Description = "Total",
                LongDescription = "0"
            });
            OffsignerRankCategory.Add(new Lookup()
            {
                Identifier = "Total",
                Description = "Total",
                LongDescription = "0"
            });
            // Adds one entry per RankCategoryType value in the order Enum.GetValues returns them.
            // Both lists receive the same identifiers at the same positions, so onsigner and
            // offsigner counts line up index by index.
            foreach (RankCategoryType RankCategory in Enum.GetValues(typeof(RankCategoryType)))
            {
                OnsignerRankCategory.Add(new Lookup()
                {
                    Identifier = RankCategory.GetKeyValue(),
                    Description = RankCategory.GetDescription(),
                    LongDescription = "0"
                });
                OffsignerRankCategory.Add(new Lookup()
                {
                    Identifier = RankCategory.GetKeyValue(),
                    Description = RankCategory.GetDescription(),
                    LongDescription = "0"
                });
            }
            // Sets the backing field directly, so assigning the initial All crew type raises no
            // property change notification.
            _lineUpCrewType = CrewType.All;
            BindAddColumnsDropdown();

            // One token is taken here and shared by every fetch below, so they are all governed by
            // the same cancellation.
            CancellationToken token = GetCurrentCancellationToken();
            // The default category is awaited on its own first. The three fetches after it start
            // only once it completes and then run concurrently; GetCurrentUser takes no token.
            await FetchDefaultCategoryAsync(token);
            await Task.WhenAll(GetCurrentUser(), GetSeafarerNotificationtemplate(token), GetModulesListAsync(token));
        }


        /// <summary>
        /// Replaces the stored preference on every reorder with a fresh map from column unique name
        /// to display index. For example, {"Name": 0, "Rank": 1} is written through AddOrUpdate.
        /// </summary>
        private void OnColumnOrderChanged(Dictionary<string, int> columnsPositionIndex)
        {
            LineupGridViewColumnOrderUserPreference gridViewColumnPreferance = new LineupGridViewColumnOrderUserPreference();
            gridViewColumnPreferance.DisplayIndexByUniqueName = columnsPositionIndex;
            UserPreferenceFactory.LineupGridViewColumnOrder.AddOrUpdate(gridViewColumnPreferance);
        }

        private void OnGridViewDataCaptured()
        {
            // Wires grid column reorders to OnColumnOrderChanged, so later drags are saved as the
            // user preference.
            CrewLineupGridView.AsGridView().AddHandlerForColumnOrderChange(OnColumnOrderChanged);

            // Only the first stored column order preference is used. When none exists, the grid
            // keeps its default column order.
            LineupGridViewColumnOrderUserPreference columnsOrderPreferences = UserPreferenceFactory.LineupGridViewColumnOrder.GetObjectList().FirstOrDefault();

            if (CrewLineupGridView != null && CrewLineupGridView.Instance != null && columnsOrderPreferences != null)
            {
                CrewLineupGridView.AsGridView().ReOrderGridColumns(columnsOrderPreferences.DisplayIndexByUniqueName);
            }
        }

        private async Task GetSeafarerNotificationtemplate(CancellationToken token)
        {
            // The template is fetched only while the field is still null. A cancelled request is
            // swallowed and leaves it null, so the next call retries.
            if (_seafarerNotificationtemplate == null)
            {
                try
                {
                    this._seafarerNotificationtemplate = await this.VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.Lineup.ToString(), token);
                }
                catch (OperationCanceledException) { }
            }
        }

        private void UpdateCanShowLastSyncDate()
        {
            // Collects one travel provider per record that has a service id, a crew id and at
            // least one of the onboard or reliever travel ids. The onboard provider wins, then the
            // reliever provider, and 0 is used when both are null.
            List<int> travelProviders = new List<int>();
            if (LineupCrewRecords != null && LineupCrewRecords.Any())
            {
                travelProviders.AddRange(LineupCrewRecords.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId) && !string.IsNullOrWhiteSpace(x.CrewId) && (!string.IsNullOrWhiteSpace(x.OnboardTravelId) || !string.IsNullOrWhiteSpace(x.RelieverTravelId))).Select(x => x.OnboardTravelProvider ?? x.RelieverTravelProvider ?? 0).ToList());
            }

            // True when the Fly2c vessel setting is enabled, or when any collected provider equals
            // 30. For example, with the setting disabled and one qualifying record whose
            // OnboardTravelProvider is null and RelieverTravelProvider is 30, the list holds 30
            // and the flag becomes true.
            CanShowLastSyncDate = (_fly2cVesselSetting != null && _fly2cVesselSetting.IsFly2cEnable == true)
                || (travelProviders != null && travelProviders.Any(x => x == 30));
        }

        private async Task GetVesselSentinelValue(string vesselId, CancellationToken token)
        {
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy count is
            // restored on success, cancellation or any other exception.
            AddIsBusy();

            VesselSentinelValue vesselSentinelValue = null;
            try
            {
                // A blank vessel id skips the service call and falls through to the empty view
                // model below.
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    vesselSentinelValue = await this.VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A view model is assigned on every path that reaches here. It is filled from the
            // result, or left empty when the id was blank, the request was cancelled or the
            // service returned null.
            if (vesselSentinelValue != null)
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(vesselSentinelValue, this.NavigationContext);
            }
            else
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(this.NavigationContext);
            }
        }

        public async Task GetMenuItems(CancellationToken token)
        {
            // Form template types are loaded once and cached in the field. After a cancelled load
            // the field stays null, and no menu is built until a later call succeeds.
            if (_formTemplateTypes == null)
            {
                AddIsBusy();
                try
                {
                    _formTemplateTypes = await this.VMService.DataService.SSCrewingAPI.GetFormTemplateTypeLookup(true, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (_formTemplateTypes != null)
            {
                if (_parentMenuItem != null)
                {
                    // Previous menu items are cleaned up before the lists are replaced, so each
                    // rebuild releases the commands of the earlier menu.
                    _parentMenuItem.ForEach(obj => obj.Cleanup());
                }

                if (_addReportsCommandsList != null)
                {
                    _addReportsCommandsList.Clear();
                }

                _addReportsCommandsList = new List<Action>();
                _parentMenuItem = new List<MenuItem>();
                foreach (var item in _formTemplateTypes)
                {
                    // Each lambda captures its own loop item, so every menu command creates a
                    // report for its own template type. The actions are also kept in
                    // _addReportsCommandsList.
                    Action action = () => { CreateReport(item); };
                    _addReportsCommandsList.Add(action);

                    Func<bool> canExecute = () => { return CanCreateReport(item); };

                    MenuItem menuItem = new MenuItem()
                    {
                        Command = new RelayCommand(action),
                        ToolTip = item.Description,
                        Label = item.Description
                    };
                    _parentMenuItem.Add(menuItem);
                }
                // A single notification is raised once the whole menu list has been built, not
                // once per item.
                RaisePropertyChanged(() => ParentMenuItem);
            }
        }

        /// <summary>
        /// The template item does not affect the result. Creation is allowed only in onsigner mode
        /// with a crew record selected.
        /// </summary>
        private bool CanCreateReport(CrewFormTemplateTypeLookup item)
        {
            LineupCrewDetailViewModel selectedCrewLineup = GetSelectedLineupCrew();
            return IsCrewOnsigner && selectedCrewLineup != null;
        }

        /// <summary>
        /// Builds the document parameter from the line-up, the vessel, the template id and title,
        /// and the crew selections. Navigation to the dialog happens only while IsReportEnable is
        /// true.
        /// </summary>
        private void CreateReport(CrewFormTemplateTypeLookup item)
        {
            LineupGenerateDocumentParameter parameter = new LineupGenerateDocumentParameter();
            // Each selected grid record contributes its crew id, digital flag and service id (as
            // SetId). With no selection, LineUpCrewDetails is left unset.
            if (LineupCrewRecords.SelectedItems != null && LineupCrewRecords.SelectedItems.Any())
            {
                parameter.LineUpCrewDetails = LineupCrewRecords.SelectedItems.Select(obj => new FormTemplateCrewDetails { CrewId = obj.CrewId, IsDigitized = obj.IsCrewDigitalPresent, SetId = obj.CrewServiceId }).ToList();
            }
            parameter.CrewLineUpId = _lineupId;
            parameter.VesselId = _vesselId;

            if (item != null)
            {
                parameter.FttId = item.FttId;
                parameter.Title = item.Description;
            }
            if (CrewLineupDetails != null && CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any())
            {
                var lockedstatusId = CrewPlanningStatus.Locked.GetKeyValue(); // NOTE : Locked status constant id = 6
                // SetIds come from onsigners flagged IsCrewSelected in the line-up details, a
                // separate selection from the grid's SelectedItems.
                parameter.SetIds = CrewLineupDetails.OnsignerList.Where(x => x.IsCrewSelected).Select(x => x.CrewServiceId).ToList();
            }
            // IsReportEnable is computed by RaisePropertyChange using the same
            // onsigner-and-selected rule as CanCreateReport. If it was not refreshed after a
            // selection change, the dialog does not open.
            if (IsReportEnable)
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddCrewLinupLogDialog(base.NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Recomputes IsReportEnable from the onsigner flag and the current crew selection.
        /// </summary>
        private void RaisePropertyChange()
        {
            LineupCrewDetailViewModel selectedCrewLineup = GetSelectedLineupCrew();
            IsReportEnable = IsCrewOnsigner && selectedCrewLineup != null;
        }

        public async Task SetVesselIdAsync(string vesselId)
        {
            // The field is set before the notification and the fetches, so both vessel loads see
            // the new id. They share one token and run concurrently.
            _vesselId = vesselId;
            RaisePropertyChanged(() => VesselId);
            CancellationToken token = GetCurrentCancellationToken();
            await Task.WhenAll(
                FetchFly2cVesselSettingAsync(token),
                GetVesselConfigDetailsAsync(token));
        }
        public async Task SetLineupIdAsync(string lineupId)
        {
            _lineupId = lineupId;
            RaisePropertyChanged(() => LineupId);
            // A null line-up id only stores the value and notifies. Otherwise counts are
            // refreshed, the detail is loaded, and the Fly2c sync date is updated, in that order.
            if (lineupId != null)
            {
                RefreshOnsignerOffSignerCount();
                await GetLineupDetail(LineupId);
                await UpdateFly2CSyncDateAsync(GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Releases children in a fixed sequence. Each reference is cleaned up only when present
        /// and then nulled, so a second call finds nothing left to release.
        /// </summary>
        public override void Cleanup()
        {
            if (TORVALIXSummaryView != null)
            {
                TORVALIXSummaryView.Cleanup();
                TORVALIXSummaryView = null;
            }

            if (_lineUpContextMenu != null)
            {
                _lineUpContextMenu.ForEach(x => x.Cleanup());
                _lineUpContextMenu.Clear();
                _lineUpContextMenu = null;
            }

            if (_vesselAgent != null)
            {
                _vesselAgent.Cleanup();
                _vesselAgent = null;
            }

            if (_vesselPort != null)
            {
                _vesselPort.Cleanup();
                _vesselPort = null;
            }

            if (_lineupCrewRecords != null)
            {
                // The handler is detached before Clear, so any change event raised while clearing
                // cannot call back into this view model.
                _lineupCrewRecords.CollectionChanged -= LineupCrewRecords_CollectionChanged;
                _lineupCrewRecords.Clear();
                _lineupCrewRecords = null;
            }

            if (_functionItems != null)
            {
                _functionItems.Cleanup();
                _functionItems = null;
            }

            if (_lineupActions != null)
            {
                _lineupActions.Cleanup();
                _lineupActions = null;
            }

            if (_crewGridAction != null)
            {
                _crewGridAction.Cleanup();
                _crewGridAction = null;
            }

            if (_manageActions != null)
            {
                _manageActions.Cleanup();
                _manageActions = null;
            }

            if (_crewActions != null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }

            if (_crewListActions != null)
            {
                _crewListActions.Cleanup();
                _crewListActions = null;
            }

            if (_crewLineupDetails != null)
            {
                // PropertyChanged is detached before the details object is cleaned up, so its
                // teardown raises no callbacks here.
                _crewLineupDetails.PropertyChanged -= CrewLineupDetails_PropertyChanged;
                _crewLineupDetails.Cleanup();
                _crewLineupDetails = null;
            }

            if (_positionView != null)
            {
                _positionView.Cleanup();
                _positionView = null;
            }

            if (_onsignerRankCategory != null)
            {
                _onsignerRankCategory.Clear();
                _onsignerRankCategory = null;
            }
            if (_offsignerRankCategory != null)
            {
                _offsignerRankCategory.Clear();
                _offsignerRankCategory = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_selectedPort != null)
            {
                _selectedPort.Cleanup();
                _selectedPort = null;
            }

            if (_workingList != null)
            {
                _workingList.Cleanup();
                _workingList = null;
            }
            if (_selectedAgent != null)
            {
                _selectedAgent.Cleanup();
                _selectedAgent = null;
            }

            if (_currentParameter != null)
            {
                _currentParameter.Cleanup();
                _currentParameter = null;
            }

            if (_companyContactDetail != null)
            {
                _companyContactDetail.Clear();
                _companyContactDetail.Cleanup();
                _companyContactDetail = null;
            }

            if (_seafarerNotificationtemplate != null)
            {
                _seafarerNotificationtemplate.Clear();
                _seafarerNotificationtemplate = null;
            }

            if (_crewFlightBookingDetails != null)
            {
                _crewFlightBookingDetails.Clear();
                _crewFlightBookingDetails = null;
            }
            if (_addReportsCommandsList != null)
            {
                _addReportsCommandsList.Clear();
                _addReportsCommandsList = null;
            }
            // Goes through the ParentMenuItem property rather than the field used by GetMenuItems.
            if (ParentMenuItem != null)
            {
                ParentMenuItem.Clear();
                ParentMenuItem = null;
            }

            if (VesselSentinelValue != null)
            {
                VesselSentinelValue.Cleanup();
                VesselSentinelValue = null;
            }

            if (_formTemplateTypes != null)
            {
                _formTemplateTypes.Clear();
                _formTemplateTypes = null;
            }
            if (_airportDetailsList != null)
            {
                _airportDetailsList.Clear();
                _airportDetailsList = null;
            }
            if (_crewContactDetails != null)
            {
                _crewContactDetails.Clear();
                _crewContactDetails = null;
            }

            if (_crewRankDetails != null)
            {
                _crewRankDetails.Clear();
                _crewRankDetails = null;
            }

            if (_columnsVisibility != null)
            {
                _columnsVisibility.Cleanup();
                _columnsVisibility = null;
            }

            if (_additionalColumns != null)
            {
                _additionalColumns.Clear();
                _additionalColumns = null;
            }
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Clear();
                _additionalColumnsWrapper = null;
            }
            if (_crewLineupGridView != null)
            {
                _crewLineupGridView.Cleanup();
                _crewLineupGridView = null;
            }

            // Commands and cached references are dropped so that the closures they hold over this
            // instance are released with it.
            _selectedAirportDetails = null;
            _openCteleportSiteCommand = null;
            _companyDetail = null;
            _addCrewCommand = null;
            _agentDetailCommand = null;
            _crewTypeChangedCommand = null;
            _showPositionListCommand = null;
            _showAttachmentCommand = null;
            _createLineupCommand = null;
            _processLineupCommand = null;
            _removeCrewCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            _navigateToBioDataCommand = null;
            _cancelLineupCommand = null;
            _createCvCommand = null;
            _addToStandardWorkingListCommand = null;
            _addContactCommand = null;
            _scheduleContactCommand = null;
            _showPortageContractCommand = null;
            _addEditTravelDetailsCommand = null;
            _editCrewTravelDetailsCommand = null;
            _deleteCrewTravelDetailsCommand = null;
            _editLineupCommand = null;
            _editCrewLineUpCommand = null;
            _addAgentEmergencyContactCommand = null;
            _exportLineupReportCommand = null;
            _showItenaryCommentsCommand = null;
            _showLineupCommentsCommand = null;
            _copyDetailToClipboardCommand = null;
            _copyContactInfoToClipboardCommand = null;
            _addTORVALIXCommand = null;
            _bookTicketsCommand = null;
            _cancelBookTicketCommand = null;
            _addNotificationCommand = null;
            _addToCentralisedRequestCommand = null;
            _navigateToLinketalteFenCommand = null;
            _addCrewLineUpMemoCommand = null;
            _navigateToRelieverContractCommand = null;
            _activeLineUpCommand = null;
            _historicalLineUpCommand = null;
            _crewInfoCommand = null;
            _copyAgentDetailsCommand = null;
            _showTravelLogsCommand = null;
            _addTravelRequestCommand = null;
            _travelNotificationCommand = null;
            _additionalColumnCheckUnchecked = null;
            _vesselConfig = null;

            // Each Unregister must match the message type, handler and, where used, the string
            // token of its registration. Otherwise the default messenger keeps delivering messages
            // to this instance.
            Messenger.Default.Unregister<EntityChangedMessage<CrewAgentDetailMain>>(this, RefreshContactDetails);
            Messenger.Default.Unregister<EntityChangedMessage<CrewTravelDetailMainViewModel>>(this, RefreshLineupDetails);
            Messenger.Default.Unregister<EntityChangedMessage<CrewLineupDetail>>(this, PortDetailCreated);
            Messenger.Default.Unregister<EntityChangedMessage<CloudDocumentSearchResponseViewModel>>(this, AttachmentDetails);
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
            Messenger.Default.Unregister<string>(this, "Fly2cVesselSettingUpdated", OnFly2cVesselSettingUpdated);
            Messenger.Default.Unregister<string>(this, "Fly2cTriIdsGenerated", OnFly2cTriIdsGenerated);
            // While the handler stays attached, the located notification service's event holds a
            // reference to this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if (_moduleList != null)
            {
                _moduleList.Clear();
                _moduleList = null;
            }
            if (_raiseCommandChange != null)
            {
                _raiseCommandChange = null;
            }

            // Clears the shared currency lookup cache, so the next currency lookup reloads its
            // data.
            CurrencyLookupCacheHelper.InvalidateCache();

            // The base cleanup runs last, after this class has released its own resources and
            // handlers.
            base.Cleanup();
        }

        #endregion
    }
}
