/*
 * Backs a tab that loads, validates, edits and saves the investigation findings of one office
 * hazard occurrence incident. Refresh drives each load: it cleans up the previous child findings
 * view model, forces read-only mode, narrows permissions, takes the incident id from the
 * parameter, and starts a fetch that is not awaited. The result is wrapped in a child view model.
 * Property changes on the child re-evaluate the Save, Cancel and Edit commands, and a successful
 * save reloads the tab. Saving first runs Validate, which checks both this tab and the child.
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
    public class OfficeHazOccInvFindingsViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// The only key the fetch needs. It keeps its previous value when Refresh receives a null
        /// parameter.
        /// </summary>
        private string _incidentId;
        private bool _hasPermissions;
        private bool _isReadOnlyMode;

        /// <summary>
        /// The child that owns the loaded finding. Handlers are attached after each fetch and
        /// detached in CleanupInvestigationFindings before the reference is dropped.
        /// </summary>
        private OfficeHazOccInvestigationFindingViewModel _investigationFindings;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _editReportCommand;

        #region PROPERTIES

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

        public OfficeHazOccInvestigationFindingViewModel InvestigationFindings
        {
            get
            {
                return _investigationFindings;
            }

            set
            {
                Set(() => InvestigationFindings, ref _investigationFindings, value);
            }
        }

        /// <summary>
        /// Created lazily on first read. Cleanup nulls the fields, so a later read builds fresh
        /// commands.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
        public RelayCommand EditReportCommand => _editReportCommand ?? (_editReportCommand = new RelayCommand(EditReport, CanEditReport));

        #endregion

        /// <summary>
        /// Set by the constructor; when false, the edit command stays disabled whatever the
        /// permissions are.
        /// </summary>
        private bool _isVesselInManagement = true;

        public OfficeHazOccInvFindingsViewModel(INavigationContext context, bool isVesselInManagement) 
            : base(context, "INVESTIGATION FINDINGS", false)
        {
            _isVesselInManagement = isVesselInManagement;
            // Starts read-only, and edit mode is reached only through EditReport.
            _isReadOnlyMode = true;
        }

        public OfficeHazOccInvFindingsViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "INVESTIGATION FINDINGS", false)
        {
            // Parameterless constructor for the designer: sample data is filled only in design
            // mode.
            if (IsInDesignMode)
            {
                _hasPermissions = true;
                this.IsReadOnlyMode = true;

                this.InvestigationFindings = new OfficeHazOccInvestigationFindingViewModel(
                    new Common.Model.Marine.OfficeHazOcc.OfficeHazOccInvestigationFinding()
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
            CleanupInvestigationFindings();
            IsReadOnlyMode = true;
            SetPermissions();

            if (parameter != null)
                _incidentId = parameter.Identifier;

            RaiseCommandChanges();
            // The fetch receives the parameter but reads _incidentId. It finishes later and
            // assigns InvestigationFindings.
            _ = GetInvestigationFindingDetail(parameter);
        }

        /// <summary>
        /// The non-short-circuit &amp; makes base validation run even when the child fails. Before
        /// any child is loaded, only the base result counts.
        /// </summary>
        public override bool Validate()
        {
            bool validateInvestigationFindings = true;

            if (_investigationFindings != null)
                validateInvestigationFindings = _investigationFindings.Validate();

            return base.Validate() & validateInvestigationFindings;
        }

        private void SetPermissions()
        {
            // This can clear permission but never grant it: a closed incident turns it off, and an
            // open one keeps the current value.
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;
            }
        }

        private void CleanupInvestigationFindings()
        {
            if (_investigationFindings != null)
            {
                _investigationFindings.PropertyChanged -= InvestigationFindings_PropertyChanged;
                _investigationFindings.SaveExecuted -= InvestigationFindings_SaveExecuted;
                _investigationFindings.Cleanup();
                _investigationFindings = null;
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
        /// Enabled only while read-only, so this command cannot leave edit mode; Refresh does that.
        /// </summary>
        private bool CanEditReport() => _isVesselInManagement && this._hasPermissions && this.IsReadOnlyMode;

        private async Task GetInvestigationFindingDetail(OfficeHazOccPreviewResponseViewModel parameter)
        {
            AddIsBusy();
            // Cancels any earlier fetch still running, so a quick second Refresh supersedes the
            // first request.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            Common.Model.Marine.OfficeHazOcc.OfficeHazOccInvestigationFinding investigationFinding = null;

            try
            {
                // A blank incident id skips the service call and leaves the result null.
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    investigationFinding = await VMService.DataService.VesselHazoccService.GetOfficeHazOccInvestigationFinding(_incidentId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A skipped, cancelled or empty fetch all arrive here with null and get an empty
            // finding to edit.
            if (investigationFinding != null)
            {
                InvestigationFindings = new OfficeHazOccInvestigationFindingViewModel(investigationFinding, NavigationContext);
            }
            else
            {
                InvestigationFindings = new OfficeHazOccInvestigationFindingViewModel(new Common.Model.Marine.OfficeHazOcc.OfficeHazOccInvestigationFinding(), NavigationContext);
            }

            InvestigationFindings.PropertyChanged += InvestigationFindings_PropertyChanged;
            InvestigationFindings.SaveExecuted += InvestigationFindings_SaveExecuted;
        }

        private void RaiseCommandChanges()
        {
            SaveCommand?.RaiseCanExecuteChanged();
            CancelCommand?.RaiseCanExecuteChanged();
            EditReportCommand?.RaiseCanExecuteChanged();
        }

        private void InvestigationFindings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only a save reported as successful (Data true) reloads the tab, which also puts it back
        /// in read-only mode.
        /// </summary>
        private void InvestigationFindings_SaveExecuted(object sender, Common.Events.EventArgs<bool> events)
        {
            if (events != null && events.Data)
            {
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Save and Cancel are both enabled only when the child reports unsaved changes.
        /// </summary>
        public bool CanSave() => this.InvestigationFindings != null && this.InvestigationFindings.IsDirty;

        public void Save()
        {
            // Nothing is saved when validation fails. The command stays enabled, because CanSave
            // checks only dirtiness.
            if (Validate())
            {
                _ = SaveInvestigationFinding();
            }
        }

        /// <summary>
        /// Awaits the child save, and the busy count is released even if it throws.
        /// </summary>
        private async Task SaveInvestigationFinding()
        {
            AddIsBusy();

            try
            {
                await InvestigationFindings.Save();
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

        public bool CanCancel() => this.InvestigationFindings != null && this.InvestigationFindings.IsDirty;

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

            CleanupInvestigationFindings();

            base.Cleanup();
        }
    }
}
