/*
 * Backs the summary tab of a vessel risk assessment. Each refresh clears what the previous vessel
 * left and replaces the cancellation token. It then fetches the general details for the
 * parameter's risk assessment vessel and builds the hazard and shipboard emergency plan lists from
 * them, and finally starts loading system areas. HazardListType switches the hazard list between
 * active and inactive entries, renumbering the visible ones and keeping HazardListCount in step.
 * The edit commands pass ids and the vessel name to module navigation, and a registered string
 * message or a successful save of the details raises a saved change on the parameter. Cleanup
 * removes the message registration and event subscriptions and releases the three collections.
 */
#region Namespaces

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

#endregion Namespaces

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// The Risk Assessment General View Model
    /// </summary>
    public class RiskAssessmentGeneralTabViewModel : TabItemViewModel<VesselRiskAssessmentListViewModel>
    {

        #region Field Members

        /// <summary>
        /// Vessel id kept from the last refresh whose entity carried a non-blank id. EditSEP
        /// navigates with it, while the details load and EditSummary read the id from Parameter
        /// instead.
        /// </summary>
        private string _riskAssessmentVesselId;
        /// <summary>
        /// Details for the current risk assessment vessel. It is null from the start of a refresh
        /// until a load succeeds.
        /// </summary>
        private RiskAssessmentGeneralDetailViewModel _selectedRiskAssessmentDetails;
        /// <summary>
        /// System Area List
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _systemAreaList;

        private ShipboardEmergencyPlanCollectionViewModel _shipboardEmergencyPlanList;
        private RiskAssessmentHazardCollectionViewModel _hazardList;
        /// <summary>
        /// Number of hazards currently shown. It is set from the active-hazard counter after a load
        /// and recounted whenever HazardListType changes.
        /// </summary>
        private int _hazardListCount;
        private string _vesselName;
        private RelayCommand _editCommand;
        private RelayCommand _editSEPCommand;

        #endregion Field Members

        #region Public Properties

        /// <summary>
        /// Get or set a selected Risk Assessment details
        /// </summary>
        public RiskAssessmentGeneralDetailViewModel SelectedRiskAssessmentDetails
        {
            get => _selectedRiskAssessmentDetails;
            set => Set(() => SelectedRiskAssessmentDetails, ref _selectedRiskAssessmentDetails, value);
        }

        /// <summary>
        /// Gets or sets the data source for System Area Lookup
        /// </summary>
        public SpecialisedObservableCollection<Lookup> SystemAreaList
        {
            get => _systemAreaList;
            set => Set(() => SystemAreaList, ref _systemAreaList, value);
        }

        /// <summary>
        /// Gets or sets the data source for Shipboard Emergency Plan List
        /// </summary>
        public ShipboardEmergencyPlanCollectionViewModel ShipboardEmergencyPlanList
        {
            get => _shipboardEmergencyPlanList;
            set => Set(() => ShipboardEmergencyPlanList, ref _shipboardEmergencyPlanList, value);
        }

        /// <summary>
        /// Gets or sets the data source for hazard List
        /// </summary>
        public RiskAssessmentHazardCollectionViewModel HazardList
        {
            get => _hazardList;
            set => Set(() => HazardList, ref _hazardList, value);
        }

        /// <summary>
        /// True shows hazards whose HazardActiveStatus is true, and false shows the others. It
        /// starts at true, matching the visibility set on load.
        /// </summary>
        private bool _hazardListType = true;
        /// <summary>
        /// Gets or sets the data source for hazard List based on HazardListType
        /// </summary>
        public bool HazardListType
        {
            get => _hazardListType;

            set
            {
                // Set reports whether the value actually changed, so assigning the current value
                // leaves visibility, numbering and selection untouched.
                var isSet = Set(() => HazardListType, ref _hazardListType, value);
                if (isSet == true)
                {
                    // Visible hazards are renumbered from 1 in list order, while hidden ones keep
                    // whatever serial number they already had.
                    var _serialNumber = 1;
                    // The count is reset first, so a null or empty list ends with a count of zero
                    // and no selection change.
                    HazardListCount = 0;
                    if (this.HazardList != null && this.HazardList.Any())
                    {
                        this.HazardList.ToList().ForEach(x =>
                        {
                            // For statuses true, false, false, switching to false shows the second
                            // and third hazards numbered 1 and 2, and the count becomes 2.
                            x.IsHazardVisible = (x.HazardActiveStatus == this.HazardListType);
                            if (x.IsHazardVisible == true)
                            {
                                x.SerialNumber = _serialNumber++;
                            }
                        });
                        HazardListCount = this.HazardList.Where(x => x.IsHazardVisible == true).Count();
                        // Selects the first matching hazard in list order, or null when none
                        // match.
                        this.HazardList.SelectedItem = this.HazardList.ToList().Where(x => x.HazardActiveStatus == this.HazardListType).FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Returns Hazard count based on HazardListType
        /// </summary>
        public int HazardListCount
        {
            get => _hazardListCount;
            set => Set(() => HazardListCount, ref _hazardListCount, value);
        }

        /// <summary> Gets or sets the vessel name </summary>
        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        /// <summary>
        /// Edit the risk assessment vessel summary..
        /// </summary>
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(EditSummary, CanEditSummary));

        /// <summary>
        /// Edit the risk assessment vessel SEP..
        /// </summary>
        public RelayCommand EditSEPCommand => _editSEPCommand ?? (_editSEPCommand = new RelayCommand(EditSEP, () => true));

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Risk Assessment General View Model - Constructor
        /// </summary>
        /// <param name="context">Navigation Context</param>
        public RiskAssessmentGeneralTabViewModel(INavigationContext context)
            : base(context, "SUMMARY", true, true)
        {
            // Any string sent with the UpdateSideFilterItem token raises a saved change on the
            // current parameter. Cleanup unregisters with the same token and handler.
            Messenger.Default.Register<string>(this, "UpdateSideFilterItem", UpdateSideListFilterItem);
        }

        /// <summary>
        /// Risk Assessment General View Model - Constructor
        /// </summary>
        public RiskAssessmentGeneralTabViewModel()
            : base(NavigationContext.DesignContext(), "SUMMARY", false)
        {
            // Sample data is built only for a designer. Outside design mode this constructor
            // leaves every list null.
            if (IsInDesignMode)
            {
                SelectedRiskAssessmentDetails = new RiskAssessmentGeneralDetailViewModel(new RiskAssessmentGeneralDetail()
                {
                    ActivityDescription = "Piracy Area",
                    Interval = 12,
                    ReviewTeam = "Review by reviewing authority.",
                    LastAssessment = DateTime.Today,
                    NextAssessment = DateTime.Today.AddMonths(12),
                    CRM = true,
                    Moc = true,
                    SystemAreaId = "1",
                    SystemAreaDescription = "General",
                    Originator = "O",
                    RefNo = 1
                }, NavigationContext.DesignContext());

                SystemAreaList = new SpecialisedObservableCollection<Lookup>()
                            {
                                new Lookup()
                                {
                                    Identifier="1" ,
                                    Description="General"
                                },new Lookup()
                                {
                                    Identifier="2" ,
                                    Description="Certificate / Documentation"
                                }
                            };

                // Sample plans, with the third flagged hidden so that state also appears in the
                // designer.
                ShipboardEmergencyPlanList = new ShipboardEmergencyPlanCollectionViewModel()
                {
                    new BookmarkDetailViewModel(new BookmarkDetail()
                    {
                     },NavigationContext)
                    { BklNumber = "SEP101", BklTitle = "Check the tool box.",IsSEPVisible=true },
                    new BookmarkDetailViewModel(new BookmarkDetail()
                    {
                    },NavigationContext)
                    { BklNumber = "SEP102", BklTitle = "Prepare the emergency boat.",IsSEPVisible=true },
                     new BookmarkDetailViewModel(new BookmarkDetail()
                    {
                    },NavigationContext)
                    { BklNumber = "SEP103", BklTitle = "Change the route",IsSEPVisible =false },
                };
                this.ShipboardEmergencyPlanList.SelectedItem = this.ShipboardEmergencyPlanList.FirstOrDefault();

                // Sample hazards carry preset colours and serial numbers instead of going through
                // the numbering done in GetRAGeneralDetails.
                HazardList = new RiskAssessmentHazardCollectionViewModel(NavigationContext)
                        {
                          new HazardsDetailViewModel(new HazardsDetail()
                          {
                              HazardNo = 1,
                              HazardDescription ="Equipment failure and/or malfunction",
                              HazardLikelihoodDescription="2. Unlikely",
                              HazardseverityDescription="4. Major",
                              HazardRiskFactor="3. Medium Risk",
                              HazardControls="a) Maintenance procedures - SSTRB",
                              ReportedBy="Office",
                              ReportedDate=DateTime.Now.AddDays(-10)
                          },NavigationContext)
                          { RiskColor= KPI.Yellow , SerialNumber =2, IsHazardVisible=true, IsInitialRiskVisible=true, InitialRiskColor= KPI.RedBold},
                          new HazardsDetailViewModel(new HazardsDetail()
                          {
                              HazardNo = 2,
                              HazardDescription ="Equipment failure and/or malfunction",
                              HazardLikelihoodDescription="5. Likely",
                              HazardseverityDescription="3. Severe",
                              HazardRiskFactor="4. Significant Risk",
                              HazardControls="a) Maintenance procedures - SSTRB",
                              ReportedBy="Office",
                              ReportedDate=DateTime.Now.AddDays(-10)
                          },NavigationContext)
                          { RiskColor= KPI.RedBold , SerialNumber =1,IsHazardVisible=true ,LikelihoodColor=KPI.RedBold, SeverityColor=KPI.Yellow},
                          new HazardsDetailViewModel(new HazardsDetail()
                          {
                              HazardNo = 3,
                              HazardDescription ="Equipment failure and/or malfunction",
                              HazardLikelihoodDescription="2. Unlikely",
                              HazardseverityDescription="4. Major",
                              HazardRiskFactor="3. Medium Risk",
                              HazardControls="a) Maintenance procedures - SSTRB",
                              ReportedBy="Office",
                              ReportedDate=DateTime.Now.AddDays(-10)
                          },NavigationContext)
                          { RiskColor= KPI.Yellow , LikelihoodColor=KPI.Green, SeverityColor=KPI.Yellow, SerialNumber = 2, IsHazardVisible=true},
                        };
                HazardList.SelectedItem = HazardList.FirstOrDefault();
                // The count here covers every sample item, not just those matching HazardListType.
                HazardListCount = HazardList.ItemsCount;
            }
        }

        #endregion Constructor

        #region Base Class Overrides

        /// <summary>
        /// Refresh the parameters
        /// </summary>
        /// <param name="parameter">View Model</param>
        public async override void Refresh(VesselRiskAssessmentListViewModel parameter)
        {
            // A null parameter leaves the current data, the token and any running load in place.
            if (parameter != null)
            {
                if (parameter.Entity != null
                    && !string.IsNullOrWhiteSpace(parameter.Entity.RiskAssessmentVesselId))
                {
                    // A blank id keeps the previous value, so EditSEP may still target the last
                    // vessel that supplied one.
                    _riskAssessmentVesselId = parameter.Entity.RiskAssessmentVesselId;
                }

                if (parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.DisplayText))
                {
                    // The same rule applies here: a blank display text keeps the previous vessel
                    // name.
                    VesselName = parameter.SelectedVessel.DisplayText;
                }

                if (SelectedRiskAssessmentDetails != null)
                {
                    // Previous details are cleaned and dropped before the new load, so no old
                    // details remain while the new ones are fetched.
                    SelectedRiskAssessmentDetails.Cleanup();
                    SelectedRiskAssessmentDetails = null;
                }

                if (HazardList != null)
                {
                    // The hazard list is reset and its count zeroed; the load below replaces the
                    // list object when the details carry a hazard summary.
                    HazardList.Reset();
                    HazardListCount = 0;
                }

                if (this.ShipboardEmergencyPlanList != null)
                {
                    this.ShipboardEmergencyPlanList.Reset();
                }

                // The earlier token is released before a new one is created and passed to both
                // loads. The loaders swallow OperationCanceledException, so a cancelled load just
                // leaves its data empty.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Details are awaited first because GetSystemAreas only fills its list when
                // SelectedRiskAssessmentDetails is set.
                await GetRAGeneralDetails(token);
                // The system area task is started but not awaited, so the command refresh below
                // runs without waiting for it.
                var getSystemAreas = GetSystemAreas(token);

                // Re-evaluates EditCommand, whose availability depends on the parameter's selected
                // vessel.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Edit SEP
        /// </summary>
        private void EditSEP()
        {
            // Navigates with the id stored by Refresh, which stays null until a refresh supplies a
            // non-blank one.
            VMService.ModuleNavigationService.RiskManager.NavigateRiskAssessmentEditShipboardEmergencyPlan(NavigationContext, _riskAssessmentVesselId);
        }

        /// <summary>
        /// Raises a saved change message for the current parameter.
        /// </summary>
        private void UpdateSideListFilterItem(string item)
        {
            // Ignored until a parameter has been set.
            if (Parameter != null)
            {
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Saved);
            }
        }

        /// <summary>
        /// Check summary can be edited or not.
        /// </summary>
        /// <returns></returns>
        private bool CanEditSummary()
        {
            // For example, a selected vessel whose Identifier is empty or whitespace disables
            // EditCommand.
            return Parameter != null && Parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(Parameter.SelectedVessel.Identifier);
        }

        /// <summary>
        /// Edit the selected Vettel's summary
        /// </summary>
        private void EditSummary()
        {
            // Relies on CanEditSummary having confirmed that Parameter and its SelectedVessel are
            // set.
            VMService.ModuleNavigationService.RiskManager.NavigateRiskAssessmentEditGeneralView(NavigationContext, Parameter.RiskAssessmentVesselId, Parameter.SelectedVessel.Identifier, VesselName);
        }

        /// <summary>
        /// Raises the commands changed event.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Skipped when the command was never requested or Cleanup has dropped it.
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Get Risk Assessment General Details
        /// </summary>
        /// <param name="token">Cancellation token</param>
        private async Task GetRAGeneralDetails(CancellationToken token)
        {
            RiskAssessmentGeneralDetail selectedRiskAssessmentDetails = null;
            // Busy state is added before the call and removed in finally, so it stays balanced
            // even when the call throws.
            AddIsBusy();
            try
            {
                // Cancellation is caught and ignored, leaving the result null so nothing below is
                // built. Other exceptions still propagate after the busy state is removed.
                selectedRiskAssessmentDetails = await VMService.DataService.VesselServiceCoreAPI.GetRiskAssessmentGeneralDetail(Parameter.RiskAssessmentVesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (selectedRiskAssessmentDetails != null)
            {
                SelectedRiskAssessmentDetails = new RiskAssessmentGeneralDetailViewModel(selectedRiskAssessmentDetails, NavigationContext);
                // Any property change on the details re-evaluates EditCommand. A successful save
                // raises a saved change on the parameter, and Cleanup detaches both handlers.
                SelectedRiskAssessmentDetails.PropertyChanged += SelectedRiskAssessmentDetails_PropertyChanged;
                SelectedRiskAssessmentDetails.SaveExecuted += SelectedRiskAssessmentDetails_SaveExecuted;

                if (SelectedRiskAssessmentDetails != null
                && SelectedRiskAssessmentDetails.Entity != null)
                {
                    if (SelectedRiskAssessmentDetails.Entity.HazardSummary != null)
                    {
                        // A fresh collection replaces the one reset in Refresh.
                        HazardList = new RiskAssessmentHazardCollectionViewModel(NavigationContext);
                        var hazardList = SelectedRiskAssessmentDetails.Entity.HazardSummary.Select(x => new HazardsDetailViewModel(x, NavigationContext)).ToList();
                        // Counts active hazards only, so after the loop it equals the number of
                        // visible hazards.
                        int _serialNumber = 0;
                        if (hazardList != null && hazardList.Any())
                        {
                            // The new collection is still empty here, so the setter's renumbering
                            // has nothing to walk. This only puts the filter back on active
                            // hazards to match the visibility set below.
                            this.HazardListType = true;
                            foreach (var hazard in hazardList)
                            {
                                // For statuses true, false, true, the serials become 1, unset and
                                // 2, and two hazards are visible.
                                if (hazard.HazardActiveStatus == true)
                                {
                                    ++_serialNumber;
                                    hazard.SerialNumber = _serialNumber;
                                }
                                hazard.IsHazardVisible = hazard.HazardActiveStatus;

                                // The initial risk shows only when one was recorded and it differs
                                // from the current count. For example, initial 5 with current 3
                                // shows it, while initial 0 or initial 3 with current 3 hides it.
                                if (hazard.InitialRiskCount != 0
                                    && hazard.InitialRiskCount != hazard.RiskCount)
                                {
                                    hazard.IsInitialRiskVisible = true;
                                }
                                else
                                {
                                    hazard.IsInitialRiskVisible = false;
                                }
                            }

                            HazardList.AddRange(hazardList);
                        }

                        if (HazardList != null && HazardList.Any())
                        {
                            // Uses the active-hazard counter instead of the collection size, since
                            // inactive hazards are in the list but hidden.
                            HazardListCount = _serialNumber;
                        }
                    }

                    if (SelectedRiskAssessmentDetails.Entity.SEPDetails != null)
                    {
                        // As with hazards, a null SEPDetails leaves the list that Refresh reset in
                        // place.
                        ShipboardEmergencyPlanList = new ShipboardEmergencyPlanCollectionViewModel(NavigationContext);
                        var shipboardEmergencyPlanList = SelectedRiskAssessmentDetails.Entity.SEPDetails.Select(x => new VesselBookmarkDetailViewModel(x, NavigationContext)).ToList();
                        if (shipboardEmergencyPlanList != null && shipboardEmergencyPlanList.Any())
                        {
                            // Each entry is copied into a new BookmarkDetail with only its URL,
                            // id, number, title and type, so no other field reaches the list.
                            this.ShipboardEmergencyPlanList.AddRange(shipboardEmergencyPlanList.Select(x =>
                            new BookmarkDetailViewModel(new BookmarkDetail
                            {
                                BklDocumentUrl = x.BklDocumentUrl,
                                BklId = x.BklId,
                                BklNumber = x.BklNumber,
                                BklTitle = x.BklTitle,
                                BklType = x.BklType,
                            }, NavigationContext)).ToList());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fire when its saved success.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventOccurred"></param>
        private void SelectedRiskAssessmentDetails_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            // Only a save reported as successful in Data raises the saved change.
            if (eventOccurred != null && eventOccurred.Data)
            {
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Saved);
            }
        }

        /// <summary>
        /// Task to address the change to the selected vessels information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventOccurred"></param>
        private void SelectedRiskAssessmentDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Lets EditCommand's enabled state follow edits to the details.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Get System Areas
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        private async Task GetSystemAreas(CancellationToken token)
        {
            // System areas are fetched only while the list is null or empty, so once loaded
            // later refreshes reuse them until Cleanup sets the list back to null.
            if (SystemAreaList == null || !SystemAreaList.Any())
            {
                // If system list is null, show all system areas.
                SystemAreaList = new SpecialisedObservableCollection<Lookup>();
                List<Lookup> systemAreaList = null;
                AddIsBusy();
                try
                {
                    // Looks up areas by the selected vessel's Identifier, not by the risk
                    // assessment id. A cancellation leaves the result null and the list empty.
                    systemAreaList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaDetail(Parameter.SelectedVessel.Identifier, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (systemAreaList != null && systemAreaList.Any())
                {
                    // Areas are added only when details were loaded. Otherwise the list stays
                    // empty, and it is fetched again on a later refresh.
                    if (SelectedRiskAssessmentDetails != null)
                    {
                        if (SystemAreaList != null)
                        {
                            // Existing items get CleanupItems before Clear, the same order Cleanup
                            // uses.
                            SystemAreaList.CleanupItems();
                            SystemAreaList.Clear();
                        }

                        SystemAreaList.AddRange(systemAreaList);
                    }
                }
            }
        }

        /// <summary>
        /// Called to cleanup the entity.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same token and handler used in the runtime constructor.
            Messenger.Default.Unregister<string>(this, "UpdateSideFilterItem", UpdateSideListFilterItem);
            // Dropping the commands means a later access to EditCommand or EditSEPCommand builds
            // new ones.
            this._editCommand = null;
            this._editSEPCommand = null;

            // Each collection has its items cleaned, is cleared, is cleaned itself and is set to
            // null, so GetSystemAreas fetches again on a later refresh.
            if (SystemAreaList != null)
            {
                SystemAreaList.CleanupItems();
                SystemAreaList.Clear();
                SystemAreaList.Cleanup();
                SystemAreaList = null;
            }

            if (SelectedRiskAssessmentDetails != null)
            {
                // Handlers are detached before the details are cleaned, so they stop calling back
                // into this tab.
                SelectedRiskAssessmentDetails.PropertyChanged -= SelectedRiskAssessmentDetails_PropertyChanged;
                SelectedRiskAssessmentDetails.SaveExecuted -= SelectedRiskAssessmentDetails_SaveExecuted;
                SelectedRiskAssessmentDetails.Cleanup();
                SelectedRiskAssessmentDetails = null;
            }

            if (this.ShipboardEmergencyPlanList != null)
            {
                this.ShipboardEmergencyPlanList.CleanupItems();
                this.ShipboardEmergencyPlanList.Clear();
                this.ShipboardEmergencyPlanList.Cleanup();
                this.ShipboardEmergencyPlanList = null;
            }

            if (HazardList != null)
            {
                HazardList.CleanupItems();
                HazardList.Clear();
                HazardList.Cleanup();
                HazardList = null;
            }

            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        #endregion Base Class Overrides
    }
}
