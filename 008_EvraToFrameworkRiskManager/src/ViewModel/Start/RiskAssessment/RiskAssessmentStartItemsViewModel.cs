/*
 * Drives the side list of risk assessments for one selected vessel and the row of count tiles
 * above it. Refresh(object) stores the start parameter and builds a fresh side filter. GetItems
 * then reads that parameter, the side filter and the checked system areas to fetch a summary and a
 * page of assessments. The summary fills the tiles through SetUpSummaryData. Messenger messages
 * trigger activation, deactivation, review completion, count refreshes and reloads, and each of
 * these rereads the same _startParameter. OnSelectedItemChanged writes the selected assessment id
 * back into _startParameter.SelectedRAId, which GetItems and RefreshDetails use to choose or
 * refetch a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
    using EvraTo.DataServices.Shared.Enumerations.Vessel;

    public class RiskAssessmentStartItemsViewModel : SideListViewModel<VesselRiskAssessmentListViewModel>
    {
        #region Private
        /// <summary>
        /// Holds the vessel, preferred assessment type and selected assessment id. It is set only
        /// by Refresh(object) and read by every fetch, so a null value makes GetItems return an
        /// empty result and makes the count refresh do nothing.
        /// </summary>
        private RiskAssessmentStartParameter _startParameter;
        /// <summary>
        /// Holds the last summary fetched by GetItems or SideListFilterCounts. Both reset it to
        /// null before fetching, so a cancelled call leaves the tiles untouched.
        /// </summary>
        private VesselRiskAssessmentSummary _summary;
        /// <summary>
        /// Holds the identifiers of the checked system areas. It is filled only when some but not
        /// all areas are checked, and GetItems sends it only when it is non-empty.
        /// </summary>
        private List<string> _systemAreaIdList;

        private string _vesselId;
        /// <summary>
        /// Holds the tiles bound above the list. They are rebuilt from scratch on each summary
        /// update, so per-tile state does not survive a refresh.
        /// </summary>
        private SpecialisedObservableCollection<RiskAssessmentStatistics> _filterStatistics;

        public SpecialisedObservableCollection<RiskAssessmentStatistics> FilterStatistics
        {
            get { return _filterStatistics; }
            set { Set(() => FilterStatistics, ref _filterStatistics, value); }
        }

        private string _vesselName;

        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Holds the filter panel, which is recreated on every Refresh(object) with a vessel
        /// identifier. Its IsActive flag picks between the active tile set and the void tile set,
        /// and also picks the status sent in requests.
        /// </summary>
        public RiskAssessmentSideViewModel SideFilter
        {
            get { return _sideFilter; }
            set
            {
                Set(() => SideFilter, ref _sideFilter, value);
            }
        }

        private RiskAssessmentSideViewModel _sideFilter;

        public Boolean IsVesselClicked
        {
            get { return _isVesselClicked; }
            set
            {
                Set(() => IsVesselClicked, ref _isVesselClicked, value);
            }
        }

        private bool _isVesselClicked;

        RelayCommand<Object> _summarySelectedCommand;
        /// <summary>
        /// Lazily creates the command the first time it is read. Cleanup drops it, so a read after
        /// Cleanup builds a new command.
        /// </summary>
        public RelayCommand<Object> SummarySelectedCommand
        {
            get
            {
                if (_summarySelectedCommand == null)
                {
                    _summarySelectedCommand = new RelayCommand<object>(SummarySelected);
                }
                return _summarySelectedCommand;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Subscribes to six messenger notifications keyed by token strings, then seeds the four
        /// active tiles. Each subscription has a matching Unregister in Cleanup, which must run to
        /// release this instance from the default messenger.
        /// </summary>
        public RiskAssessmentStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Risk Assessment Detail")
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "NewRAAdded", RefreshAfterRAAdded);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<VesselRiskAssessmentList>>(this, OnEntityUpdated);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "SideListFilterCounts", RefreshSideListFilterCounts);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "ActivateRA", ActivateSelectedRA);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "DeActivateRA", DeActivateSelectedRA);

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "ReviewCompleteRA", ReviewCompleteSelectedRA);

            // The tiles must exist before SetActiveFilterDetails clears and fills them.
            if (FilterStatistics == null)
            {
                FilterStatistics = new SpecialisedObservableCollection<RiskAssessmentStatistics>();
            }
            SetActiveFilterDetails(NavigationContext);
        }

        /// <summary>
        /// Used when there is no navigation context. It uses the design context and fills sample
        /// data only when IsInDesignMode is true.
        /// </summary>
        public RiskAssessmentStartItemsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Risk Assessment Detail")
        {
            if (IsInDesignMode)
            {
                IsVesselClicked = true;
                SideFilter = new RiskAssessmentSideViewModel(NavigationContext, String.Empty, null, String.Empty);
                FilterStatistics = new SpecialisedObservableCollection<RiskAssessmentStatistics>();
                SetActiveFilterDetails(NavigationContext);

                // Passes a sample vessel with no Identifier, so Refresh(object) keeps the side
                // filter built above instead of replacing it.
                Refresh(new RiskAssessmentStartParameter()
                {
                    SelectedVessel = new UserMenuItem()
                    {
                        DisplayText = "SAMPLE VESSEL"
                    }

                });
            }
        }
        #endregion

        #region Action Methods
        /// <summary>
        /// Marks the assessment review complete on the server, then updates the counts and the row.
        /// A null response counts as failure. This covers a cancelled call, which leaves response
        /// null and shows the error alert.
        /// </summary>
        private async Task ReviewCompleteSelectedRATask(string selectedRA)
        {
            // Replaces the shared cancellation token slot, which is also used by activation,
            // deactivation and count refresh. RefreshDetails, by contrast, only reads the current
            // token.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.RACompleteReview(selectedRA, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if(response != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Review completed successfully");
                // Looks up the row by its vessel assessment id. If the assessment is not in the
                // loaded page, the alert still shows but the counts and row are not refreshed.
                VesselRiskAssessmentListViewModel vesselRiskAssessmentsalModeld = this.Items.Where(x => x.Entity.RiskAssessmentVesselId == selectedRA).FirstOrDefault();
                if (vesselRiskAssessmentsalModeld != null)
                {
                    RefreshSideListFilterCounts(string.Empty);
                    if (vesselRiskAssessmentsalModeld.Entity != null)
                    {
                        // The refresh is started and not awaited. The row is then refetched using
                        // _startParameter.SelectedRAId rather than selectedRA.
                        Task refreshTask = RefreshDetails(vesselRiskAssessmentsalModeld.Entity);
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Review failed to complete.");
            }
        }

        /// <summary>
        /// Messenger handlers return void, so the task is started and dropped. Exceptions other
        /// than cancellation are not observed here.
        /// </summary>
        private void ReviewCompleteSelectedRA(string selectedRA)
        {
            Task task = ReviewCompleteSelectedRATask(selectedRA);
        }

        /// <summary>
        /// Sets the assessment active on the server, asking the server to refetch after saving. On
        /// success the row leaves this list and the counts are reloaded.
        /// </summary>
        private async Task ActivateSelectedRATask(string selectedRA)
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            UpdateResponse<RiskAssessmentGeneralDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.UpdateRiskAssessmentStatus(new UpdateRiskAssessmentStatusRequest()
                {
                    RiskAssessmentVesselId = selectedRA,
                    ActiveStatus = true,
                    RefetchAfterSave = true
                }, token);
               
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Any non-null response counts as success. The response content is not inspected.
            if (response != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Selected risk assessment has been re-activated successfully.");
                
                VesselRiskAssessmentListViewModel vesselRiskAssessmentsalModeld = this.Items.Where(x => x.Entity.RiskAssessmentVesselId == selectedRA).FirstOrDefault();
                
                if (vesselRiskAssessmentsalModeld != null)
                {
                    // The row is removed locally rather than reloading the page. Selection then
                    // falls back to the first remaining row, or to null if the list is now empty.
                    Remove(vesselRiskAssessmentsalModeld);
                    SelectedItem = Items.FirstOrDefault();
                    RefreshSideListFilterCounts(string.Empty);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Selected risk assessment re-activation failed.");
            }
        }

        private void ActivateSelectedRA(string selectedRA)
        {
            Task task = ActivateSelectedRATask(selectedRA);
        }

        /// <summary>
        /// Mirrors ActivateSelectedRATask with ActiveStatus false. It follows the same sequence: a
        /// shared token, a busy counter, local removal of the row and a count refresh.
        /// </summary>
        private async Task DeActivateSelectedRATask(string selectedRA)
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            UpdateResponse<RiskAssessmentGeneralDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.UpdateRiskAssessmentStatus(new UpdateRiskAssessmentStatusRequest() 
                { 
                    RiskAssessmentVesselId = selectedRA, 
                    ActiveStatus = false,
                    RefetchAfterSave = true
                }, token);
                
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Review completed successfully");
                VesselRiskAssessmentListViewModel vesselRiskAssessmentsalModeld = this.Items.Where(x => x.Entity.RiskAssessmentVesselId == selectedRA).FirstOrDefault();
                if (vesselRiskAssessmentsalModeld != null)
                {
                    Remove(vesselRiskAssessmentsalModeld);
                    SelectedItem = Items.FirstOrDefault();
                    RefreshSideListFilterCounts(string.Empty);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Review failed to complete.");
            }
        }

        private void DeActivateSelectedRA(string selectedRA)
        {
            Task task = DeActivateSelectedRATask(selectedRA);
        }

        /// <summary>
        /// The message payload is ignored. Any string sent under the count token triggers a full
        /// summary refetch.
        /// </summary>
        private void RefreshSideListFilterCounts(string refreshCounts)
        {
            Task task = SideListFilterCounts();
        }

        /// <summary>
        /// Refetches only the summary, not the list, and redraws the tiles. Nothing happens when no
        /// start parameter has been set yet.
        /// </summary>
        private async Task SideListFilterCounts()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            RiskAssessmentRequest requestParam = new RiskAssessmentRequest();
            // The summary is cleared first, so a cancelled fetch skips SetUpSummaryData and the
            // tiles keep their current counts.
            _summary = null;
            if (_startParameter != null)
            {
                requestParam.Item = _startParameter.SelectedVessel;
                // The window runs from the first day of the current year to the current moment.
                // GetItems builds the same window for both of its requests.
                requestParam.StartDate = new DateTime(DateTime.Now.Year, 01, 01);
                requestParam.EndDate = DateTime.Now;
                // Without a side filter the active status is assumed. This matches
                // SetUpSummaryData, which also shows the active tiles when there is no side
                // filter.
                if (SideFilter != null)
                {
                    requestParam.ActiveStatus = SideFilter.IsActive;
                }
                else
                {
                    requestParam.ActiveStatus = true;
                }

                AddIsBusy();
                try
                {
                    _summary = await VMService.DataService.VesselServiceCoreAPI.GetVesselRiskAssessmentSummary(requestParam, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (_summary != null)
                {
                    SetUpSummaryData();
                }
            }

        }

        /// <summary>
        /// Reacts to any changed VesselRiskAssessmentList, but only after an assessment has been
        /// selected. RefreshDetails refetches that selected assessment, not the entity carried by
        /// the message.
        /// </summary>
        private void OnEntityUpdated(EntityChangedMessage<VesselRiskAssessmentList> obj)
        {
            if (obj != null && obj.Entity != null && _startParameter != null && !string.IsNullOrWhiteSpace(_startParameter.SelectedRAId))
            {
                Task refreshTask = RefreshDetails(obj.Entity);
            }
        }

        /// <summary>
        /// Reloads one row from the server and swaps it into the list in place. The message entity
        /// only decides whether a matching row exists; the fetch itself uses
        /// _startParameter.SelectedRAId.
        /// </summary>
        private async Task RefreshDetails(VesselRiskAssessmentList entity)
        {
            // Rows without an entity compare as an empty string, so they never match an entity
            // that has an id.
            VesselRiskAssessmentListViewModel wrapper = this.Where(x => Object.Equals((x.Entity == null ? "" : x.Entity.RiskAssessmentVesselId), entity.RiskAssessmentVesselId)).FirstOrDefault();
            if (wrapper != null)
            {
                // Reuses the current token instead of replacing it. A later action that replaces
                // the token ends this fetch through the cancellation catch.
                var token = this.GetCurrentCancellationToken();
                VesselRiskAssessmentList updateValue = null;
                this.AddIsBusy();
                try
                {
                    updateValue = await this.VMService.DataService.VesselServiceCoreAPI.GetRiskAssessment(_startParameter.SelectedRAId, token);
                }
                catch (OperationCanceledException)
                {
                    //new operation is started; ignore the other one
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (updateValue != null)
                {
                    // A new wrapper is built so the list sees a replaced item. The selected vessel
                    // is copied onto it, as GetItems does for each row.
                    VesselRiskAssessmentListViewModel updatedWrapper = new VesselRiskAssessmentListViewModel(updateValue, NavigationContext);
                    updatedWrapper.SelectedVessel = _startParameter.SelectedVessel;

                    VesselRiskAssessmentListViewModel currentItem = this.Where(x => x.RiskAssessmentVesselId == updateValue.RiskAssessmentVesselId).FirstOrDefault();
                    if (currentItem != null)
                    {
                        currentItem.Entity = updateValue;
                        // Swaps the old row at its index and selects the new one.
                        // OnSelectedItemChanged then stores that id back into the start parameter.
                        this[this.IndexOf(currentItem)] = updatedWrapper;
                        this.SelectedItem = updatedWrapper;
                    }
                }
            }
        }

        /// <summary>
        /// Receives the tile's type boxed as an object and casts it to RiskAssessment. A payload of
        /// another type throws here.
        /// </summary>
        private void SummarySelected(Object selectedSummary)
        {
            RiskAssessment riskAssessment = (RiskAssessment)selectedSummary;

            if (SideFilter != null)
            {
                // The side filter is updated only when the type actually changes, which avoids
                // re-running CheckFilterOnSummary for the same tile. The list is reloaded in
                // either case.
                if (!(SideFilter.RiskAssesmentType == riskAssessment))
                {
                    SideFilter.RiskAssesmentType = riskAssessment;
                    SideFilter.CheckFilterOnSummary(riskAssessment);
                }
            }
            Refresh();
        }

        #endregion

        #region Notification Methods
        /// <summary>
        /// Any message under the new-assessment token reloads the list. The payload is ignored.
        /// </summary>
        private void RefreshAfterRAAdded(string newRA)
        {
            this.Refresh();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs when the side filter raises ApplyFilterAction. It copies the panel's vessel choice
        /// and checked system areas into the fields that GetItems reads, then reloads.
        /// </summary>
        private void InitialiseFilters()
        {
            if (SideFilter != null)
            {
                // Only single-vessel menu entries change the target. Code, ship group and fleet
                // entries leave the selected vessel as it was.
                if (SideFilter.Vessels != null && SideFilter.Vessels.SelectedItem != null && SideFilter.Vessels.SelectedItem.Entity != null && !SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Code) && !SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ShipGroup) && !SideFilter.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet))
                {
                    if (!String.IsNullOrWhiteSpace(SideFilter.Vessels.SelectedItem.Entity.Identifier))
                    {
                        SideFilter.IsVesselsOpen = false;
                        _startParameter.SelectedVessel = SideFilter.Vessels.SelectedItem.Entity;
                    }

                    // A vessel picked from the lookup wins over the menu choice because it is
                    // applied second. Its display text is the vessel name and accounting company
                    // joined by " - ".
                    if (SideFilter.VesselLookup.SelectedItem != null)
                    {
                        _startParameter.SelectedVessel = new UserMenuItem()
                        {
                            DisplayText = SideFilter.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideFilter.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = SideFilter.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                    }
                    // The name shown comes from whichever vessel ended up selected. If neither
                    // branch above ran, it is the vessel already in the start parameter.
                    VesselName = _startParameter.SelectedVessel.DisplayText;
                }

                // The system-area group is found by its label text. If no group carries that
                // label, the area selection is left unchanged.
                var areaFilters = SideFilter.Filter.Items.Any(x => x.Label.Equals("System Areas")) ? SideFilter.Filter.Items.Where(x => x.Label.Equals("System Areas")).FirstOrDefault() : null;
                if (areaFilters!= null && areaFilters.Items != null && areaFilters.Items.Any())
                {
                    // For example, with 5 areas and 3 checked, the 3 checked identifiers are kept.
                    // With all 5 checked, the list is cleared so that no area restriction is sent.
                    if (areaFilters.Items.Count() != areaFilters.Items.Where(x => x.IsChecked).Count())
                    {
                        _systemAreaIdList = areaFilters.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<Lookup>)y).Entity.Identifier).ToList();
                    }
                    else
                    {
                        if (_systemAreaIdList != null)
                        {
                            _systemAreaIdList.Clear();
                        }
                    }
                }
            }
            Refresh();
        }

        #region Filter Setup
        /// <summary>
        /// Rebuilds the four active tiles with zero counts. Each tile shares SetSelection, so
        /// choosing one tile clears the others.
        /// </summary>
        private void SetActiveFilterDetails(INavigationContext NavigationContext)
        {
            FilterStatistics.Clear();
            FilterStatistics.Add(new RiskAssessmentStatistics(NavigationContext)
            {
                Count = 0,
                Statistic = "ALL",
                StatisticsForegroundColor = KPI.None,
                TypeOfData = RiskAssessment.All,
                SelectionChanged = SetSelection,
            });

            FilterStatistics.Add(new RiskAssessmentStatistics(NavigationContext)
            {
                Count = 0,
                Statistic = "LOW",
                StatisticsForegroundColor = KPI.None,
                TypeOfData = RiskAssessment.Low,
                SelectionChanged = SetSelection,
            });

            FilterStatistics.Add(new RiskAssessmentStatistics(NavigationContext)
            {
                Count = 0,
                Statistic = "MEDIUM & HIGH",
                StatisticsForegroundColor = KPI.None,
                TypeOfData = RiskAssessment.MediumHigh,
                SelectionChanged = SetSelection,
            });

            FilterStatistics.Add(new RiskAssessmentStatistics(NavigationContext)
            {
                Count = 0,
                Statistic = "NO CONTROL",
                StatisticsForegroundColor = KPI.None,
                TypeOfData = RiskAssessment.AdditionalControl,
                SelectionChanged = SetSelection,
            });
        }

        /// <summary>
        /// Keeps at most one tile selected. It calls RemoveSelected on every tile whose type
        /// differs from the one just chosen, and a null choice changes nothing.
        /// </summary>
        private void SetSelection(Object selectedType)
        {
            if (selectedType != null)
            {
                // The matches are copied with ToList before the loop, so RemoveSelected cannot
                // disturb the enumeration.
                if (FilterStatistics != null && FilterStatistics.Where(x => x.TypeOfData != selectedType).Any())
                {
                    foreach (var item in FilterStatistics.Where(x => x.TypeOfData != selectedType).ToList())
                    {
                        item.RemoveSelected();
                    }
                }
            }
        }

        /// <summary>
        /// Inactive assessments get a single void tile. It has no SelectionChanged handler, so
        /// there is nothing to deselect.
        /// </summary>
        private void SetDeActiveFilterDetails(INavigationContext NavigationContext)
        {
            FilterStatistics.Clear();
            FilterStatistics.Add(new RiskAssessmentStatistics(NavigationContext)
            {
                Count = 0,
                Statistic = "VOID",
                StatisticsForegroundColor = KPI.None,
                TypeOfData = RiskAssessment.Void
            });
        }

        /// <summary>
        /// Picks the tile set from the side filter's status and copies the summary counts into it.
        /// The tiles are rebuilt on each call, so any previous selection or colour is reset.
        /// </summary>
        private void SetUpSummaryData()
        {
            if (_summary != null)
            {
                // Without a side filter the active tiles are shown, matching the active default
                // used for the counts.
                if (SideFilter == null || SideFilter.IsActive)
                {
                    SetActiveFilterDetails(NavigationContext);

                    foreach (var item in FilterStatistics)
                    {
                        // Each tile is matched on its type: All takes Total, Low takes Average,
                        // MediumHigh takes MediumAndAbove, and AdditionalControl takes the
                        // AdditionalControl count.
                        if ((RiskAssessment)item.TypeOfData == RiskAssessment.All)
                        {
                            item.Count = _summary.Total;
                        }
                        else if ((RiskAssessment)item.TypeOfData == RiskAssessment.Low)
                        {
                            item.Count = _summary.Average;
                        }
                        else if ((RiskAssessment)item.TypeOfData == RiskAssessment.MediumHigh)
                        {
                            item.Count = _summary.MediumAndAbove;
                            // Only this tile changes colour. For example, a count of 2 marks it as
                            // Missed, while 0 leaves it at None.
                            item.StatisticsForegroundColor = item.Count > 0 ? KPI.Missed : KPI.None;
                        }
                        else if ((RiskAssessment)item.TypeOfData == RiskAssessment.AdditionalControl)
                        {
                            item.Count = _summary.AdditionalControl;
                        }
                    }
                   
                }
                else
                {
                    // After the rebuild the void tile always exists, so its count is set from
                    // _summary.Void.
                    SetDeActiveFilterDetails(NavigationContext);
                    if (FilterStatistics.Where(x => (RiskAssessment)x.TypeOfData == RiskAssessment.Void).FirstOrDefault() != null)
                    {
                        FilterStatistics.Where(x => (RiskAssessment)x.TypeOfData == RiskAssessment.Void).FirstOrDefault().Count = _summary.Void;

                        
                    }
                }
            }
        }
        #endregion

        #endregion

        #region Overrides
        /// <summary>
        /// Entry point from navigation. A parameter that is not a RiskAssessmentStartParameter
        /// nulls the start parameter, and GetItems then returns an empty result.
        /// </summary>
        public override void Refresh(object parameter)
        {
            _startParameter = parameter as RiskAssessmentStartParameter;
            if (_startParameter != null && _startParameter.SelectedVessel != null)
            {
                VesselName = _startParameter.SelectedVessel.DisplayText;
                _vesselId = _startParameter.SelectedVessel.Identifier;

                if (FilterStatistics == null)
                {
                    FilterStatistics = new SpecialisedObservableCollection<RiskAssessmentStatistics>();
                }
                // The tiles reset to zeros here and get their real counts once GetItems has
                // fetched the summary.
                SetActiveFilterDetails(NavigationContext);

                // A new side filter is built only when the vessel has an identifier. The new
                // filter drops any earlier area selection, and its apply action routes back
                // through InitialiseFilters.
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    if (SideFilter != null)
                    {
                        SideFilter = null;
                    }
                    SideFilter = new RiskAssessmentSideViewModel(NavigationContext, _vesselId, _startParameter, _vesselName);
                    SideFilter.ApplyFilterAction += () => { InitialiseFilters(); };
                    _systemAreaIdList = null;
                }

                if (SideFilter != null)
                {
                    // The type from the start parameter preselects which risk category the side
                    // filter, and so GetItems, requests.
                    if (_startParameter.RiskAssessmentType != null)
                    {
                        SideFilter.RiskAssesmentType = (RiskAssessment)_startParameter.RiskAssessmentType;
                    }
                }
            }
            // Runs after the fields that GetItems reads have been set.
            Refresh();
        }

        /// <summary>
        /// Makes two calls in order, the summary and then the paged list, both on the caller's
        /// token. If either is cancelled, the list response stays null and an empty result is
        /// returned; a summary that did arrive still updates the tiles.
        /// </summary>
        protected override async Task<ScrollResult<List<VesselRiskAssessmentListViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            RiskAssessmentRequest requestParam = new RiskAssessmentRequest();
            RiskAssessmentPreviewRequest req = new RiskAssessmentPreviewRequest();
            PagedResponse<List<VesselRiskAssessmentList>> response = null;
            _summary = null;
            if (_startParameter != null)
            {
                requestParam.Item = _startParameter.SelectedVessel;
                requestParam.StartDate = new DateTime(DateTime.Now.Year, 01, 01);
                requestParam.EndDate = DateTime.Now;
                // The summary request here is always sent as active. The list request below takes
                // its status from the side filter instead.
                requestParam.ActiveStatus = true;
                req.VesselId = _startParameter.SelectedVessel.Identifier;
                // Without a side filter, the list request carries only the vessel id and paging.
                // Dates, status, type, overdue, search text and areas are all left at their
                // defaults.
                if (SideFilter != null)
                {
                    req.StartDate = new DateTime(DateTime.Now.Year, 01, 01);
                    req.EndDate = DateTime.Now;
                    req.ActiveStatus = SideFilter.IsActive;
                    req.RiskAssessment = SideFilter.RiskAssesmentType;
                    req.IsOverDue = SideFilter.IsOverdueSelected;

                    if (!String.IsNullOrWhiteSpace(SideFilter.SearchText))
                    {
                        req.WorkActivityDescription = SideFilter.SearchText;
                    }

                    if (_systemAreaIdList != null && _systemAreaIdList.Any())
                    {
                        req.SystemAreaIdList = _systemAreaIdList;
                    }
                }

                
                try
                {
                    _summary = await VMService.DataService.VesselServiceCoreAPI.GetVesselRiskAssessmentSummary(requestParam, token);
                    CorePagedRequest<RiskAssessmentPreviewRequest> corePagedRequest = new CorePagedRequest<RiskAssessmentPreviewRequest>(request, req);
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselRiskAssessment(corePagedRequest, token);
                }
                catch (OperationCanceledException)
                {
                }

                if (_summary != null)
                {
                    SetUpSummaryData();
                }
                if (response != null && response.Result != null && response.Result.Any())
                {
                    // Rows are ordered by RASortNumber within the fetched page only, not across
                    // pages.
                    List<VesselRiskAssessmentListViewModel> data = response.Result.Select(x => new VesselRiskAssessmentListViewModel(x, NavigationContext)).OrderBy(x => x.RASortNumber).ToList();
                    data.ToList().ForEach(x => x.SelectedVessel = _startParameter.SelectedVessel);
                    if (data != null)
                    {
                        // Selection prefers the assessment id already in the start parameter. If
                        // that id is not in this page, or no id is set, the first row is selected.
                        if (_startParameter != null && !String.IsNullOrWhiteSpace(_startParameter.SelectedRAId))
                        {
                            if (data.Any(x => x.RiskAssessmentVesselId == _startParameter.SelectedRAId))
                            {
                                SelectedItem = data.Where(x => x.RiskAssessmentVesselId == _startParameter.SelectedRAId).FirstOrDefault();
                            }
                            else
                            {
                                SelectedItem = data.FirstOrDefault();
                            }
                        }
                        else
                        {
                            SelectedItem = data.FirstOrDefault();
                        }
                    }
                    // The paging figures come straight from the server response. An empty or
                    // missing result falls through to the empty result below.
                    return new ScrollResult<List<VesselRiskAssessmentListViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<VesselRiskAssessmentListViewModel>>.EmptyResult();
        }
        /// <summary>
        /// Records the newly selected row's id in the start parameter, so a later GetItems or
        /// RefreshDetails reselects or refetches that assessment.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            if (base.SelectedItem != null && base._selectedItem != null)
            {
                _startParameter.SelectedRAId = base.SelectedItem.RiskAssessmentVesselId;
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Releases the six messenger subscriptions made in the constructor, then tears down the
        /// state this view model owns, and finally calls base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering must come first. Otherwise the default messenger could still deliver
            // to handlers that read the fields nulled below.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<VesselRiskAssessmentList>>(this, OnEntityUpdated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "SideListFilterCounts");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "NewRAAdded");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "ActivateRA", ActivateSelectedRA);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "DeActivateRA", DeActivateSelectedRA);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "ReviewCompleteRA", ReviewCompleteSelectedRA);
            if (_startParameter != null)
            {
                _startParameter.Cleanup();
                _startParameter = null;
            }
            if (_summary != null)
            {
                _summary = null;
            }

            // The tiles are cleaned, emptied and disposed before the reference is dropped. Any
            // binding still holding the old collection then sees it empty.
            if (FilterStatistics != null)
            {
                FilterStatistics.CleanupItems();
                FilterStatistics.Clear();
                FilterStatistics.Cleanup();
                FilterStatistics = null;
            }

            if (SideFilter != null)
            {
                SideFilter.Cleanup();
                SideFilter = null;
            }

            if (_summarySelectedCommand != null)
            {
                _summarySelectedCommand = null;
            }
            base.Cleanup();
        }
        #endregion

    }
}
