/*
 * Drives the hazards tab of a risk assessment. Refresh builds a hazard collection for the chosen
 * vessel risk assessment, and the HazardListType flag switches the tab between active and inactive
 * hazards, renumbering the visible ones and recomputing the average and maximum risk factors.
 * Selection and collection-change callbacks from that collection feed the details panel, the shown
 * count and the enabled state of the add, edit and activate/deactivate commands. Toggling a
 * hazard's status goes through a confirmation dialog, an async service call and messenger
 * broadcasts, then rebuilds the list through Refresh. Cleanup undoes the messenger registration
 * and event subscriptions and releases the child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.RiskManager.ViewModel.Start.AddRiskAssessment;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Tab item whose Refresh parameter is a VesselRiskAssessmentListViewModel, which supplies the
    /// risk assessment id and the selected vessel's identifier.
    /// </summary>
    public class RiskAssessmentHazardsTabViewModel : TabItemViewModel<VesselRiskAssessmentListViewModel>
    {
        #region Private property
        #endregion

        /// <summary>
        /// Gets the details view.
        /// </summary>
        /// <value>The details view.</value>
        private RiskAssessmentHazardsDetailsViewModel _detailsView;


        /// <summary>
        /// Gets the hazard list.
        /// </summary>
        /// <value>The hazard list.</value>
        private RiskAssessmentHazardCollectionViewModel _hazardList;


        /// <summary>
        /// Risk Value Property
        /// </summary>
        private decimal _averageRisk;

        /// <summary>
        /// Holds the highest risk factor among hazards matching the current list type, with its
        /// colour; replaced when Refresh rebuilds the list.
        /// </summary>
        private ResidualRiskViewModel _maxRisk; 

        /// <summary>
        /// Gets the master context menu.
        /// </summary>
        /// <value>The master context menu.</value>
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;

        /// <summary>
        /// Gets or sets the hazard list count.
        /// </summary>
        /// <value>The hazard list count.</value>
        private int _hazardListCount;

        /// <summary>
        /// The commands are created lazily by their properties and set back to null in Cleanup.
        /// </summary>
        private RelayCommand _addHazardCommand;

        private RelayCommand _editHazardCommand;
        private RelayCommand _hazardTypeCommand;

        /// <summary>
        /// Gets the details view.
        /// </summary>
        /// <value>The details view.</value>
        public RiskAssessmentHazardsDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        /// <summary>
        /// Gets the hazard list.
        /// </summary>
        /// <value>The hazard list.</value>
        public RiskAssessmentHazardCollectionViewModel HazardList
        {
            get { return _hazardList; }
            set
            {
                Set(() => HazardList, ref _hazardList, value);
            }
        }


    


        /// <summary>
        /// Gets the Average risk value
        /// </summary>
        public decimal AverageRisk
        {
            get { return _averageRisk; }
            set
            {
                Set(() => AverageRisk, ref _averageRisk, value);
            }
        }

        public ResidualRiskViewModel MaxRisk
        {
            get { return _maxRisk; }
            set
            {
                Set(() => MaxRisk, ref _maxRisk, value);
            }
        }

        /// <summary>
        /// Gets the master context menu.
        /// </summary>
        /// <value>The master context menu.</value>
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set { Set(() => MasterContextMenu, ref _masterContextMenu, value); }
        }


        /// <summary>
        /// Gets or sets a value indicating whether [hazard list type].
        /// </summary>
        public bool HazardListType
        {
            get { return _hazardListType; }
            set
            {
                // Set reports whether the value changed, so assigning the current value does
                // nothing further; for example, setting true while already on the active list
                // skips renumbering, menu relabelling and the command refresh.
                if (Set(() => HazardListType, ref _hazardListType, value))
                {
                    // Serial numbers restart at 1 and go only to hazards whose active status
                    // matches the chosen list type, e.g. with three hazards where the second is
                    // inactive, the active list numbers the others 1 and 2.
                    var _serialNumber = 1;
                    HazardListCount = 0;
                    if (HazardList != null && HazardList.Any())
                    {
                        HazardList.ToList().ForEach(x =>
                        {
                            x.IsHazardVisible = x.HazardActiveStatus == HazardListType;
                            if (x.IsHazardVisible)
                                x.SerialNumber = _serialNumber++;
                        });

                        HazardListCount = HazardList.Where(x => x.IsHazardVisible).Count();
                        // Selects the first hazard matching the new list type, or nothing when
                        // none matches.
                        HazardList.SelectedItem = HazardList.ToList().Where(x => x.HazardActiveStatus == HazardListType).FirstOrDefault();
                        CalculateAverageAndMaxRisk();
                    }

                    // The context menu entry is found by its current label: the active list offers
                    // De-Activate and the inactive list offers Re-Activate. Only the first
                    // matching item changes, and a label already in the target state is left as it
                    // is.
                    if (HazardListType)
                    {
                        if (MasterContextMenu != null && MasterContextMenu.Any())
                        {
                            foreach (MenuItem item in MasterContextMenu)
                            {
                                if (item.Label.Equals("Re-Activate"))
                                {
                                    item.Label = "De-Activate";
                                    item.Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry");
                                    break;
                                }
                            }
                        }
                    }
                    else
                    { if (MasterContextMenu != null && MasterContextMenu.Any())
                        {
                            foreach (MenuItem item in MasterContextMenu)
                            {
                                if (item.Label.Equals("De-Activate"))
                                {
                                    item.Label = "Re-Activate";
                                    item.Icon = new ResourceIcon("ActivateRiskAssessmentGeometry");
                                    break;
                                }
                            }
                        }
                    }

                    // Every command's CanExecute depends on HazardListType, so all of them
                    // re-query after the switch.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the hazard list count.
        /// </summary>
        /// <value>The hazard list count.</value>
        public int HazardListCount
        {
            get { return _hazardListCount; }
            set { Set(() => HazardListCount, ref _hazardListCount, value); }
        }

        /// <summary>
        /// Gets the add hazard command.
        /// </summary>
        /// <value>The add hazard command.</value>
        public RelayCommand AddHazardCommand
        {
            get
            {
                return _addHazardCommand
                    ?? (_addHazardCommand = new RelayCommand(AddHazard, CanAddHazard));
            }
        }

        public RelayCommand EditHazardCommand
        {
            get
            {
                return _editHazardCommand
                    ?? (_editHazardCommand = new RelayCommand(EditHazard, CanEditHazard));
            }
        }

        public RelayCommand HazardTypeCommand
        {
            get
            {
                return _hazardTypeCommand
                    ?? (_hazardTypeCommand = new RelayCommand(HazardTypeChanged, CanHazardTypeChanged));
            }
        }

        #region Construction

        /// <summary>
        /// Design-time constructor: in design mode it fills sample hazards and risk values so the
        /// tab can be rendered; outside design mode it loads nothing.
        /// </summary>
        public RiskAssessmentHazardsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "HAZARDS", false)
        {
            if (IsInDesignMode)
            {
                AverageRisk = 3;
                MaxRisk = new ResidualRiskViewModel();
                MaxRisk.RiskFactor = 4;
                MaxRisk.RiskFactorColor = KPI.Caution;
                // HazardListType already defaults to true, so this assignment leaves it unchanged
                // and does not renumber the sample data.
                HazardListType = true;
                GetDummyData();
                HazardListCount = HazardList.ItemsCount;
            }
        }

        public RiskAssessmentHazardsTabViewModel(INavigationContext context)
            : base(context, "HAZARDS")
        {
            // Any string sent on the RefreshHazardList token reloads the list; Cleanup unregisters
            // the same token.
            Messenger.Default.Register<string>(this, "RefreshHazardList", RefreshHazardList);
            Initialise();
        }

        #endregion

        #region Private variables
        private string _riskAssessmentVesselId = null;
        private string _vesselId = null;
        
        /// <summary>
        /// Defaults to true, so the tab starts on the active hazards.
        /// </summary>
        private bool _hazardListType = true;

        #endregion


        #region Override Methods
        

        public override void Refresh(VesselRiskAssessmentListViewModel parameter)
        {
            // Paired with RemoveIsBusy at the end, which runs whether or not the guard below
            // passes.
            base.AddIsBusy();

            // Requires a parameter with a risk assessment id and a selected vessel with an
            // identifier; otherwise the stored ids and the current list stay as they were.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.RiskAssessmentVesselId) && parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.Identifier))
            {
                _riskAssessmentVesselId = parameter.RiskAssessmentVesselId;
                _vesselId = parameter.SelectedVessel.Identifier;


                if (!string.IsNullOrWhiteSpace(_riskAssessmentVesselId))
                {
                    // The previous collection's items are cleaned up and the collection is emptied
                    // and released before a new one takes its place.
                    if (HazardList != null)
                    {
                        HazardList.CleanupItems();
                        HazardList.Clear();
                        HazardList.Cleanup();
                        HazardList = null;
                    }

                    if (MaxRisk != null)
                    {
                        MaxRisk.Cleanup();
                        MaxRisk = null;
                    }
                    
                    MaxRisk = new ResidualRiskViewModel();

                    // The new collection is keyed by the risk assessment id stored above.
                    HazardList = new RiskAssessmentHazardCollectionViewModel(NavigationContext, _riskAssessmentVesselId);
                    // Resets to the active list; if the tab was already on it, Set reports no
                    // change and the setter's renumbering and menu relabelling are skipped.
                    HazardListType = true;
                    HazardListCount = 0;
                    // The callbacks are attached to the new collection only after its list type
                    // and count are reset.
                    HazardList.SelectedItemChanged = SelectedItemChanged;
                    HazardList.CollectionChanged += HazardList_CollectionChanged;
                }
            }

            base.RemoveIsBusy();
        }

        /// <summary>
        /// Builds the objects that outlive Refresh: the max-risk holder, the details panel and the
        /// context menu. The menu's second entry starts as De-Activate to match the default active
        /// list, and the HazardListType setter later finds it by that label.
        /// </summary>
        public override void Initialise()
        {
            MaxRisk = new ResidualRiskViewModel();
            DetailsView = new RiskAssessmentHazardsDetailsViewModel(NavigationContext, false);
            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
            MasterContextMenu.Add(
                 new MenuItem()
                 {
                     Label = "Edit Hazard",
                     Command = EditHazardCommand,
                     Icon = new ResourceIcon("EditGeometry")
                 });
            MasterContextMenu.Add(
                 new MenuItem()
                 {
                     Label = "De-Activate",
                     Command = HazardTypeCommand,
                     Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry")
                 });
            // The details panel's menu items are appended after the two hazard entries.
            MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
        }
        #endregion

        /// <summary>
        /// Refreshs the hazard list.
        /// </summary>
        private void RefreshHazardList(object refreshHazards)
        {
            // Asks listeners to recount the side-list filters before the tab reloads with the
            // stored Parameter.
            Messenger.Default.Send(string.Empty, "SideListFilterCounts");
            Refresh(Parameter);
        }

        /// <summary>
        /// Confirms with the user and then toggles the selected hazard. The selection is captured
        /// here, so the dialog callback acts on the hazard that was selected when the command ran.
        /// </summary>
        private void HazardTypeChanged()
        {
            HazardsDetailViewModel selectedHazardType = null;

            if (HazardList != null && HazardList.SelectedItem != null)
                selectedHazardType = HazardList.SelectedItem;

            if (selectedHazardType != null)
            {
                if (HazardListType)
                {
                    // The dialog result arrives as an object; only a non-null true proceeds, and a
                    // hazard without an id is ignored.
                    VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", obj =>
                    {
                        if (obj != null && (bool)obj)
                        {
                            if (selectedHazardType != null && !string.IsNullOrWhiteSpace(selectedHazardType.RiskAssessmentHazardId))
                                ToggleHazardActiveStatus(selectedHazardType);
                        }
                    });
                }
                else if (!HazardListType)
                {
                    VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?", obj =>
                    {
                        if (obj != null && (bool)obj)
                        {
                            if (selectedHazardType != null && !string.IsNullOrWhiteSpace(selectedHazardType.RiskAssessmentHazardId))
                                ToggleHazardActiveStatus(selectedHazardType);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Flips the hazard's active status on the server by sending the negation of its current
        /// status, e.g. an active hazard is sent false.
        /// </summary>
        private async Task ToggleHazardActiveStatus(HazardsDetailViewModel selectedHazardType)
        {
            // The previous cancellation token is released before a new one is taken for this call.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            UpdateResponse<HazardsDetail> result = null;

            this.AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves result null, which leads to the
                // failure message below.
                result = await VMService.DataService.VesselServiceCoreAPI.UpdateHazardActiveStatus(
                    new UpdateHazardActiveStatusRequest()
                    {
                        HazardId = selectedHazardType.RiskAssessmentHazardId,
                        HazardActiveStatus = !selectedHazardType.HazardActiveStatus
                    },
                    true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // On success the wording follows the list being viewed: on the active list the hazard
            // was deactivated, on the inactive list it was activated.
            if (result != null)
            {
                if(HazardListType)
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Hazard deactivated successfully.");
                else
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Hazard activated successfully.");

                // Other views are told to recount filters and update the side item, then the tab
                // reloads, which replaces HazardList.
                Messenger.Default.Send(string.Empty, "SideListFilterCounts");
                Messenger.Default.Send(string.Empty, "UpdateSideFilterItem");
                Refresh(Parameter);
                
                RaiseCommandChanges();
            }
            else
                VMService.DialogService.AlertOnUI(MessageType.Info, "The hazard active status updation failed.");

            // Header statistics are refreshed after both success and failure.
            Messenger.Default.Send(string.Empty, "RefreshHeaderStatistics");
        }


        /// <summary>
        /// Determines whether the active status of the selected hazard can be changed.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the active status of the selected hazard can be changed; otherwise, <c>false</c>.
        /// </returns>
        private bool CanHazardTypeChanged()
        {
            // Needs an existing list with a selected hazard.
            if (HazardList != null && HazardList.SelectedItem != null)
            {
                // On the active list the last visible hazard cannot be deactivated, e.g. with one
                // active hazard the command is disabled. On the inactive list at least one visible
                // inactive hazard is required.
                if (HazardListType && HazardList.Count(x => x.IsHazardVisible) == 1)
                    return false;
                else if (!HazardListType && HazardList.Count(x => x.IsHazardVisible && !x.HazardActiveStatus) == 0)
                    return false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles the CollectionChanged event of the HazardList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventOccurred">The NotifyCollectionChangedEventArgs instance containing the event data.</param>
        void HazardList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            int maxRisk = 0; 

            if (HazardList != null && HazardList.Any())
            {                

                // Recounts the visible hazards and recomputes the risk figures on every collection
                // change; an empty list keeps the previous count and figures.
                HazardListCount = HazardList.Where(x => x.IsHazardVisible).Count();

                CalculateAverageAndMaxRisk();

                List<HazardsDetailViewModel> currentActiveRisk = HazardList.Where(x => x.HazardActiveStatus).ToList();
                if(currentActiveRisk != null && currentActiveRisk.Any())
                {
                    maxRisk = currentActiveRisk.Max(y => y.RiskCount);
                }                
            }

            // Commands are refreshed even when the list is empty.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance [can edit hazard].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can edit hazard]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanEditHazard()
        {
            // Editing is offered only on the active list and needs a selected hazard.
            if (HazardListType && HazardList != null && HazardList.SelectedItem != null)
                return true;

            return false;
        }

        /// <summary>
        /// Edits the hazard.
        /// </summary>
        private void EditHazard()
        {
            // Needs the selected hazard's entity and both ids stored by Refresh; the entity is
            // passed to the add/edit hazard popup.
            if (HazardList != null && HazardList.SelectedItem != null && HazardList.SelectedItem.Entity != null &&
                !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_riskAssessmentVesselId))
            {
                VMService.ModuleNavigationService.RiskManager.NavigationRiskManagerBrowseAddEditHazard(NavigationContext, _vesselId, _riskAssessmentVesselId,
                            HazardList.SelectedItem.Entity, default(int?), "RiskAssessmentBrowsePopup");
            }
        }
        /// <summary>
        /// Gets the dummy data.
        /// </summary>
        private void GetDummyData()
        {
            #region Hazard Details

            // Design-time sample data: three hazards with risk factors 4, 3 and 2, already
            // numbered and visible, with the first one selected.
            if (HazardList == null)
            {
                HazardList = new RiskAssessmentHazardCollectionViewModel(NavigationContext);
            }
            HazardList.Add(new HazardsDetailViewModel(new HazardsDetail()
            {
                HazardNo = 1,
                HazardDescription = "Equipment failure and/or malfunction",
                HazardLikelihoodDescription = "5. Likely",
                HazardseverityDescription = "3. Severe",
                HazardRiskFactor = "4. Significant Risk",
                HazardControls = "a) Maintenance procedures - SSTRB",
                ReportedBy = "Office",
                ReportedDate = DateTime.Now.AddDays(-10),

            }, NavigationContext)
            { RiskColor = KPI.Caution, SerialNumber = 1, IsHazardVisible = true });

            HazardList.Add(new HazardsDetailViewModel(new HazardsDetail()
            {
                HazardNo = 2,
                HazardDescription = "Equipment failure and/or malfunction",
                HazardLikelihoodDescription = "2. Unlikely",
                HazardseverityDescription = "4. Major",
                HazardRiskFactor = "3. Medium Risk",
                HazardControls = "a) Maintenance procedures - SSTRB",
                ReportedBy = "Office",
                ReportedDate = DateTime.Now.AddDays(-10),
            }, NavigationContext)
            {
                RiskColor = KPI.Warning,
                SerialNumber = 2,
                IsHazardVisible = true,
                IsInitialRiskVisible = true,
                InitialRiskColor = KPI.Caution
            });

            HazardList.Add(new HazardsDetailViewModel(new HazardsDetail()
            {
                HazardNo = 3,
                HazardDescription = "Physical conditions - adverse weather",
                HazardLikelihoodDescription = "1. Very Unlikely",
                HazardseverityDescription = "3. Severe",
                HazardRiskFactor = "2. Low Risk",
                HazardControls = "a) Drills must only be where there is",
                ReportedBy = "Office",
                ReportedDate = DateTime.Now.AddDays(-10),

            }, NavigationContext)
            {
                RiskColor = KPI.Norm,
                SerialNumber = 3,
                IsHazardVisible = true
            });

            HazardList.SelectedItem = HazardList.FirstOrDefault();

            #endregion

            // These fixed figures match the sample: an average of (4 + 3 + 2) / 3 = 3 and a
            // maximum of 4.
            AverageRisk = 3;

            MaxRisk = new ResidualRiskViewModel();
            MaxRisk.RiskFactorColor = KPI.Caution;
            MaxRisk.RiskFactor = 4;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Reading each command property creates the command if it is null, so these checks
            // pass.
            if (AddHazardCommand != null)
                AddHazardCommand.RaiseCanExecuteChanged();

            if (EditHazardCommand != null)
                EditHazardCommand.RaiseCanExecuteChanged();

            if (HazardTypeCommand != null)
                HazardTypeCommand.RaiseCanExecuteChanged();
        }


        /// <summary>
        /// Adds the hazard.
        /// </summary>
        private void AddHazard()
        {
            // Passes no hazard entity and the highest existing HazardNo, or 0 for an empty list,
            // e.g. 3 when hazards 1 to 3 exist.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_riskAssessmentVesselId) && HazardList != null)
            {
                VMService.ModuleNavigationService.RiskManager.NavigationRiskManagerBrowseAddEditHazard(NavigationContext, _vesselId, _riskAssessmentVesselId,
                            default(HazardsDetail), (int?)(HazardList.Any() ? HazardList.Max(x => x.HazardNo) : 0), "RiskAssessmentBrowsePopup");
            }
        }

        /// <summary>
        /// Determines whether this instance [can add hazard].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can add hazard]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddHazard()
        {
            // Adding is allowed only while the active list is shown.
            return HazardListType;
        }

        /// <summary>
        /// Selecteds the item changed.
        /// </summary>
        private void SelectedItemChanged()
        {
            // Runs as the collection's SelectedItemChanged callback.
            if (HazardList != null && HazardList.Any() && HazardList.SelectedItem != null)
            {
                HazardsDetailViewModel _selectedHazard = HazardList.SelectedItem;
                
                // The details panel becomes visible once a hazard is selected.
                if (DetailsView != null)
                    DetailsView.IsVisible = true;

                if (_selectedHazard != null && _selectedHazard.FurtherControlMeasuresList != null && _selectedHazard.FurtherControlMeasuresList.Any())
                {
                    // Further control measures are numbered under the hazard's serial, e.g. serial
                    // 2 with control number 1 gives "2.1". Serials change when the list type
                    // switches, so this is recomputed on each selection.
                    _selectedHazard.FurtherControlMeasuresList.ToList().ForEach(x => { x.DecimalSerialNumber = _selectedHazard.SerialNumber.ToString() + "." + x.AdditionalControlRARNumber; });
                }

                // Broadcasts the selection tagged with the navigation context id, or a null id
                // when there is no context.
                Messenger.Default.Send(new SelectionMessage<HazardsDetailViewModel>(_selectedHazard, NavigationContext?.ID));
            }

            // Runs even without a selection, so the commands can disable themselves.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only hazards matching the current list type count. Each risk factor is the first
        /// character of HazardRiskFactor, e.g. "4. Significant Risk" gives 4, and it also sets that
        /// hazard's colour; the string must start with a digit or the conversion throws.
        /// </summary>
        private void CalculateAverageAndMaxRisk()
        {
            List<int> hazardRiskFactors = new List<int>();

            if (HazardList != null && HazardList.Any())
            {
                foreach (HazardsDetailViewModel hazard in HazardList)
                {
                    if (hazard.HazardActiveStatus == HazardListType)
                    {
                        var riskFactor = Convert.ToInt16(hazard.HazardRiskFactor.Substring(0, 1));
                        hazard.RiskColor = GetRiskColor(riskFactor);
                        hazardRiskFactors.Add(riskFactor);
                    }
                }
            }

            int totalRisk = 0;
            // The figures reset to zero first, so a list with no matching hazards shows an average
            // and maximum of 0 with the Norm colour.
            AverageRisk = 0;

            if (MaxRisk != null)
            {
                MaxRisk.RiskFactor = 0;
                MaxRisk.RiskFactorColor = GetRiskColor(MaxRisk.RiskFactor);
            }

            if (hazardRiskFactors != null && hazardRiskFactors.Any() && MaxRisk != null)
            {
                // Example with factors 4, 3 and 2: the maximum is 4, coloured Warning, and the
                // average is 9 / 3 = 3.
                MaxRisk.RiskFactor = hazardRiskFactors.Max();
                MaxRisk.RiskFactorColor = GetRiskColor(MaxRisk.RiskFactor);

                foreach (int item in hazardRiskFactors)
                {
                    totalRisk += item;
                }

                if (totalRisk != 0)
                {
                    // Dividing as decimal keeps fractions, e.g. factors 4 and 3 give 3.5.
                    AverageRisk = Convert.ToDecimal((decimal)totalRisk / hazardRiskFactors.Count);
                }
            }
        }

        /// <summary>
        /// Maps risk factors 1–2 to Norm, 3–4 to Warning and 5–6 to Caution; 0 and any value
        /// outside 1–6 fall back to Norm.
        /// </summary>
        private KPI GetRiskColor(int riskFactor)
        {
            if (riskFactor > 0 && riskFactor < 7)
            {
                switch (riskFactor)
                {
                    case 1:
                    case 2:
                        return KPI.Norm;
                    case 3:
                    case 4:
                        return KPI.Warning;
                    case 5:
                    case 6:
                        return KPI.Caution;
                }
            }
            return KPI.Norm;
        }

        /// <summary>
        /// Unregisters from the messenger and detaches the collection handlers before clearing the
        /// list, so clearing it cannot call back into this tab's handlers.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<string>(this, "RefreshHazardList");
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (MaxRisk != null)
            {
                MaxRisk.Cleanup();
                MaxRisk = null;
            }
            if (HazardList != null)
            {
                HazardList.CollectionChanged -= HazardList_CollectionChanged;
                HazardList.SelectedItemChanged -= SelectedItemChanged;
                HazardList.CleanupItems();
                HazardList.Clear();
                HazardList.Cleanup();
                HazardList = null;
            }

            if (MasterContextMenu != null)
            {
                MasterContextMenu.CleanupItems();
                MasterContextMenu.Clear();
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }

            // After the commands are dropped, a later read of a command property creates a fresh
            // one.
            if (_addHazardCommand != null)
            {
                _addHazardCommand = null;
            }

            if (_editHazardCommand != null)
            {
                _editHazardCommand = null;
            }

            if (_hazardTypeCommand != null)
            {
                _hazardTypeCommand = null;
            }

            // Base cleanup runs last, after this tab's own resources are released.
            base.Cleanup();
        }

    }
}
