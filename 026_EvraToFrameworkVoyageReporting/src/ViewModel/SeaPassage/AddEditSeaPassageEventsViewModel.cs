/*
 * Drives the page for adding and editing sea passage events, built as a set of tabs over one
 * shared voyage parameter. RefreshAsync loads the vessel header and the cargo discharge check at
 * the same time, then builds the tabs: sea passage details, statement of facts, and a CII
 * corrections tab when the user has permission and the check allows it. The sea passage tab is
 * given callbacks that select the other tabs. The warning logic compares fuel consumption totals
 * between the statement of facts tab and the CII tab. Cleanup releases every child view model and
 * then the base.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public class AddEditSeaPassageEventsViewModel : BaseNavigationViewModel
    {
        private VoyageListParameter _parameter;
        private string _vesselId;
        /// <summary>
        /// Result of the cargo discharge check; InitialiseTabs reads it to decide whether the CII
        /// corrections tab is added and passes it to that tab.
        /// </summary>
        private ValidateCargoDischargeResponse _validateCargoDischargeResponse;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => this.VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private bool _isOffShoreVessel;
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        private TabCollectionViewModel _tabItemCollection;
        public TabCollectionViewModel TabItemCollection
        {
            get { return _tabItemCollection; }
            set { Set(() => TabItemCollection, ref _tabItemCollection, value); }
        }

        private SeaPassageEventDetailsTabViewModel _seaPassageEventDetailsTab;
        public SeaPassageEventDetailsTabViewModel SeaPassageEventDetailsTab
        {
            get { return _seaPassageEventDetailsTab; }
            set { Set(() => SeaPassageEventDetailsTab, ref _seaPassageEventDetailsTab, value); }
        }

        private StatementOfFactsDetailsTabViewModel _statementOfFactsEventDetailsTab;
        public StatementOfFactsDetailsTabViewModel StatementOfFactsEventDetailsTab
        {
            get { return _statementOfFactsEventDetailsTab; }
            set { Set(() => StatementOfFactsEventDetailsTab, ref _statementOfFactsEventDetailsTab, value); }
        }

        private CIICorrectionTabViewModel _ciiCorrectionsTab;
        public CIICorrectionTabViewModel CiiCorrectionsTab
        {
            get { return _ciiCorrectionsTab; }
            set { Set(() => CiiCorrectionsTab, ref _ciiCorrectionsTab, value); }
        }

        /// <summary>
        /// Gives the base class the page title, description and icon; all loading waits for
        /// RefreshAsync.
        /// </summary>
        public AddEditSeaPassageEventsViewModel() : base("Sea Passage Event",
             "Displays the reports for a particular sea passage events", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        /// <summary>
        /// Does nothing unless the parameter is a VoyageListParameter. IsFromSeaPassage is set on
        /// it before any tab is built, so every tab that receives it sees the flag.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                _parameter.IsFromSeaPassage = true;
                // Replaces the token from any earlier refresh with a new one, which only the cargo
                // discharge check uses.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Both loads run concurrently and must both finish first, because InitialiseTabs
                // needs the discharge check result to decide on the CII tab.
                await Task.WhenAll(GetVesselHeaderDetail(_vesselId), ValidateCargoDischargeAsync(_vesselId, token));
                // Builds a new collection and new tab view models on each refresh.
                InitialiseTabs();
                if (TabItemCollection != null)
                {
                    // The collection is initialised before it is refreshed with the parameter.
                    TabItemCollection.Initialise();
                    TabItemCollection.Refresh(_parameter);
                }

                Closed += TabsOnClosed;
            }
        }

        /// <summary>
        /// Passes the page's Closed event on to the sea passage and statement of facts tabs.
        /// </summary>
        private void TabsOnClosed(object sender, EventArgs e)
        {
            SeaPassageEventDetailsTab.OnClosed();
            StatementOfFactsEventDetailsTab.OnClosed();
        }

        /// <summary>
        /// Tabs are added in display order: sea passage details, statement of facts, then the
        /// optional CII tab. The same parameter object is handed to each tab.
        /// </summary>
        private void InitialiseTabs()
        {

            TabItemCollection = new TabCollectionViewModel(NavigationContext);
            // The two actions let this tab select the statement of facts or CII tab through this
            // page.
            SeaPassageEventDetailsTab = new SeaPassageEventDetailsTabViewModel(NavigationContext, _parameter)
            {
                NavigateToStatementOfFactsTabAction = NavigateToStatementOfFactsTab,
                NavigateToCIICorrectionsTabAction = NavigateToCIICorrectionsTab
            };
            StatementOfFactsEventDetailsTab = new StatementOfFactsDetailsTabViewModel(NavigationContext, _parameter);

            TabItemCollection.Add(SeaPassageEventDetailsTab);
            TabItemCollection.Add(StatementOfFactsEventDetailsTab);

            //CII correction tab
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "1C88997D-E1DC-4106-9FFF-ACBD41E65CAD").Permission
                && _validateCargoDischargeResponse != null && _validateCargoDischargeResponse.AvailableForVessel)
            {
                // Marked on the shared parameter so the other tabs know the CII tab is present.
                _parameter.IsCiiCorrectionTabVisible = true;
                CiiCorrectionsTab = new CIICorrectionTabViewModel(NavigationContext, _parameter, _validateCargoDischargeResponse);
                TabItemCollection.Add(_ciiCorrectionsTab);
            }
        }

        private void RefreshStatementOfFacts()
        {
            if (StatementOfFactsEventDetailsTab != null && StatementOfFactsEventDetailsTab.Activity != null
                && StatementOfFactsEventDetailsTab.Activity.ActivityDetails != null && StatementOfFactsEventDetailsTab.Activity.ActivityDetails.Any()
                && CiiCorrectionsTab != null)
            {
                CiiCorrectionsTab.IsEnableAdd = true;
            }
            else if (StatementOfFactsEventDetailsTab != null && !StatementOfFactsEventDetailsTab.IsInitialLoad)
            {
                StatementOfFactsEventDetailsTab.Refresh(_parameter);
            }
            else if (StatementOfFactsEventDetailsTab != null && StatementOfFactsEventDetailsTab.Activity != null
                && (StatementOfFactsEventDetailsTab.Activity.ActivityDetails == null || !StatementOfFactsEventDetailsTab.Activity.ActivityDetails.Any())
                && CiiCorrectionsTab != null)
            {
                CiiCorrectionsTab.IsEnableAdd = false;
            }
            ShowCiiConsumptionWarning();
        }

        /// <summary>
        /// Lists the fuels whose CII footer total is greater than the statement of facts footer
        /// total for the same column Identifier, and sets the CII tab's warning from that list.
        /// Nothing changes when either tab has no additional columns.
        /// </summary>
        private void ShowCiiConsumptionWarning()
        {
            if (_statementOfFactsEventDetailsTab != null && _statementOfFactsEventDetailsTab.Activity != null
                && _statementOfFactsEventDetailsTab.Activity.AdditionalColumns != null && _statementOfFactsEventDetailsTab.Activity.AdditionalColumns.Any())
            {
                var statementofFactsAdditionalColumnSummaryDetails = _statementOfFactsEventDetailsTab.Activity.AdditionalColumns;
                if (_ciiCorrectionsTab != null && _ciiCorrectionsTab.AdditionalColumns != null && _ciiCorrectionsTab.AdditionalColumns.Any())
                {
                    string fuelNames = "";
                    int i = 0;
                    // For example, CII columns X with footer 12 and Y with footer 5, against
                    // statement of facts X 10 and Y 8: only X passes, so fuelNames becomes "X". If
                    // both passed, it would be "X, Y".
                    foreach (var column in _ciiCorrectionsTab.AdditionalColumns)
                    {
                        if (column != null && statementofFactsAdditionalColumnSummaryDetails.Any(x => x.Identifier == column.Identifier && Convert.ToDecimal(column.FooterValue) > Convert.ToDecimal(x.FooterValue)))
                        {
                            // The counter keeps the separator off the first name.
                            if (i == 0)
                            {
                                fuelNames += column.Header;
                            }
                            else if (i > 0)
                            {
                                fuelNames = fuelNames + ", " + column.Header;
                            }
                            i++;
                        }

                    }
                    AddIsBusy();
                    // An empty list clears the warning, so a warning from an earlier check does
                    // not stay shown.
                    if (!string.IsNullOrEmpty(fuelNames))
                    {
                        _ciiCorrectionsTab.ValidationFuelNames = fuelNames;
                        _ciiCorrectionsTab.ShowConsumptionWarning = true;
                    }
                    else
                    {
                        _ciiCorrectionsTab.ShowConsumptionWarning = false;
                    }                   
                    RemoveIsBusy();
                }
            }
        }

        private void OnCiiTabValueUpdate(DateTime? Entrydate, DateTime? Exitdate, bool EventInIceCondition)
        {
            if (_ciiCorrectionsTab != null)
            {
                _ciiCorrectionsTab.IsEventInIceCondition = EventInIceCondition;
                _ciiCorrectionsTab.IceconditionEntryDate = Entrydate;
                _ciiCorrectionsTab.IceconditionExitDate = Exitdate;
            }

            if (CiiCorrectionsTab != null && StatementOfFactsEventDetailsTab != null &&
                StatementOfFactsEventDetailsTab.Activity != null)
            {
                if (StatementOfFactsEventDetailsTab.Activity.ActivityDetails != null &&
                    StatementOfFactsEventDetailsTab.Activity.ActivityDetails.Any(x =>
                        !string.IsNullOrWhiteSpace(x.PositionListActivityType) &&
                        x.PositionListActivityType == SeaPassageActivityType.SeaPassageFaop.GetKeyValue()))
                {
                    var FAOP = StatementOfFactsEventDetailsTab.Activity.ActivityDetails.First(x =>
                        !string.IsNullOrWhiteSpace(x.PositionListActivityType) &&
                        x.PositionListActivityType == SeaPassageActivityType.SeaPassageFaop.GetKeyValue());

                    CiiCorrectionsTab.FaopDate = FAOP.Date;
                    CiiCorrectionsTab.EospDate =
                        StatementOfFactsEventDetailsTab.SeaPassageActvityProgress?.ToPortEventDate;

                    CiiCorrectionsTab.IsEnableAdd = true;
                }
                else
                {
                    CiiCorrectionsTab.IsEnableAdd = false;
                }
            }
            ShowCiiConsumptionWarning();
        }

        /// <summary>
        /// Used as the sea passage tab's callback; does nothing when the CII tab was not created.
        /// </summary>
        private void NavigateToCIICorrectionsTab()
        {
            if (CiiCorrectionsTab != null)
            {
                CiiCorrectionsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Used as the sea passage tab's callback to select the statement of facts tab.
        /// </summary>
        private void NavigateToStatementOfFactsTab()
        {
            if (StatementOfFactsEventDetailsTab != null)
            {
                StatementOfFactsEventDetailsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Creates the header view model on first use, points it at the vessel and loads its
        /// details, then writes the vessel id it holds back onto the shared parameter. A blank id
        /// skips the load.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }

                VesselHeaderDetail.VesselId = vesselId;

                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();

                _parameter.VesselId = VesselHeaderDetail.VesselId;

            }

            // Checked even when the id was blank, so a header from an earlier refresh still sets
            // the offshore flag.
            IsOffShoreVessel = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail.VgtId == VesselGenericType.OffShoreVessel.GetKeyValue();

        }

        /// <summary>
        /// Starts from a new empty response so the field is set even if the call is cancelled.
        /// Cancellation is caught and ignored, so RefreshAsync goes on to build the tabs.
        /// </summary>
        private async Task ValidateCargoDischargeAsync(string vesselId, CancellationToken token)
        {
            _validateCargoDischargeResponse = new ValidateCargoDischargeResponse();
            AddIsBusy();

            try
            {
                _validateCargoDischargeResponse = await VMService.DataService.SSMarineVoyageReportingAPI.ValidateCargoDischarge(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, on cancellation and on failure, so each AddIsBusy is matched.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Unhooks the close handler first, then cleans up and drops the tab collection, each tab
        /// and the header, and calls the base last. The backing fields are cleared directly, so the
        /// property setters do not run here.
        /// </summary>
        public override void Cleanup()
        {
            this.Closed -= TabsOnClosed;

            if (_tabItemCollection != null)
            {
                _tabItemCollection.Cleanup();
                _tabItemCollection = null;
            }

            if (_seaPassageEventDetailsTab != null)
            {
                _seaPassageEventDetailsTab.Cleanup();
                _seaPassageEventDetailsTab = null;
            }

            if (_statementOfFactsEventDetailsTab != null)
            {
                _statementOfFactsEventDetailsTab.Cleanup();
                _statementOfFactsEventDetailsTab = null;
            }

            if (_ciiCorrectionsTab != null)
            {
                _ciiCorrectionsTab.Cleanup();
                _ciiCorrectionsTab = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            base.Cleanup();
        }
    }
}
