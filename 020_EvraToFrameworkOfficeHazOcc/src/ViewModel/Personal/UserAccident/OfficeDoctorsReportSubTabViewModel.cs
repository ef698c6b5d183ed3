/*
 * Shows and edits the doctor's report for one incident as a tab. Refresh clears dirty state, takes
 * the incident id from its parameter, forces read-only mode, narrows permissions for a closed
 * incident and starts loading without awaiting. A loaded report is wrapped in a report view model
 * and a visit collection, both wired to RaiseCommandChanges so Save, Cancel and Edit re-evaluate
 * on any change. Saving attaches only dirty visits to the report; when the report raises
 * SaveExecuted the tab refreshes itself. Cleanup unsubscribes and releases both children and the
 * commands.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using OfficeUserDoctorsReport = EvraTo.Contracts.Custom.HazardousOccurrences.OfficeUserDoctorsReport;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.UserAccident
{
    public class OfficeDoctorsReportSubTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Set from the parameter's Identifier in Refresh; loading is skipped while it is blank.
        /// </summary>
        private string _incidentId;
        /// <summary>
        /// Editing is offered only when this is true; see CanEditReport.
        /// </summary>
        private bool _isVesselInManagement;

        private OfficeUserDoctorsReportViewModel _doctorsReport;
        public OfficeUserDoctorsReportViewModel DoctorsReport
        {
            get { return _doctorsReport; }
            set { Set(() => DoctorsReport, ref _doctorsReport, value); }
        }

        private OfficeDoctorVisitEditableCollection _visits;
        public OfficeDoctorVisitEditableCollection Visits
        {
            get { return _visits; }
            set { Set(() => Visits, ref _visits, value); }
        }

        private bool _hasPermissions;
        public bool HasPermissions
        {
            get => _hasPermissions;
            set => Set(() => HasPermissions, ref _hasPermissions, value);
        }

        private bool _isReadOnlyMode;
        public bool IsReadOnlyMode
        {
            get => _isReadOnlyMode;
            set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
        }

        #region Commands
        /// <summary>
        /// Commands are created lazily; RaiseCommandChanges checks these backing fields so
        /// notifying never creates a command.
        /// </summary>
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(SaveDoctorReport, CanSave));
            }
        }

        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        RelayCommand _editReportCommand;
        public RelayCommand EditReportCommand
        {
            get
            {
                return _editReportCommand ?? (_editReportCommand = new RelayCommand(EditReport, CanEditReport));
            }
        }
        #endregion Commands

        public OfficeDoctorsReportSubTabViewModel(INavigationContext navigationContext, bool isVesselInManagement)
            : base(navigationContext, "DOCTOR'S REPORT", false, false)
        {
            // The initial value comes from the module's security key; SetPermissions can later
            // only turn it off.
            HasPermissions =
                VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;

            _isVesselInManagement = isVesselInManagement;
        }

        public OfficeDoctorsReportSubTabViewModel()
            : base(NavigationContext.DesignContext(), "DOCTOR'S REPORT", false)
        {
            if (IsInDesignMode)
            {
                // Put design-time code here
            }
        }

        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // Both the tab and the navigation context are cleared so a reload does not leave stale
            // unsaved-change flags.
            ClearIsDirty();

            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();

            // A null parameter keeps the previously stored incident id.
            if (parameter != null)
                _incidentId = parameter.Identifier;

            IsReadOnlyMode = true;
            SetPermissions();

#pragma warning disable CS4014 //Async method used synchronously
            // Not awaited: Refresh returns before the report arrives, and the busy counter covers
            // the load.
            GetOfficeDoctorReport();
#pragma warning restore CS4014
        }

        public override bool Validate()
        {
            var doctorsReportValidity = true;

            if (_doctorsReport != null)
                doctorsReportValidity = _doctorsReport.Validate();

            // The report check has already run by this point, and a missing report counts as
            // valid, so only the base result can fail it.
            return base.Validate() & doctorsReportValidity;
        }

        private void SetPermissions()
        {
            // This only ever removes permission: a closed incident gives false, an open one keeps
            // the current value.
            if (Parameter != null && Parameter.IncidentCommon != null)
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;
        }

        #region Data Service
        private async Task GetOfficeDoctorReport()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            OfficeUserDoctorsReport doctorReport = default;

            try
            {
                // With a blank id no call is made, doctorReport stays null and the existing
                // DoctorsReport and Visits are left in place.
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    doctorReport = await VMService.DataService.VesselHazoccService.GetOfficeUserDoctorsReport(_incidentId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (doctorReport != null)
            {
                // Each successful load builds new view models and subscribes to them, so edits and
                // saves on the report drive command state and reloads.
                DoctorsReport = new OfficeUserDoctorsReportViewModel(doctorReport, NavigationContext);
                DoctorsReport.PropertyChanged += DoctorsReport_PropertyChanged;
                DoctorsReport.SaveExecuted += DoctorsReport_SaveExecuted;

                // Visit edits reach this tab through ExternalChanges, so changing a visit
                // re-enables Save and Cancel.
                Visits =
                    new OfficeDoctorVisitEditableCollection(NavigationContext, doctorReport.Visits, _incidentId)
                    { ExternalChanges = RaiseCommandChanges };
            }
        }

        private void DoctorsReport_SaveExecuted(object sender, EventArgs<bool> e)
        {
            // Reloading after a save resets read-only mode and dirty state from fresh data.
            Refresh(Parameter);
        }
        #endregion Data Service

        #region Data helpers
        private void DoctorsReport_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            if (_cancelCommand != null)
                CancelCommand.RaiseCanExecuteChanged();

            if (_editReportCommand != null)
                EditReportCommand.RaiseCanExecuteChanged();
        }
        #endregion Data helpers

        #region Commands
        /// <summary>
        /// Save is enabled when the report or any visit is dirty; CanCancel applies the same rule.
        /// </summary>
        private bool CanSave() =>
               (DoctorsReport != null && DoctorsReport.IsDirty)
            || (Visits != null && Visits.Any(visit => visit.IsDirty));

        private void SaveDoctorReport()
        {
            // An invalid report stops the save silently; visits are not validated here.
            if (DoctorsReport == null || !DoctorsReport.Validate())
                return;

            // Only dirty visits are attached, so unchanged visits are not sent with the report.
            DoctorsReport.Entity.Visits =
                Visits.Where(x => x.IsDirty).Select(y => y.Entity).ToList();

            // Not awaited, so the command returns while the save runs; the busy counter covers it.
            SaveDoctorReportAsync();
        }

        private async Task SaveDoctorReportAsync()
        {
            AddIsBusy();

            try
            {
                await DoctorsReport.Save();
            }
            catch (OperationCanceledException)
            {
                //ignore cancellations
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void Cancel()
        {
            // Cancelling discards edits by reloading through Refresh.
            Refresh(Parameter);
        }

        private bool CanCancel() =>
               (DoctorsReport != null && DoctorsReport.IsDirty)
            || (Visits != null && Visits.Any(visit => visit.IsDirty));

        /// <summary>
        /// Editing is only offered for a vessel in management and while the tab is read-only.
        /// </summary>
        private bool CanEditReport() => _isVesselInManagement && IsReadOnlyMode;

        private void EditReport()
        {
            // The toggle needs permission, but the visit list is synced to the tab's mode either
            // way.
            if (_hasPermissions)
                IsReadOnlyMode = !IsReadOnlyMode;

            if (Visits != null)
                Visits.IsReadOnlyMode = IsReadOnlyMode;

            RaiseCommandChanges();
        }
        #endregion Commands

        #region Cleanup
        public override void Cleanup()
        {
            if (DoctorsReport != null)
            {
                DoctorsReport.PropertyChanged -= DoctorsReport_PropertyChanged;
                DoctorsReport.SaveExecuted -= DoctorsReport_SaveExecuted;
                DoctorsReport.Cleanup();
                DoctorsReport = null;
            }

            if (Visits != null)
            {
                Visits.Cleanup();
                Visits = null;
            }

            // Clearing these means a later access creates fresh commands.
            _saveCommand = null;
            _cancelCommand = null;
            _editReportCommand = null;

            base.Cleanup();
        }
        #endregion Cleanup
    }
}
