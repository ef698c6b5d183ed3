/*
 * Runs a screen for adding an office unsafe act report. On refresh it reads the navigation
 * parameter and creates the report detail view model once. It then loads the vessel header to set
 * the report's selected vessel, and builds the tabs, each refreshed with that same report. The
 * save command is enabled while the report is dirty. Saving validates every tab, lets each known
 * tab push its values through SetSave, and starts an asynchronous report save. The report's
 * SaveExecuted event then clears dirty state, messages the parent and closes the screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.UnsafeAct
{
    public class AddOfficeUnsafeActViewModel : BaseNavigationViewModel
    {
        string _reportTypeId;
        string _vesselId;
        string _parentId;
        string _vesselName;
        /// <summary>
        /// Set by GetVesselHeaderDetail: true when the current time falls within the vessel's
        /// management start and end dates, bounds included.
        /// </summary>
        bool _vesselInManagement;
        /// <summary>
        /// Kept in its own field so vessel changes can be forwarded to it; it stays null unless
        /// child linking is allowed.
        /// </summary>
        OfficeHazOccLinkChildReportTabViewModel _linkChildReportTab;
        /// <summary>
        /// Copied from the navigation parameter, and decides in InitialiseTabs whether the link tab
        /// is added.
        /// </summary>
        bool _canLinkChildReports = false;

        #region Properies

        private OfficeHazOccDetailViewModel _report;

        public OfficeHazOccDetailViewModel Report
        {
            get
            {
                return _report;
            }

            set
            {
                Set(() => Report, ref _report, value);
            }
        }

        private TabCollectionViewModel _items;

        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }

            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; RaiseCommandChanges re-queries CanSave through
                // RaiseCanExecuteChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        public AddOfficeUnsafeActViewModel() : base("Add Office Unsafe Act", "Add Unsafe Act")
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Overriding Methods

        /// <summary>
        /// The order matters. Parameters supply the vessel id, and the report must exist before the
        /// vessel header assigns SelectedVessel and before the tabs are refreshed with it.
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
            // Checks the field so the command is not created only to be notified.
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool Validate(){
            bool isValid = true;
            foreach(TabItemViewModel item in Items){
                // item.Validate() comes first so every tab runs its validation even after an
                // earlier tab fails; with the operands swapped, && would skip the remaining tabs.
                isValid = item.Validate() && isValid;  
            }
            return base.Validate() && isValid;
        }

        #endregion

        #region Internal Methods

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the vessel, parent and link fields as they were.
            if (parameter is OfficeHazOccNavigationParameter)
            {
                OfficeHazOccNavigationParameter obj = (parameter as OfficeHazOccNavigationParameter);
                if (obj != null)
                {
                    _vesselId = obj.VesselId;
                    _parentId = @obj.ParentId;
                    _vesselName = obj.VesselName;
                    _canLinkChildReports = obj.CanLinkChildHazoccReports;
                };
            }
        }

        private void InitialiseReport()
        {
            // The report is built only once, so a repeated refresh reuses the existing instance
            // and its handlers.
            if (_report == null)
            {
                // ExternalChanges lets the report trigger a re-evaluation of this screen's
                // commands.
                Report = new OfficeHazOccDetailViewModel(NavigationContext, false) { ExternalChanges = RaiseCommandChanges };
                Report.VesselId = _vesselId;
                Report.PropertyChanged += Report_PropertyChanged;
                if (Report.CrewLookup != null)
                {
                    Report.CrewLookup.VesselId = _vesselId;
                }
                Report.SaveExecuted += SaveExecuted;
                Report.SetStartMarkDirty();
            }
        }

        private void Report_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            OfficeHazOccDetailViewModel newReport = sender as OfficeHazOccDetailViewModel;
            if (newReport != null)
            {
                // Copies the id from the report that raised the event into Report.Entity before
                // the screen closes.
                Report.Entity.ImrId = newReport.ImrId;
                ClearIsDirty();
                ClearIsDirtyFromAllTabs();
                if (NavigationContext != null)
                    NavigationContext.ClearIsDirty();
                // The token is the parent id plus "RefreshAfterClose", so only listeners
                // registered with that exact token receive the new id; a null _parentId gives just
                // the suffix.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(newReport.ImrId, _parentId + "RefreshAfterClose");
                CloseAfterSave();
            }
        }

        private void ClearIsDirtyFromAllTabs()
        {
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    if (item != null)
                    {
                        if (item is AddOfficeUnsafeActDetailTabViewModel)
                        {
                            // The detail tab's rule entries carry their own dirty flags; each is
                            // cleared before the tab itself.
                            var vRulesList = ((AddOfficeUnsafeActDetailTabViewModel)item).VRulesList;

                            if (vRulesList != null && vRulesList.Any())
                                vRulesList.ForEach(x => x.ClearIsDirty());
                        }
                        item.ClearIsDirty();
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
                // With a blank vessel id no request is made, so vesselDetail stays null and no
                // vessel is selected.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // After a cancellation vesselDetail is still null and the report is left unchanged;
            // other exceptions propagate once the busy count is removed.
            if (vesselDetail != null)
            {
                // If the management end is already past, or the start is still ahead, the vessel
                // counts as not in management; otherwise it does.
                if (vesselDetail.MangagementEnd < DateTime.Now || vesselDetail.MangagementStart > DateTime.Now)
                {
                    _vesselInManagement = false;
                }
                else
                {
                    _vesselInManagement = true;
                }
                Report.SelectedVessel = new VesselLookupWrapper(new ManagementVesselDetail()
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
            // The detail tab is always the first tab, and it calls back into
            // RaiseSelectedVesselChanged when the vessel changes.
            Items = new TabCollectionViewModel(NavigationContext, true,
                new AddOfficeUnsafeActDetailTabViewModel(NavigationContext, _vesselId)
                { RaiseSelectedVesselChanged = RaiseSelectedVesselChanged }
            );

            if (_canLinkChildReports)
            {
                _linkChildReportTab = new OfficeHazOccLinkChildReportTabViewModel(NavigationContext) { OnChildReportLinked = RaiseCommandChanges };
                Items.Add(_linkChildReportTab);
            }

            // Every tab is refreshed with the same Report instance, so edits in any tab land on
            // one object.
            foreach (var item in Items)
            {
                item.Refresh(Report);
            }
        }

        private void RaiseSelectedVesselChanged()
        {
            // Forwards the vessel change to the link tab when it exists, then re-evaluates the
            // commands.
            if (_linkChildReportTab != null)
                _linkChildReportTab.RaiseSelectedVesselChanged();
            RaiseCommandChanges();
        }

        private bool CanSave() => _report != null && Report.IsDirty;

        private void Save()
        {
            // Nothing happens when there are no tabs or when any validation fails.
            if (Items != null && Items.Any())
            {
                if (Validate())
                {
                    SetSaveDetails();
                    // The task is not awaited, so Save returns before the report is stored; the
                    // screen closes later through SaveExecuted.
                    var t = SaveAsync();
                }
            }
        }
        private void SetSaveDetails()
        {
            foreach (var item in Items)
            {
                // Exact type comparison, so a subclass of either tab type would not have SetSave
                // called.
                if (item.GetType() == typeof(AddOfficeUnsafeActDetailTabViewModel))
                {
                    ((AddOfficeUnsafeActDetailTabViewModel)item).SetSave();
                }
                if (item.GetType() == typeof(OfficeHazOccLinkChildReportTabViewModel))
                {
                    ((OfficeHazOccLinkChildReportTabViewModel)item).SetSave();
                }
            }

        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                // A successful save is handled by the SaveExecuted handler rather than here.
                await Report.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (_report != null)
            {
                // Detaches the save handler before cleanup so a late event cannot reach this
                // disposed screen.
                _report.SaveExecuted -= SaveExecuted;
                _report.Cleanup();
                // Clearing the field means a later refresh goes through InitialiseReport and
                // builds a fresh report.
                _report = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            // Dropping the command lets the next SaveCommand access create a new one.
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
