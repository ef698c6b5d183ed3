/*
 * Backs the start screen of the job safety analysis library. It builds a summary tab and a logs
 * tab once, then rebuilds a "Status" filter menu and a risk filter on each Refresh. Choices in
 * those filters are written into the summary tab's job collection, followed by a reload of every
 * tab. The order inside Refresh matters, because the filter code writes into
 * `_summaryTab.JsaLibrary`, which exists only after the tabs are built. A messenger subscription
 * made in the constructor can also trigger a reload, and it is removed in Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
    public class JobSafetyAnalysisLibraryStartViewModel : BaseNavigationViewModel
    {
        #region -- Private Members --

        private MenuItemMultiSelection _activeInactiveFilter;
        /// <summary>
        /// Last known states of the Active and Inactive checkboxes. They are kept between
        /// RaiseFilterChange calls, so the previous values still apply if no Status menu is found.
        /// </summary>
        private bool _isActive;
        private bool _isInActive;

        /// <summary>
        /// Shared by the filter callbacks and the copy command. It stays null until InitialiseTabs
        /// runs, which is why every user checks it first.
        /// </summary>
        public JobSafetyAnalysisLibrarySummaryTabViewModel _summaryTab;
        private JobSafetyAnalysisLibraryLogsTabViewModel _logsTab;
        private TabCollectionViewModel _tabs;
        private SpecialisedObservableCollection<object> _filter;
        private RelayCommand _createJobCommand;
        private JsaLibraryRiskFilter _riskFilters;
        private RelayCommand _refreshCommand;
        private RelayCommand _copyJobCommand;

        #endregion

        #region -- Public Properties --

        public TabCollectionViewModel Tabs { get { return _tabs; } set { Set(() => Tabs, ref _tabs, value); } }
        public SpecialisedObservableCollection<object> Filter { get { return _filter; } set { Set(() => Filter, ref _filter, value); } }
        public JsaLibraryRiskFilter RiskFilters { get { return _riskFilters; } set { Set(() => RiskFilters, ref _riskFilters, value); } }

        #endregion

        #region -- Commands --

        /// <summary>
        /// Created lazily on first binding. Whether it can run depends only on the module security
        /// key checked in CanCreateJob.
        /// </summary>
        public RelayCommand CreateJobCommand => _createJobCommand ?? (_createJobCommand = new RelayCommand(CreateJob, CanCreateJob));
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshList));
        public RelayCommand CopyJobCommand => _copyJobCommand ?? (_copyJobCommand = new RelayCommand(CopyJob, CanCopyJob));

        #endregion

        #region -- Constructors --

        public JobSafetyAnalysisLibraryStartViewModel()
            : base("Job Safety Analysis Library", "Job Safety Analysis Library", new ResourceIcon("JobSafetyAnalysisGeometry"))
        {
            // Listens for bool messages sent with the RefreshJsaLibrary token. A true value
            // reloads the tabs and false is ignored.
            Messenger.Default.Register<bool>(this, Constant.RefreshJsaLibrary, RefreshJSALibraryListing);
        }

        #endregion

        #region -- Public Overrides --

        /// <summary>
        /// Tabs must exist before the filters are set up, because RaiseFilterChange and the risk
        /// filter callback write into the summary tab's collection. Each call builds new Filter and
        /// RiskFilters objects, so the status filter returns to its default of Active only.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            InitialiseTabs();
            SetupFilters();
            RaiseFilterChange();
            RefreshList();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called whenever the summary tab reports a command change, because CanCopyJob depends on
        /// the summary tab's selected item.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _copyJobCommand?.RaiseCanExecuteChanged();
            _refreshCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region -- Private Helper Methods --

        private void InitialiseTabs()
        {
            // The tabs are built only once. Later Refresh calls reuse them, and only the filters
            // are rebuilt.
            if (Tabs == null)
            {
                // Setting OnChanged to RefreshList means a successful activate or deactivate in
                // the summary tab reloads all tabs.
                _summaryTab = new JobSafetyAnalysisLibrarySummaryTabViewModel(NavigationContext) { OnChanged = RefreshList };
                _summaryTab.CommandCanExecuteChanged += SummaryTabCommandCanExecuteChanged;
                _logsTab = new JobSafetyAnalysisLibraryLogsTabViewModel(NavigationContext);
                Tabs = new TabCollectionViewModel(NavigationContext, true, _summaryTab, _logsTab);
            }
        }

        private void SummaryTabCommandCanExecuteChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanCreateJob()
        {
            // The same module security key also gates copy, activate, deactivate and edit.
            return VMService.ModuleService.GetSecurityKey(
                "MarineMaintenance",
                "AEA875E4-71DF-4A58-93A1-BFA3C503070D"
                ).Permission;
        }

        private void CreateJob()
        {
            var param = new MarineMaintenanceParameter();
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreateJSALibraryWizardView(NavigationContext, param);
        }

        private void RefreshJSALibraryListing(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                RefreshList();
            }
        }

        private void SetupFilters()
        {
            Filter = new SpecialisedObservableCollection<object>();

            // The risk filter is given a callback that receives the chosen RiskAssessment.
            RiskFilters = new JsaLibraryRiskFilter(NavigationContext, RefreshLibraryList);

            GetFilters();
        }

        /// <summary>
        /// Stores the chosen risk level on the summary collection, then reloads every tab. If the
        /// tabs have not been built yet, the store is skipped and RefreshList does nothing.
        /// </summary>
        private void RefreshLibraryList(RiskAssessment riskFilter)
        {
            if (_summaryTab != null && _summaryTab.JsaLibrary != null)
            {
                _summaryTab.JsaLibrary.RiskFilter = riskFilter;
            }
            RefreshList();
        }

        private void RefreshList()
        {
            if (Tabs is not null)
            {
                // Every reload passes a new, empty parameter. The filters travel through the
                // summary collection's properties instead.
                var param = new MarineMaintenanceParameter();
                Tabs.Refresh(param);
            }
        }

        private void GetFilters()
        {

            // Builds the Status menu with an "All" item from CreateAllActive. Toggling any entry
            // in the menu reapplies the filter.
            _activeInactiveFilter = new MenuItemMultiSelection("Status", item => { RaiseFilterChange(); }, CreateAllActive()) { DisplaySize = DisplaySize.Small, Icon = "FilterGeometry" };
            foreach (JsaLibraryActive active in Enum.GetValues(typeof(JsaLibraryActive)).OfType<JsaLibraryActive>())
            {
                // Adds one checkbox per JsaLibraryActive value. Only Active starts checked, so the
                // list first shows active jobs only.
                _activeInactiveFilter.Items.Add(new MenuItemCheckbox<JsaLibraryActive>(EnumValueConverter.GetEnumMetadata(active).Name, null,
                        (item, b) =>
                        {
                            // Keeps the "All" item in step with the individual boxes. For example,
                            // if Active is checked and the user checks Inactive, no box is left
                            // unchecked, so the first multi-select item is checked. Unchecking any
                            // box clears the multi-select state instead.
                            if (_activeInactiveFilter != null)
                            {
                                if (b)
                                {
                                    if (!_activeInactiveFilter.Items.Any(x => x.IsChecked is false))
                                    {
                                        var multiSelectItem = _activeInactiveFilter.MultiSelectItems.FirstOrDefault();
                                        multiSelectItem?.Check();
                                    }
                                }
                                else
                                {
                                    _activeInactiveFilter.UnSelectMulti();
                                }
                            }
                        })
                {
                    Entity = active,
                    IsChecked = active == JsaLibraryActive.Active
                });
            }

            if (_activeInactiveFilter is not null && _activeInactiveFilter.Items is not null && _activeInactiveFilter.Items.Any() && _activeInactiveFilter is not null)
            {
                // Active starts checked, so this evaluates to false on first build.
                _activeInactiveFilter.IsZeroItemsSelected = !_activeInactiveFilter.Items.Any(x => x.IsChecked);
            }

            Filter.Add(_activeInactiveFilter);
        }

        private MenuItemCheckbox CreateAllActive()
        {
            // The "All" item carries every enum value as its entity list.
            var allActive = CreateTypeMultiCheckBoxItemActiveINactiveFilter(
                Constant.All,
                Enum.GetValues(typeof(JsaLibraryActive)).Cast<JsaLibraryActive>().ToArray());
            return allActive;
        }

        /// <summary>
        /// Builds a multi-select item whose entity is a list of values. When it is checked, it
        /// unchecks the other multi-select items and sets each individual box according to whether
        /// its value is in the list. For example, "All" holding Active and Inactive checks both
        /// boxes. When it is unchecked, every individual box is cleared.
        /// </summary>
        private MenuItemCheckbox CreateTypeMultiCheckBoxItemActiveINactiveFilter(string name, params JsaLibraryActive[] activeFlags)
        {
            var containCollection = new MenuItemCheckbox<List<JsaLibraryActive>>(name, null, ((Action<MenuItem, bool>)((menuItem, isChecked) =>
            {
                var individualOptions = _activeInactiveFilter.Items.OfType<MenuItemCheckbox<JsaLibraryActive>>().ToList();
                var others = _activeInactiveFilter.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var actives = ((MenuItemCheckbox<List<JsaLibraryActive>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var other in others)
                    {
                        other.UnCheck();
                    }

                    foreach (MenuItemCheckbox<JsaLibraryActive> individualOption in individualOptions)
                    {
                        if (actives.Contains(individualOption.Entity))
                        {
                            individualOption.Check();
                        }
                        else
                        {
                            individualOption.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (MenuItemCheckbox<JsaLibraryActive> individualOption in individualOptions)
                    {
                        individualOption.UnCheck();
                    }
                }
            })))
            {
                Entity = activeFlags.ToList()
            };


            return containCollection;
        }

        /// <summary>
        /// Finds the menu by its "Status" label and maps the two checkboxes to a three-state
        /// IsActive. Both checked gives null, only Active gives true, and anything else gives
        /// false, including the case where neither box is checked. The method then reloads the
        /// summary collection directly.
        /// </summary>
        private void RaiseFilterChange()
        {
            var status = (MenuItemMultiSelection)Filter.Where(x => x is MenuItemMultiSelection && ((MenuItemMultiSelection)x).Label == "Status").FirstOrDefault();
            if (status is not null && status.Items is not null && status.Items.Any())
            {
                foreach (var item in status.Items)
                {
                    var cbitem = (MenuItemCheckbox<JsaLibraryActive>)item;
                    if (cbitem is not null)
                    {
                        // Only the Active and Inactive values are read. Any other entity leaves
                        // both fields untouched.
                        if (cbitem.Entity == JsaLibraryActive.Active)
                        {
                            _isActive = item.IsChecked;
                        }
                        else if (cbitem.Entity == JsaLibraryActive.Inactive)
                        {
                            _isInActive = item.IsChecked;
                        }
                    }
                }
            }

            if (_summaryTab != null && _summaryTab.JsaLibrary != null)
            {
                if (_isActive == true && _isInActive == true)
                {
                    _summaryTab.JsaLibrary.IsActive = null;

                }
                else if (_isActive == true)
                {
                    _summaryTab.JsaLibrary.IsActive = true;
                }
                else
                {
                    _summaryTab.JsaLibrary.IsActive = false;

                }

                _summaryTab.JsaLibrary.Refresh();
            }
        }

        private bool CanCopyJob()
        {
            // Copying needs a selected row as well as the same security key used for creation.
            return _summaryTab != null && _summaryTab.JsaLibrary != null && _summaryTab.JsaLibrary.SelectedItem != null && 
                VMService.ModuleService.GetSecurityKey("MarineMaintenance", "AEA875E4-71DF-4A58-93A1-BFA3C503070D").Permission;
        }

        private void CopyJob()
        {
            if (_summaryTab.JsaLibrary != null && _summaryTab.JsaLibrary.SelectedItem != null)
            {
                // Copy mode reuses the creation wizard, passing the selected job's id together
                // with IsCopyMode.
                MarineMaintenanceParameter param = new MarineMaintenanceParameter { JobId = _summaryTab.JsaLibrary.SelectedItem.JobId, IsCopyMode = true };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreateJSALibraryWizardView(NavigationContext, param);
            }
        }

        /// <summary>
        /// The message handler is unregistered first, so a later RefreshJsaLibrary message no
        /// longer reaches this instance. Because Tabs is set to null, a subsequent Refresh would
        /// rebuild the tabs from scratch.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, Constant.RefreshJsaLibrary, RefreshJSALibraryListing);

            if (Tabs != null)
            {
                Tabs.Cleanup();
                Tabs = null;
            }
            if (_filter != null)
            {
                _filter.Cleanup();
                _filter = null;
            }

            if (_riskFilters != null)
            {
                _riskFilters.Cleanup();
                _riskFilters = null;
            }

            // The status menu is released through Filter.Cleanup above. This line only drops the
            // extra reference.
            _activeInactiveFilter = null;

            _summaryTab = null;
            _logsTab = null;

            _createJobCommand = null;
            _copyJobCommand = null;
            _refreshCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
