/*
 * Backs a screen for adding an unsafe condition report for one vessel. RefreshAsync reads the
 * navigation parameter, creates the shared detail report once, loads the vessel header to set the
 * report's selected vessel, and then builds the tabs, each refreshed with that same report. Save
 * is enabled only while the report is dirty. A save validates every tab, copies tab values into
 * the report through SetSave, and saves without awaiting. The report's SaveExecuted event then
 * clears dirty state, broadcasts the new ImrId and closes the screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.UnsafeCondition
{
    public class AddOfficeUnsafeCoditionViewModel : BaseNavigationViewModel
    {        
        private string _reportTypeId;
        private string _vesselId;
        private string _parentId;
        private string _vesselName;
        /// <summary>
        /// True when the current time lies within the vessel's management start and end dates, as
        /// computed in GetVesselHeaderDetail.
        /// </summary>
        private bool _vesselInManagement;

        private OfficeHazOccLinkChildReportTabViewModel _linkChildReportTab;
        private bool _canLinkChildReports;
  
        private OfficeHazOccDetailViewModel _report;
        public OfficeHazOccDetailViewModel Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access. Its enabled state comes from CanSave and is re-queried
            // whenever RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
    
        public AddOfficeUnsafeCoditionViewModel() : base("Add Unsafe Condition", "Add Unsafe Condition", null)
        {
            if (IsInDesignMode)
            {
            }
        }

        #region Methods

        /// <summary>
        /// The order matters: the report must exist before the vessel header sets
        /// Report.SelectedVessel and before the tabs are refreshed with Report.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);     
            
            InitialiseReport();   
            
            await GetVesselHeaderDetail(GetCurrentCancellationToken());

            InitialiseTabs();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the backing field so that raising changes never creates the command just to
            // notify it.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool AllTabsValid = true;

            foreach (TabItemViewModel tab in Items)
            {
                // tab.Validate() is evaluated before the && so every tab runs its validation even
                // after an earlier tab has failed.
                AllTabsValid = tab.Validate() && AllTabsValid;
            }

            return base.Validate() && AllTabsValid;
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type, or null, leaves the previously extracted vessel, parent
            // and link settings unchanged.
            if (parameter is OfficeHazOccNavigationParameter)
            {
                OfficeHazOccNavigationParameter val = parameter as OfficeHazOccNavigationParameter;

                if (val != null)
                {
                    _vesselId = val.VesselId;
                    _parentId = val.ParentId;
                    _vesselName = val.VesselName;
                    _canLinkChildReports = val.CanLinkChildHazoccReports;
                }
            }
        }

        private void InitialiseReport()
        {
            // The report is built only once. A later refresh keeps the existing report and does
            // not reapply a new vessel id to it.
            if (_report == null)
            {
                // ExternalChanges and PropertyChanged both route to RaiseCommandChanges, so the
                // Save button follows the report's dirty state.
                Report = new OfficeHazOccDetailViewModel(NavigationContext, false) { ExternalChanges = RaiseCommandChanges };                
                Report.VesselId = _vesselId;
                Report.PropertyChanged += Report_PropertyChanged;

                //lock the vessel id on the crewlookup from being changed
                if (Report.CrewLookup != null)
                {
                    Report.CrewLookup.VesselId = _vesselId;
                }

                Report.SaveExecuted += SaveExecuted;
                
                Report.SetStartMarkDirty();
            }
        }        

        private void Report_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        } 

        /// <summary>
        /// Runs after the report finishes saving, and only acts when the sender is an
        /// OfficeHazOccDetailViewModel.
        /// </summary>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            OfficeHazOccDetailViewModel vm = sender as OfficeHazOccDetailViewModel;
            if (vm != null)
            {
                //update the ImrId
                Report.Entity.ImrId = vm.ImrId;

                // Dirty flags on this view, its tabs and the navigation context are all cleared
                // before CloseAfterSave runs.
                ClearIsDirty();
                ClearIsDirtyFromAllTabs();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }                

                // The message token is the parent id plus a suffix; for example, a parent id of
                // "P1" gives "P1RefreshAfterClose", so only receivers registered with that token
                // get the ImrId.
                Messenger.Default.Send<string>(vm.ImrId, _parentId + "RefreshAfterClose");

                CloseAfterSave();
            }
        }

        private void ClearIsDirtyFromAllTabs() 
        {
            if (Items != null && Items.Any())
            {
                foreach (TabItemViewModel tab in Items)
                {
                    if (tab != null)
                    {
                        AddOfficeUnsafeConditionDetailTabViewModel tabname = tab as AddOfficeUnsafeConditionDetailTabViewModel;
                        if (tabname != null)
                        {
                            // Each VRules response carries its own dirty flag, so these are
                            // cleared individually in addition to the tab itself.
                            SpecialisedObservableCollection<IncManVRulesResponseViewModel> collection = tabname.VRulesList;
                            if (collection != null && collection.Any())
                                collection.ForEach(x => x.ClearIsDirty());
                        }
                        tab.ClearIsDirty();
                    }                    
                }
            }
        }

        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            AddIsBusy();

            VesselPreview vesselDetail = null;

            try
            {
                // A blank vessel id skips the service call. vesselDetail then stays null and no
                // vessel is selected.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                // Outside management means the start is later than now or the end is earlier than
                // now. For example, a start last month and an end next month give true.
                if (vesselDetail.MangagementEnd < DateTime.Now || vesselDetail.MangagementStart > DateTime.Now)
                {
                    _vesselInManagement = false;
                }
                else { _vesselInManagement = true; };
                Report.SelectedVessel = new VesselLookupWrapper(new ManagementVesselDetail
                {
                    VesselId = vesselDetail.Id,
                    VesselName = vesselDetail.Name,
                    ManagementStartDate = vesselDetail.MangagementStart,
                    ManagementEndDate = vesselDetail.MangagementEnd
                });
            }
        }

        private void InitialiseTabs()
        {            
            // The detail tab is always the first item. It receives the vessel id and calls back
            // when the selected vessel changes.
            Items = new TabCollectionViewModel(NavigationContext, true,
               new AddOfficeUnsafeConditionDetailTabViewModel(NavigationContext, _vesselId) { RaiseSelectedVesselChanged = RaiseSelectedVesselChanged }
                );
            
            // Without this flag _linkChildReportTab stays null, and RaiseSelectedVesselChanged
            // only raises command changes.
            if (_canLinkChildReports)
            {
                _linkChildReportTab = new OfficeHazOccLinkChildReportTabViewModel(NavigationContext) { OnChildReportLinked = RaiseCommandChanges };
                Items.Add(_linkChildReportTab);

            }

            // Every tab is refreshed with the same Report instance, so edits in any tab land on
            // one shared report.
            foreach (TabItemViewModel tab in Items)
            {
                tab.Refresh(Report);
            }
        }

        /// <summary>
        /// Called by the detail tab so the link tab can react to the new vessel before the command
        /// state is re-evaluated.
        /// </summary>
        private void RaiseSelectedVesselChanged()
        {
            if (_linkChildReportTab != null)
            {
                _linkChildReportTab.RaiseSelectedVesselChanged();
            }

            RaiseCommandChanges();
        }     

        #endregion

        #region Save Command

        private bool CanSave()
        {
            return _report != null && _report.IsDirty;
        }

        private void Save()
        {
            // Nothing happens when there are no tabs or when any tab fails validation.
            if (Items != null && Items.Any())
            {
                if (Validate())
                {
                    SetSaveDetails();

                    // The task is not awaited. Completion is handled by SaveExecuted and the busy
                    // indicator in SaveAsync.
                    Task T = SaveAsync();
                }
            }
        }

        private void SetSaveDetails()
        { 
            //iterate through tabs            
            foreach (TabItemViewModel item in Items)
            {
                //set save values
                if (item.GetType() == typeof(AddOfficeUnsafeConditionDetailTabViewModel))
                {
                    AddOfficeUnsafeConditionDetailTabViewModel tabItem = (AddOfficeUnsafeConditionDetailTabViewModel)item;
                    tabItem.SetSave();
                }

                if (item.GetType() == typeof(OfficeHazOccLinkChildReportTabViewModel))
                {
                    OfficeHazOccLinkChildReportTabViewModel tabItem = (OfficeHazOccLinkChildReportTabViewModel)item;
                    tabItem.SetSave();
                }
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();

            try
            {
                // Only cancellation is caught here. RemoveIsBusy runs in every case so the busy
                // count stays balanced.
                await _report.Save();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Unhooks SaveExecuted and cleans up the report and tabs before the base cleanup. After
        /// this, Report and Items return null.
        /// </summary>
        public override void Cleanup()
        {
            if (_report != null)
            {
                _report.SaveExecuted -= SaveExecuted;
                _report.Cleanup();
                _report = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            _saveCommand = null;
            
            base.Cleanup();
        }
    }
}
