/*
 * View model behind an "Add Positive Observations" screen, which builds a new office report,
 * splits its editing into tabs and saves it. RefreshAsync reads the navigation parameter, creates
 * the report once, loads the vessel header to preselect the vessel, then rebuilds the tabs and
 * hands each one the shared report. Property changes on the report and callbacks from the tabs all
 * funnel into RaiseCommandChanges, so the Save button follows the report's dirty state. Saving
 * validates every tab, lets each tab write its values, and calls the report's Save. When the
 * report raises SaveExecuted, dirty flags are cleared, the parent is messaged and the screen
 * closes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.SafeAct
{
    public class AddOfficeSafeActViewModel : BaseNavigationViewModel
    {
        private string _reportTypeId;
        private string _vesselId;
        private string _parentId;
        private string _vesselName;
        private bool _vesselInManagement;
        /// <summary>
        /// Only set when the navigation parameter allows linking child reports; otherwise it stays
        /// null and RaiseSelectedVesselChanged skips it.
        /// </summary>
        private OfficeHazOccLinkChildReportTabViewModel _linkChildReportTab;

        #region Properties                    
        /// <summary>
        /// One report instance is shared by every tab: InitialiseTabs passes it to each tab's
        /// Refresh, and CanSave reads its IsDirty flag.
        /// </summary>
        public OfficeHazOccDetailViewModel Report
        {
            get { return _report; }
            set
            {
                this.Set(() => this.Report, ref this._report, value);
            }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                this.Set(() => this.Items, ref this._items, value);
            }
        }

        /// <summary>
        /// Copied from the navigation parameter; it decides whether InitialiseTabs adds the
        /// link-child-report tab.
        /// </summary>
        private bool _canLinkChildReports;

        #endregion Properties

        #region Commands        

        private OfficeHazOccDetailViewModel _report;
        private TabCollectionViewModel _items;
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access. Cleanup resets it to null, so a later access
                // builds a fresh command.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Commands        

        /// <summary>
        /// No icon is passed; the two strings are the screen's titles.
        /// </summary>
        public AddOfficeSafeActViewModel() : base("Add Positive Observations", "Add Positive Observations", (BaseIconViewModel)null)
        {
            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters must be read first, because InitialiseReport and GetVesselHeaderDetail
            // both use _vesselId.
            ExtractParameters(parameter);
            InitialiseReport();

            await GetVesselHeaderDetail(GetCurrentCancellationToken());
            // Tabs are built after the vessel lookup, so their Refresh sees a report whose
            // SelectedVessel is already set.
            InitialiseTabs();
        }

        public override void RaiseCommandChanges()
        {
            //Need to make sure the command changes are always called to check for dirty and can save
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool isValid = true;
            foreach (var tab in Items)
            {
                // tab.Validate() is evaluated before isValid, so every tab still validates and
                // shows its errors after an earlier tab has failed.
                isValid = tab.Validate() && isValid;
            }
            return base.Validate() && isValid;
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type, including null, leaves the fields as they were from a
            // previous refresh.
            if (parameter is OfficeHazOccNavigationParameter)
            {
                var navigationParam = parameter as OfficeHazOccNavigationParameter;
                if (navigationParam != null)
                {
                    _vesselId = navigationParam.VesselId;
                    _parentId = navigationParam.ParentId;
                    _vesselName = navigationParam.VesselName;
                    _canLinkChildReports = navigationParam.CanLinkChildHazoccReports;
                }
            }
        }

        private void InitialiseReport()
        {
            // The report is created only on the first refresh. Later refreshes keep it, and its
            // edits, while the tabs are rebuilt.
            if (_report == null)
            {
                Report = new OfficeHazOccDetailViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
                Report.VesselId = _vesselId;
                // Any report property change re-evaluates CanSave through RaiseCommandChanges.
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
            this.RaiseCommandChanges();
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            var report = sender as OfficeHazOccDetailViewModel;
            if (report != null)
            {
                // Copies the ImrId assigned by the save into the report's entity before the screen
                // closes.
                Report.Entity.ImrId = report.ImrId;
                ClearIsDirty();
                ClearIsDirtyFromAllTabs();

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                // The message token is the parent id followed by "RefreshAfterClose", so only
                // listeners registered under that token receive the new ImrId. A null parent id
                // gives just "RefreshAfterClose".
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(report.ImrId, _parentId + "RefreshAfterClose");
                CloseAfterSave();
            }
        }

        private void ClearIsDirtyFromAllTabs()
        {
            if (Items != null && Items.Any())
            {
                foreach (var tab in Items)
                {
                    if (tab != null)
                    {
                        if (tab is AddOfficeSafeActDetailTabViewModel)
                        {
                            var tabItem = tab as AddOfficeSafeActDetailTabViewModel;
                            // The detail tab's validation rules carry their own dirty flags, so
                            // they are cleared along with the tab.
                            var vRules = tabItem.VRulesList;
                            if (vRules != null && vRules.Any())
                            {
                                vRules.ForEach(x => x.ClearIsDirty());
                            }
                        }

                        tab.ClearIsDirty();
                    }
                }
            }
        }

        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            AddIsBusy();
            DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            try
            {
                // With no vessel id no call is made, vesselDetail stays null and the vessel is not
                // preselected.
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
                // Management counts as ended when the end date has passed, or not yet started when
                // the start date is in the future. For example, an end date of yesterday gives
                // false, and a start date of tomorrow also gives false. Any other combination,
                // including a null end date with a past start, gives true.
                if (((vesselDetail.MangagementEnd != null && vesselDetail.MangagementEnd < DateTime.Now) || vesselDetail.MangagementStart > DateTime.Now))
                {
                    _vesselInManagement = false;
                }
                else
                {
                    _vesselInManagement = true;
                }

                Report.SelectedVessel = new VesselLookupWrapper(new DataServices.Shared.Contracts.Common.ManagementVesselDetail()
                {
                    VesselId = vesselDetail.Id,
                    VesselName = vesselDetail.Name,
                    ManagementStartDate = vesselDetail.MangagementStart,
                    ManagementEndDate = vesselDetail.MangagementEnd,
                });
            }
        }

        private void InitialiseTabs()
        {
            // The tab collection is replaced on every refresh, and the detail tab always comes
            // first.
            Items = new TabCollectionViewModel(NavigationContext, true, new TabItemViewModel[]
            {
                new AddOfficeSafeActDetailTabViewModel(NavigationContext, _vesselId)
                {
                    // When the detail tab changes the vessel, the link tab is told too, so both
                    // stay consistent.
                    RaiseSelectedVesselChanged = this.RaiseSelectedVesselChanged,
                }
            });
            if (_canLinkChildReports)
            {
                _linkChildReportTab = new OfficeHazOccLinkChildReportTabViewModel(NavigationContext)
                {
                    OnChildReportLinked = this.RaiseCommandChanges,
                };
                Items.Add(_linkChildReportTab);
            }

            foreach (var item in Items)
            {
                item.Refresh(Report);
            }
        }

        private void RaiseSelectedVesselChanged()
        {
            if (_linkChildReportTab != null)
            {
                _linkChildReportTab.RaiseSelectedVesselChanged();
            }

            this.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // False once Cleanup has cleared the report, and false until the report has unsaved
            // changes.
            return this._report != null && this._report.IsDirty;
        }

        private void Save()
        {
            // Nothing happens when no tabs exist, for example before the first refresh.
            if (Items != null && Items.Any())
            {
                if (Validate())
                {
                    SetSaveDetails();
                    // The task is stored but not awaited, so Save returns at once. What follows a
                    // successful save runs through the SaveExecuted handler.
                    var t = SaveAsync();
                }
            }
        }

        private void SetSaveDetails()
        {
            foreach (var tab in Items)
            {
                // The exact type is compared rather than using "is", so only these two tab types
                // get SetSave called.
                if (tab.GetType() == typeof(AddOfficeSafeActDetailTabViewModel))
                {
                    ((AddOfficeSafeActDetailTabViewModel)tab).SetSave();
                }

                if (tab.GetType() == typeof(OfficeHazOccLinkChildReportTabViewModel))
                {
                    ((OfficeHazOccLinkChildReportTabViewModel)tab).SetSave();
                }
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                await _report.Save();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            if (_report != null)
            {
                // Unsubscribing first stops a late save completion from reaching this view model
                // after it has been torn down.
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
