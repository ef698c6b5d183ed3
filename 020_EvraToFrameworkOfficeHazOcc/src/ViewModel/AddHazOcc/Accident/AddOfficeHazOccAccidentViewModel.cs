/*
 * Hosts the add-accident-report screen around one shared OfficeHazOccDetailViewModel, Report.
 * RefreshAsync reads the navigation parameter and creates Report once. It then loads the vessel
 * header to fill in the selected vessel and builds the tabs, each refreshed with that same Report.
 * Report changes and tab callbacks route to RaiseCommandChanges, so Save tracks Report.IsDirty.
 * Save validates every tab, lets each tab write its values through SetSave, and awaits
 * Report.Save. Report then raises SaveExecuted, which copies the new ImrId, clears all dirty
 * flags, messages the parent and closes the screen.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.Accident
{
    public class AddOfficeHazOccAccidentViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        private string _reportTypeId;
        private string _vesselId;
        private string _parentId;
        private string _vesselName;
        private bool _vesselInManagement;
        private OfficeHazOccLinkChildReportTabViewModel _linkChildReportTab;

        /// <summary>
        /// Taken from the navigation parameter; it decides whether the link-child-report tab is
        /// added in InitialiseTabs.
        /// </summary>
        private bool _canLinkChildReports;

        private OfficeHazOccDetailViewModel _report;
        private TabCollectionViewModel _items;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public OfficeHazOccDetailViewModel Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        public AddOfficeHazOccAccidentViewModel()
            : base("Add Accident Report", "Add Accident Report", null)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Report must exist before the vessel lookup assigns Report.SelectedVessel and before the
        /// tabs are refreshed with it.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            InitialiseReport();
            // Cancellation is swallowed inside, leaving the selected vessel unset, and the tabs
            // are still built.
            await GetVesselHeaderDetail(GetCurrentCancellationToken());
            InitialiseTabs();
        }

        public override void RaiseCommandChanges()
        {
            // Tests the field rather than the property so raising changes never creates the
            // command as a side effect.
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }


        /// <summary>
        /// isValid is on the right of &amp;&amp; so every tab is validated even after one fails,
        /// and each shows its errors. Items must not be null here; Save checks this first.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            foreach (var itemToValidate in Items)
            {
                isValid = itemToValidate.Validate() && isValid;
            }

            return base.Validate() && isValid;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Any other parameter type is ignored, leaving the vessel, parent and link fields as they
        /// were.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is OfficeHazOccNavigationParameter)
            {
                var param = parameter as OfficeHazOccNavigationParameter;
                if (param != null)
                {
                    _vesselId = param.VesselId;
                    _parentId = param.ParentId;
                    _vesselName = param.VesselName;

                    _canLinkChildReports = param.CanLinkChildHazoccReports;
                }
            }
        }

        /// <summary>
        /// Runs only when no report exists yet, so a repeated RefreshAsync keeps the current report
        /// and its unsaved edits. ExternalChanges and PropertyChanged both feed RaiseCommandChanges
        /// to keep CanSave current.
        /// </summary>
        private void InitialiseReport()
        {
            if (_report == null)
            {
                Report = new OfficeHazOccDetailViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                Report.VesselId = _vesselId;
                Report.PropertyChanged += Report_PropertyChanged;

                if (Report.UserLookup != null)
                {
                    Report.VesselId = _vesselId;
                }

                Report.SaveExecuted += SaveExecuted;
                Report.SetStartMarkDirty();
            }
        }

        private void Report_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// This is the success path after SaveAsync. If _parentId is null, the message key is just
        /// "RefreshAfterClose".
        /// </summary>
        void SaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            var changedReport = sender as OfficeHazOccDetailViewModel;
            if (changedReport != null)
            {
                //We need to update the entity with the new imr id
                _report.Entity.ImrId = changedReport.ImrId;

                //Clear is dirty
                ClearIsDirty();

                //Clear the is dirty on all child viewmodels
                ClearIsDirtyFromAllTabs();

                //If we have a nav context clear that one too!
                if (NavigationContext != null) NavigationContext.ClearIsDirty();

                //Notify the parent so it can refresh
                Messenger.Default.Send(changedReport.ImrId, _parentId + "RefreshAfterClose");

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Null entries are skipped; an empty or null collection is a no-op.
        /// </summary>
        private void ClearIsDirtyFromAllTabs()
        {
            if (Items != null && Items.Any())
            {
                foreach (var itm in Items)
                {
                    if (itm != null)
                        itm.ClearIsDirty();
                }
            }
        }
        /// <summary>
        /// A blank vessel id skips the call and leaves vesselDetail null. The busy counter is
        /// released in finally even when the call fails, and only cancellation is swallowed.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            AddIsBusy();
            VesselPreview vesselDetail = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // The vessel counts as in management unless the end is already past or the start is
            // still in the future, compared against local DateTime.Now.
            if (vesselDetail != null)
            {
                //Check is the vessel still in management
                if (vesselDetail.MangagementEnd < DateTime.Now || vesselDetail.MangagementStart > DateTime.Now)
                {
                    _vesselInManagement = false;
                }
                else
                {
                    _vesselInManagement = true;
                }


                // Replaces the selected vessel with one built from the header fields, so the
                // detail tab starts with this vessel.
                Report.SelectedVessel = new VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail()
                {
                    VesselId = vesselDetail.Id,
                    VesselName = vesselDetail.Name,
                    ManagementStartDate = vesselDetail.MangagementStart,
                    ManagementEndDate = vesselDetail.MangagementEnd
                });
            }
        }



        /// <summary>
        /// The detail tab is always first; the link tab follows only when allowed. Every tab is
        /// refreshed with the same Report object, so their edits land in one place.
        /// </summary>
        private void InitialiseTabs()
        {
            Items = new TabCollectionViewModel(NavigationContext, true,
              new AddOfficeHazOccAccidentDetailTabViewModel(NavigationContext, _vesselId)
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
            foreach (var tab in Items)
            {
                tab.Refresh(Report);
            }
        }

        /// <summary>
        /// Wired into the detail tab so a vessel change is forwarded to the link tab, when present,
        /// and then re-evaluates Save.
        /// </summary>
        private void RaiseSelectedVesselChanged()
        {
            if (_linkChildReportTab != null)
            {
                _linkChildReportTab.RaiseSelectedVesselChanged();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save stays disabled until the report has been marked dirty.
        /// </summary>
        private bool CanSave()
        {
            return _report != null &&
                   _report.IsDirty;
        }

        /// <summary>
        /// Nothing happens without tabs or when any tab fails validation. Otherwise tab values are
        /// pushed into Report before the unawaited save starts.
        /// </summary>
        private void Save()
        {
            if (Items != null && Items.Any())
            {
                if (Validate())
                {
                    SetSaveDetails();
                    var t = SaveAsync();
                }
            }
        }

        /// <summary>
        /// Matches exact types only; a tab of any other type, or a subclass, gets no SetSave call.
        /// </summary>
        private void SetSaveDetails()
        {
            foreach (var item in Items)
            {
                if (item.GetType() == typeof(AddOfficeHazOccAccidentDetailTabViewModel))
                {
                    ((AddOfficeHazOccAccidentDetailTabViewModel)item).SetSave();
                }
                if (item.GetType() == typeof(OfficeHazOccLinkChildReportTabViewModel))
                {
                    ((OfficeHazOccLinkChildReportTabViewModel)item).SetSave();
                }
            }
        }

        /// <summary>
        /// Cancellation is swallowed and the busy counter is released either way; closing happens
        /// only through SaveExecuted.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            try
            {
                await _report.Save();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        #endregion

        #region Disposable...
        /// <summary>
        /// SaveExecuted is detached before Report is cleaned up, so a late save event cannot reach
        /// this disposed screen.
        /// </summary>
        public override void Cleanup()
        {
            if (_report != null)
            {
                _report.SaveExecuted -= (SaveExecuted);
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
