/*
 * Drives the detail pane for one selected office inspection: it holds the selected item, builds a
 * tab set for it and keeps per-vessel budget and sentinel values alongside. Refresh assigns
 * SelectedItem first and then calls Initialise, because InitialiseItems returns no tabs while
 * SelectedItem is null. Refresh then adjusts the tabs for that inspection and, outside the vessel
 * view, loads the vessel's sentinel value. A messenger token and a PropertyChanged handler, both
 * attached in the constructor and detached in Cleanup, let other code re-run the tabs and pick the
 * starting tab.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Forms;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Logs;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Screenings;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.SubViewModels;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.SupportingDocuments;
using EvraTo.Framework.Common.Module.ViewModel.Forms;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start
{
    public class StartItemViewModel : DetailViewModel<OfficeInspectionItemViewModel>
    {
        #region Private Fields
        /// <summary>
        /// Supplied by the owning list-detail screen and handed on to the overview and findings
        /// tabs, so those tabs can ask the screen to reload.
        /// </summary>
        private Action<string> _refreshAction;
        private OverviewViewModel _overviewTab;
        private BudgetSummary _vesselBudgetSummary;
        private OfficeInspectionItemViewModel _selectedItem;
        private VesselSentinelValueViewModel _vesselSentinelValue;
        #endregion

        #region Properties
        public BudgetSummary VesselBudgetSummary
        {
            get { return _vesselBudgetSummary; }
            set { Set(() => VesselBudgetSummary, ref _vesselBudgetSummary, value); }
        }

        public OfficeInspectionItemViewModel SelectedItem
        {
            get { return _selectedItem; }
            set { Set(() => SelectedItem, ref _selectedItem, value); }
        }

        public VesselSentinelValueViewModel VesselSentinelValue
        {
            get { return _vesselSentinelValue; }
            set { Set(() => VesselSentinelValue, ref _vesselSentinelValue, value); }
        }
        #endregion

        #region Constructors
        public StartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            VesselBudgetSummary = new BudgetSummary();
            // Any sender using "RefreshTabsToken" with a bool reaches RefreshTabs; Cleanup must
            // unregister with the same token and handler, or the messenger keeps this instance
            // reachable.
            Messenger.Default.Register<bool>(this, "RefreshTabsToken", this.RefreshTabs);

            PropertyChanged += this.StartItemViewModel_PropertyChanged;

        }

        private void StartItemViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Items):
                    // Runs each time the tab collection is replaced, so the starting tab is
                    // re-applied after every rebuild.
                    if (Items != null && Items.Count > 0)
                    {
                        // The tab to open is a runtime type name such as "FindingsTabViewModel",
                        // taken from the navigation parameter; any other parameter type gives an
                        // empty name and leaves the selection alone.
                        var tab = NavigationContext != null && NavigationContext.CurrentView != null && NavigationContext.CurrentView.Parameter != null && NavigationContext.CurrentView.Parameter is OfficeInspectionsStartParameters ? (((OfficeInspectionsStartParameters)NavigationContext.CurrentView.Parameter).SelectedTab) : "";
                        if (!string.IsNullOrEmpty(tab))
                        {
                            // Items is read as the TabCollectionViewModel that InitialiseItems
                            // builds.
                            TabCollectionViewModel tvm = (TabCollectionViewModel)Items;
                            tvm.SelectedItem = tvm.Where(x => x.GetType().Name == tab).FirstOrDefault();
                            if (tvm.SelectedItem == null)
                            {
                                // An unknown name falls back to the first visible tab.
                                tvm.SelectedItem = tvm.Where(x => x.IsVisible).First();
                            }
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Used by the designer: only in design mode does it build the tabs and refresh with an
        /// empty menu item, so the designer has something to show.
        /// </summary>
        public StartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                if (Items == null)
                {
                    Initialise();
                }
                Refresh(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem(), NavigationContext));
            }
        }

        /// <summary>
        /// Chains to the navigation constructor, so messenger registration and the PropertyChanged
        /// handler are set up before the refresh action is stored.
        /// </summary>
        public StartItemViewModel(INavigationContext navigationContext, Action<string> refreshAction) : this(navigationContext)
        {
            _refreshAction = refreshAction;

        }
        #endregion

        #region RefreshTabs
        /// <summary>
        /// The dirty flags on this view and on the navigation context are always cleared; the tabs
        /// are only refreshed for the current SelectedItem when the message carries true.
        /// </summary>
        private void RefreshTabs(bool obj)
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            if (obj && Items != null)
            {
                Items.Refresh(SelectedItem);
            }
        }
        #endregion

        #region InitialiseItems
        /// <summary>
        /// Returns null while no inspection is selected; otherwise it creates the five tabs in
        /// display order, with the overview first, and keeps the overview tab in a field.
        /// </summary>
        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChildCollection InitialiseItems()
        {
            if (SelectedItem != null)
            {
                _overviewTab = new OverviewViewModel(this.NavigationContext, _refreshAction);
                return new TabCollectionViewModel(this.NavigationContext,
                    _overviewTab,
                    new FindingsTabViewModel(this.NavigationContext, _refreshAction),
                    new ScreeningsTabViewModel(this.NavigationContext),
                    new SupportingDocumentsTabViewModel(this.NavigationContext),
                    new InspectionAuditLogTabViewModel(this.NavigationContext));
            }
            return null;
        }
        #endregion

        #region RefreshView
        public async override void Refresh(object parameter)
        {
            // A parameter of any other type makes SelectedItem null, so no tabs are adjusted, but
            // base.Refresh still runs.
            SelectedItem = parameter as OfficeInspectionItemViewModel;
            Initialise();
            if (SelectedItem != null)
            {
                TabCollectionViewModel tvm = (TabCollectionViewModel)Items;
                var screening = tvm.Where(x => x.GetType().Name == (typeof(ScreeningsTabViewModel).Name)).FirstOrDefault();

                // The screenings tab is shown only for inspection types starting with "oil",
                // ignoring case: "Oil Major" shows it, "Port State" hides it.
                if (SelectedItem.Entity.InspectionTypeName.ToLower().StartsWith("oil"))
                    screening.IsVisible = true;
                else
                    screening.IsVisible = false;

                var forms = tvm.Where(x => x.GetType().Name == (typeof(FormsContainerViewModel).Name)).FirstOrDefault();
                // Only a tab whose runtime type name is FormsContainerViewModel gets the
                // inspection id as its parent.
                if (forms != null)
                {
                    ((FormsContainerViewModel)forms).SetParent(SelectedItem.Entity.InspectionId, Contracts.Custom.OfficeInspection.FormParentTable.office_inspection_list);
                }

                if (!IsVesselView)
                {
                    // Because the method is async void, the caller regains control at this await
                    // and base.Refresh runs only after the sentinel lookup has finished.
                    await this.GetVesselSentinelValue(SelectedItem.Entity.VesselId);
                }
            }
            base.Refresh(parameter);
        }
        #endregion


        /// <summary>
        /// Builds random sample data. Next(-240, 240) excludes its upper bound, so the date falls
        /// between 240 hours before now and 239 hours after. Outstanding falls in 3–39, Overdue is
        /// 0 or 1, and the vessel is "Vessel 0" or "Vessel 1".
        /// </summary>
        public static InspectionItemViewModel GetInspection(Random random, string id)
        {
            var item = new InspectionItemViewModel(id, "Inspection " + id, "Inspector X", DateTime.Now.AddHours(random.Next(-240, 240)), "Glasgow")
            {
                Outstanding = random.Next(3, 40),
                Overdue = random.Next(0, 2),
                VesselName = "Vessel " + random.Next(0, 2),
            };
            // Total is at least Outstanding plus Overdue and at most nine more: with 10
            // outstanding and 1 overdue it lands in 11–20.
            item.Total = random.Next(item.Outstanding + item.Overdue, item.Outstanding + item.Overdue + 10);
            item.OutstandingKPI = RandomiseKPI(random, item.Outstanding);
            item.OverdueKPI = RandomiseKPI(random, item.Overdue);
            item.TotalKPI = RandomiseKPI(random, item.Total);
            return item;
        }

        private static KPI RandomiseKPI(Random random, int count)
        {
            // A zero count always maps to KPI.Red; a non-zero count picks one of the enum values 1
            // to 4 at random.
            return count > 0 ? (KPI)random.Next(1, 5) : KPI.Red;
        }

        #region VesselFlags Setup
        private async Task GetVesselSentinelValue(string vesselId)
        {
            // The busy counter is raised here and lowered in finally, so it stays balanced on
            // success, on cancellation and on other exceptions.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            VesselSentinelValue vesselSentinelValue = null;
            try
            {
                if (!String.IsNullOrWhiteSpace(vesselId))
                {
                    // A blank vessel id skips the service call and leaves the value null.
                    vesselSentinelValue = await VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // VesselSentinelValue is always replaced: a null result still yields an empty view
            // model, so bindings never see a stale vessel's values.
            if (vesselSentinelValue != null)
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(vesselSentinelValue, NavigationContext);
            }
            else
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(NavigationContext);
            }
        }

        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Mirrors the constructor: it unregisters the messenger token and detaches the
            // PropertyChanged handler before anything is cleared.
            Messenger.Default.Unregister<bool>(this, "RefreshTabsToken", this.RefreshTabs);
            PropertyChanged -= this.StartItemViewModel_PropertyChanged;

            if (VesselBudgetSummary != null)
            {
                this.VesselBudgetSummary = null;
            }
            if (_refreshAction != null)
                this._refreshAction = null;
            if (_vesselSentinelValue != null)
            {
                // The sentinel view model is cleaned up before the field is dropped, because this
                // class created it.
                _vesselSentinelValue.Cleanup();
                _vesselSentinelValue = null;
            }
            _selectedItem = null;
            // The base cleanup runs last, after this class's own references are released.
            base.Cleanup();
        }
        #endregion

    }
}
