/*
 * Hosts the add-near-miss screen. On refresh it reads the navigation parameter, creates the shared
 * report, and loads the vessel header to seed the report's vessel and management state. It then
 * builds the tab collection and hands the same report to every tab. The details tab is always
 * added; the link-child-report tab is added only when the parameter allows linking. Save is
 * enabled while the report is dirty; it validates all tabs and starts the report's save, and the
 * report's SaveExecuted event then clears dirty flags, messages the parent and closes the screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.NearMiss
{
    public class AddOfficeNearMissViewModel : BaseNavigationViewModel
    {
        #region Fields     
        string _reportTypeId;
        string _vesselId;
        string _parentId;
        string _vesselName;
        /// <summary>
        /// Set by GetVesselHeaderDetail from the vessel's management start and end dates.
        /// </summary>
        bool _vesselInManagement;
        /// <summary>
        /// Kept so vessel changes from the details tab can be forwarded to it; it stays null when
        /// linking is not allowed.
        /// </summary>
        OfficeHazOccLinkChildReportTabViewModel _linkChildReportTab;
        bool _canLinkChildReports;
        OfficeHazOccDetailViewModel _report;
        TabCollectionViewModel _items;
        RelayCommand _saveCommand;
        #endregion
        #region Properties
        public OfficeHazOccDetailViewModel Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }
        public TabCollectionViewModel Items
        {
            get => _items;
            set { Set(() => Items, ref _items, value); }
        }
        #endregion
        #region Commands
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read; CanSave enables it only while the report is dirty.
                return _saveCommand
                ?? (_saveCommand = new RelayCommand(
                          Save, CanSave));
            }
        }
        #endregion
        #region Constructor
        public AddOfficeNearMissViewModel() : base("Add Near Miss", "Add Near Miss", null)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion
        #region Overriden void methods
        //Calling GetVesselHeaderDetail, for determining VesselInManagement variable
        public override async Task RefreshAsync(object parameter)
        {
            // Sets the parameters from the navigation
            ExtractParameters(parameter);
            // The report must exist before GetVesselHeaderDetail writes Report.SelectedVessel. The
            // tabs are built last so each tab's Refresh receives the seeded report.
            InitialiseReport();
            await GetVesselHeaderDetail(GetCurrentCancellationToken());
            InitialiseTabs();
        }
        /// <summary>
        /// Called on report property changes, through the report's ExternalChanges, on vessel
        /// changes and on child-report linking, so Save's enabled state is re-evaluated; it does
        /// nothing until the command has been created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override bool Validate()
        {
            bool isValid = true;
            foreach (TabItemViewModel item in Items)
            {
                // Evaluating item.Validate() before the && makes every tab validate even after an
                // earlier tab fails.
                isValid = item.Validate() && isValid;
            }
            return base.Validate() && isValid;
        }
        #endregion
        #region Void methods
        /// <summary>
        /// Only an OfficeHazOccNavigationParameter sets these fields; any other parameter leaves
        /// them at their defaults, and a blank vessel ID makes the details tab show its lookup.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter)
            {
                var navigationParameter = parameter as Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter;
                if (navigationParameter != null)
                {
                    _vesselId = navigationParameter.VesselId;
                    _parentId = navigationParameter.ParentId;
                    _vesselName = navigationParameter.VesselName;
                    _canLinkChildReports = navigationParameter.CanLinkChildHazoccReports;
                }
            }
        }
        private void InitialiseReport()
        {
            if (_report == null)
            {
                // Created only once; the screen re-evaluates Save on report property changes and
                // through ExternalChanges, and closes when SaveExecuted fires.
                Report = new OfficeHazOccDetailViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
                Report.VesselId = _vesselId;
                Report.PropertyChanged += Report_PropertyChanged;
                if (Report.CrewLookup!=null)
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
        /// Copies the saved ImrId into the report entity, then clears dirty state on the screen,
        /// every tab and the navigation context before messaging the parent and closing.
        /// </summary>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            if (sender is OfficeHazOccDetailViewModel officeNearMiss)
            {
                Report.Entity.ImrId = officeNearMiss.ImrId;

                ClearIsDirty();
                ClearIsDirtyFromAllTabs();
                NavigationContext?.ClearIsDirty();
                // The message token is the parent ID plus "RefreshAfterClose"; for example, a
                // parent ID of "P1" gives "P1RefreshAfterClose".
                Messenger.Default.Send(officeNearMiss.ImrId, _parentId + "RefreshAfterClose");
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
                        item.ClearIsDirty();
                    }
                }
            }
        }
        /// <summary>
        /// Determine Vessel in Management
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            // Nothing is changed when there is no vessel ID or the request is cancelled; the busy
            // counter is released in finally.
            AddIsBusy();
            VesselPreview vesselDetail = null;

            try
            {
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
            
            if (vesselDetail != null)
            {
                // Example: an end date of yesterday or a start date tomorrow gives false; a null
                // end date with a past start gives true.
                if ((vesselDetail.MangagementEnd != null && vesselDetail.MangagementEnd < DateTime.Now) || vesselDetail.MangagementStart > DateTime.Now)
                {
                    _vesselInManagement = false;
                }
                else
                {
                    _vesselInManagement = true;
                }
                // Seeds the report's vessel from the header so a report opened with a vessel ID
                // already has its vessel and management dates.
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
            // The details tab receives the vessel ID, which decides whether it shows its lookup,
            // and its vessel-change callback points back to this screen.
            Items = new TabCollectionViewModel(NavigationContext, true,

                new AddOfficeNearMissDetailTabViewModel(NavigationContext, _vesselId)
                {
                    RaiseSelectedVesselChanged = RaiseSelectedVesselChanged
                }
                );

            if (_canLinkChildReports)
            {
                _linkChildReportTab = new OfficeHazOccLinkChildReportTabViewModel(NavigationContext)
                {
                    OnChildReportLinked = RaiseCommandChanges
                };

                Items.Add(_linkChildReportTab);
            }

            // Refresh items to the corresct parameters 
            foreach (var item in Items)
            {
                // Every tab receives the same report instance, which the details tab casts and
                // writes its selections into.
                item.Refresh(Report);
            }
        }

        /// <summary>
        /// Forwards a vessel change from the details tab to the link tab, when one exists, and then
        /// refreshes command state.
        /// </summary>
        void RaiseSelectedVesselChanged()
        {
            _linkChildReportTab?.RaiseSelectedVesselChanged();
            RaiseCommandChanges();
        }
        private bool CanSave()
        {
            return _report != null && _report.IsDirty;
        }

        /// <summary>
        /// Does nothing when there are no tabs or validation fails; SaveAsync is not awaited, so
        /// completion is signalled through SaveExecuted.
        /// </summary>
        private void Save()
        {
            if (Items != null && Items.Any())
            {
                if (Validate())
                {
                    SetSaveDetails();
                    _ = SaveAsync();
                }
            }
        }

        private void SetSaveDetails()
        {
            foreach (TabItemViewModel item in Items)
            {
                // Matches exact runtime types, so a subclass of either tab is not called here.
                if (item.GetType() == typeof(AddOfficeNearMissDetailTabViewModel))
                {
                    ((AddOfficeNearMissDetailTabViewModel)item).SetSave();
                }

                if (item.GetType() == typeof(OfficeHazOccLinkChildReportTabViewModel))
                {
                    ((OfficeHazOccLinkChildReportTabViewModel)item).SetSave();
                }
            }
        }

        /// <summary>
        /// A cancellation is swallowed, and the busy counter is released in finally.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                await _report.Save();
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
                // SaveExecuted is unsubscribed before the report is cleaned up and released.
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
        #endregion
    }
}
