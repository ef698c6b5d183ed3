/*
 * Backs a tab that loads, edits and saves the initial findings of one office hazard occurrence
 * incident. Refresh drives each load: it drops the previous child findings view model, returns to
 * read-only mode, narrows permissions, records the vessel and incident ids from the parameter, and
 * starts a fetch that is not awaited. The fetched model is wrapped in a child view model. Property
 * changes on the child re-evaluate the Save, Cancel and Edit commands, and a successful save on it
 * runs Refresh again. EditReportCommand enters edit mode, and Cancel or a reload goes back through
 * Refresh to read-only.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Investigation
{
    public class OfficeHazOccInitialFindingsViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Both ids come from the Refresh parameter and must be non-blank before the fetch calls
        /// the service; a null parameter keeps the previous values.
        /// </summary>
        private string _vesselId;
        private string _incidentId;
        private bool _hasPermissions;
        private bool _isReadOnlyMode;

        /// <summary>
        /// The child that owns the loaded finding. Its handlers are attached after each fetch and
        /// detached in CleanupInitialFindings before the reference is dropped.
        /// </summary>
        private OfficeHazOccInitialFindingViewModel _initialFindings;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _editReportCommand;

        public bool HasPermissions
        {
            get
            {
                return _hasPermissions;
            }

            set
            {
                Set(() => HasPermissions, ref _hasPermissions, value);
            }
        }

        public bool IsReadOnlyMode
        {
            get
            {
                return _isReadOnlyMode;
            }

            set
            {
                Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
            }
        }

        public OfficeHazOccInitialFindingViewModel InitialFindings
        {
            get
            {
                return _initialFindings;
            }

            set
            {
                Set(() => InitialFindings, ref _initialFindings, value);
            }
        }

        /// <summary>
        /// Commands are created lazily on first read. Cleanup nulls the fields, so a later read
        /// builds new instances.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
        public RelayCommand EditReportCommand => _editReportCommand ?? (_editReportCommand = new RelayCommand(EditReport, CanEditReport));

        /// <summary>
        /// Set by the constructor; when false, the edit command stays disabled whatever the
        /// permissions are.
        /// </summary>
        private bool _isVesselInManagement = true;

        public OfficeHazOccInitialFindingsViewModel(INavigationContext context, bool isVesselInManagement) 
            : base(context, "INITIAL FINDINGS", true)
        {
            _isVesselInManagement = isVesselInManagement;
            // Starts read-only, and edit mode is reached only through EditReport.
            _isReadOnlyMode = true;
        }

        public OfficeHazOccInitialFindingsViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "INITIAL FINDINGS", true)
        {
            // Parameterless constructor for the designer: sample data is filled only in design
            // mode, otherwise the instance stays empty.
            if (IsInDesignMode)
            {
                _hasPermissions = true;
                this.IsReadOnlyMode = true;

                this.InitialFindings = new OfficeHazOccInitialFindingViewModel(
                    new Common.Model.Marine.OfficeHazOcc.OfficeHazOccInitialFinding()
                    {
                        Analysis = "Description for medical illness for Passenger accident.",
                        Risk = "Risk for the passenger accident report."
                    }, 
                    Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        public override void Initialise()
        {
            // Assigns the field directly, so no change notification is raised for HasPermissions
            // here.
            _hasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "0C7D14BC-D213-4260-9FAA-D8ED9CFC2919").Permission;
        }

        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // The old child is detached and cleaned up before the fetch started below can attach a
            // new one.
            CleanupInitialFindings();
            IsReadOnlyMode = true;
            // Reads the base Parameter property rather than the argument passed in.
            SetPermissions();

            if (parameter != null)
            {
                _vesselId = parameter.VesselId;
                _incidentId = parameter.Identifier;
            }

            RaiseCommandChanges();
            // The fetch finishes later and assigns InitialFindings. Busy state is tracked through
            // AddIsBusy and RemoveIsBusy meanwhile.
            _ = GetInitialFindings();
        }
        private void SetPermissions()
        {
            // This can clear permission but never grant it: a closed incident turns it off, and an
            // open one keeps the current value.
            if(Parameter != null && Parameter.IncidentCommon != null)
            {
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;
            }
        }

        private void CleanupInitialFindings()
        {
            if (_initialFindings != null)
            {
                _initialFindings.PropertyChanged -= InitialFindings_PropertyChanged;
                _initialFindings.SaveExecuted -= InitialFindings_SaveExecuted;
                _initialFindings.Cleanup();
                _initialFindings = null;
            }
        }

        private async Task GetInitialFindings()
        {
            AddIsBusy();
            // Cancels any earlier fetch still running, so a quick second Refresh supersedes the
            // first request.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            Common.Model.Marine.OfficeHazOcc.OfficeHazOccInitialFinding initialFinding = null;

            try
            {
                // The service receives only the incident id, yet both ids must be present; for
                // example, a blank vessel id skips the call and leaves the result null.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_incidentId))
                {
                    initialFinding = await VMService.DataService.VesselHazoccService.GetOfficeHazOccInitialFinding(_incidentId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A skipped, cancelled or empty fetch all arrive here with null and get an empty
            // finding to edit.
            if (initialFinding != null)
            {
                InitialFindings = new OfficeHazOccInitialFindingViewModel(initialFinding, NavigationContext);
            }
            else
            {
                InitialFindings = new OfficeHazOccInitialFindingViewModel(new Common.Model.Marine.OfficeHazOcc.OfficeHazOccInitialFinding(), NavigationContext);
            }

            InitialFindings.PropertyChanged += InitialFindings_PropertyChanged;
            InitialFindings.SaveExecuted += InitialFindings_SaveExecuted;
        }

        private void InitialFindings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only a save reported as successful (Data true) reloads the tab, which also puts it back
        /// in read-only mode.
        /// </summary>
        private void InitialFindings_SaveExecuted(object sender, Common.Events.EventArgs<bool> events)
        {
            if(events != null && events.Data)
            {
                Refresh(Parameter);
            }
        }

        private void EditReport()
        {
            // Without permission the toggle is skipped. Commands are re-evaluated either way.
            if (_hasPermissions)
            {
                IsReadOnlyMode = !IsReadOnlyMode;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled only while read-only, so this command cannot leave edit mode; leaving happens
        /// through Refresh.
        /// </summary>
        private bool CanEditReport() => _isVesselInManagement && this._hasPermissions && this.IsReadOnlyMode;

        private void RaiseCommandChanges()
        {
            SaveCommand?.RaiseCanExecuteChanged();
            CancelCommand?.RaiseCanExecuteChanged();
            EditReportCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Save and Cancel are both enabled only when the child reports unsaved changes.
        /// </summary>
        public bool CanSave() => this.InitialFindings != null && this.InitialFindings.IsDirty;

        public void Save()
        {
            _ = SaveInitialFindings();
        }

        /// <summary>
        /// No validation runs here. The child save is awaited directly, and the busy count is
        /// released even if it throws.
        /// </summary>
        private async Task SaveInitialFindings()
        {
            AddIsBusy();

            try
            {
                await InitialFindings.Save();
            }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Discards edits by reloading from the service, which also returns the tab to read-only
        /// mode.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        public bool CanCancel() => this.InitialFindings != null && this.InitialFindings.IsDirty;

        /// <summary>
        /// Drops the command references, then the child and its handlers, before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            if (_editReportCommand != null)
            {
                _editReportCommand = null;
            }

            CleanupInitialFindings();

            base.Cleanup();
        }
    }
}
