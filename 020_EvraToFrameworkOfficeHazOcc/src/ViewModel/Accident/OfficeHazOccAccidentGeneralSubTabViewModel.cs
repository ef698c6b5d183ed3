/*
 * Runs the overview sub-tab of an existing report, where the user views the report and can switch
 * it into edit mode. On each Refresh it clears dirty state and recomputes HasPermissions from the
 * security key and the report's closed and safe-observation flags. It then builds either a
 * near-miss or an accident overview child into Incident. The child's OnPropertyChanged is wired to
 * RaiseCommandChanges, so edits in the child re-evaluate the Save, Cancel and Edit commands. Edit
 * pushes this tab's read-only mode into the child, Save validates and awaits the child's own Save,
 * and Cancel discards edits by running Refresh again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{
    public class OfficeHazOccAccidentGeneralSubTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Private variables
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// Effective edit permission, recomputed on every Refresh from _hasSecurityPermission,
        /// which is read once in the constructor.
        /// </summary>
        private bool _hasPermissions;
        private bool _hasSecurityPermission;
        private bool _isReadOnlyMode;
        private BaseViewModel _incident;

        /// <summary>
        /// Starts true, so the design-time constructor leaves editing enabled; the runtime
        /// constructor replaces it with the caller's value.
        /// </summary>
        private bool _isVesselInManagement = true;

        private RelayCommand _editReportCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion

        #region  Public Properties

        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { Set(() => HasPermissions, ref _hasPermissions, value); }
        }

        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }

        public BaseViewModel Incident
        {
            get { return _incident; }
            set { Set(() => Incident, ref _incident, value); }
        }

        /// <summary>
        /// Matches the exact type only, so a subclass or a null Incident counts as not an accident
        /// and falls into the near-miss branches elsewhere.
        /// </summary>
        private bool _isAccident
        {
            get { return Incident != null && Incident.GetType() == typeof(OfficeHazOccAccidentOverviewViewModel); }
        }

        /// <summary>
        /// Backs both CanSave and CanCancel; it is false when there is no incident or the child has
        /// no detail object yet.
        /// </summary>
        private bool _isIncidentDirty
        {
            get
            {
                if (_incident != null)
                {
                    if (_isAccident)
                    {
                        var accidentOverview = (OfficeHazOccAccidentOverviewViewModel)Incident;
                        if (accidentOverview != null)
                        {
                            return accidentOverview.AccidentDetail != null && accidentOverview.AccidentDetail.IsDirty;
                        }
                    }
                    else
                    {
                        var nearMissOverview = ((OfficeHazOccNearMissOverviewViewModel)Incident).EventDetail;
                        if (nearMissOverview != null)
                        {
                            return nearMissOverview.IsDirty;
                        }
                    }
                }

                return false;
            }
        }


        public RelayCommand EditReportCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls the field, so a later access
                // builds a fresh command.
                return _editReportCommand
                    ?? (_editReportCommand = new RelayCommand(EditReport, CanEditReport));
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// The security key lookup happens once here; Refresh never re-reads it and only narrows
        /// the result by report state.
        /// </summary>
        public OfficeHazOccAccidentGeneralSubTabViewModel(INavigationContext context, bool isVesselInManagement)
           : base(context, "OVERVIEW", true)
        {
            // This is the initial permission from the security key. ExtractParameters combines it
            // with the report state on every refresh.
            _hasSecurityPermission = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            HasPermissions = _hasSecurityPermission;
            // Starts read-only so EditReport is the only way into edit mode.
            IsReadOnlyMode = true;
            _isVesselInManagement = isVesselInManagement;
        }

        public OfficeHazOccAccidentGeneralSubTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "OVERVIEW", true)
        {
            // Supplies a sample near-miss child so the designer has something to render.
            if (IsInDesignMode)
            {
                HasPermissions = true;
                IsReadOnlyMode = true;
                Incident = new OfficeHazOccNearMissOverviewViewModel();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Order matters: ExtractParameters sets HasPermissions before SetPermissions ANDs it
        /// again, and IsReadOnlyMode is reset before the child is built because _isReadOnlyMode
        /// goes into the child's constructor. Dirty flags are cleared first so leftover edits do
        /// not keep Save or Cancel enabled.
        /// </summary>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            ClearIsDirty();
            if (NavigationContext != null) NavigationContext.ClearIsDirty();
            ExtractParameters(parameter);
            IsReadOnlyMode = true;
            SetPermissions();
            AddIsBusy();
            // If the report is neither a near miss nor an accident, Incident keeps whatever child
            // it had before.
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                if (Parameter.IncidentCommon.IsNearMiss)
                {
                    Incident = new OfficeHazOccNearMissOverviewViewModel(NavigationContext, Parameter.Identifier, _isReadOnlyMode)
                    {
                        OnPropertyChanged = RaiseCommandChanges
                    };
                }
                else if (Parameter.IncidentCommon.IsAccident)
                {
                    Incident = new OfficeHazOccAccidentOverviewViewModel(NavigationContext, Parameter.Identifier, _isReadOnlyMode, _vesselId, Parameter.IncidentCommon, Parameter.IncidentDate)
                    {
                        OnPropertyChanged = RaiseCommandChanges
                    };
                }
            }
            RemoveIsBusy();
            // Re-queries the commands after the new child and permissions are in place, since
            // nothing else fires for them on a refresh.
            RaiseCommandChanges();
        }
        /// <summary>
        /// The child is validated first, then base.Validate; the result is true only when both
        /// pass.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;
            if (_incident != null)
            {
                result = _incident.Validate();
            }
            return base.Validate() && result;
        }
        #endregion
        #region Private
        /// <summary>
        /// Example: with the key granted, a closed safe-observation report gets true from
        /// ExtractParameters, then !true &amp;&amp; true here gives false.
        /// </summary>
        private void SetPermissions()
        {
            if (Parameter != null && Parameter.IncidentCommon != null)
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;
        }

        /// <summary>
        /// Rebuilds the child from Parameter, which drops unsaved edits and returns to read-only
        /// mode.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        public bool CanCancel()
        {
            return _isIncidentDirty;
        }

        /// <summary>
        /// The save task is not awaited, so the command returns immediately while the child saves.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                var t = SaveAsync();
            }
        }

        /// <summary>
        /// A missing incident only raises an error alert. On success this tab returns to read-only
        /// mode and refreshes the commands.
        /// </summary>
        private async Task SaveAsync()
        {
            if (_incident == null)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.ERROR, "HazOcc Report Save failed!");
                return;
            }
            if (_isAccident)
            {
                await ((OfficeHazOccAccidentOverviewViewModel)Incident).Save();
                IsReadOnlyMode = true;
                RaiseCommandChanges();
            }
            else
            {
                await ((OfficeHazOccNearMissOverviewViewModel)Incident).Save();
                IsReadOnlyMode = true;
                RaiseCommandChanges();
            }
        }

        public bool CanSave()
        {
            return _isIncidentDirty;
        }

        /// <summary>
        /// A null parameter leaves the vessel fields and HasPermissions unchanged. A closed report
        /// is editable here only when it is a safe observation, and a missing IncidentCommon denies
        /// permission.
        /// </summary>
        private void ExtractParameters(OfficeHazOccPreviewResponseViewModel parameter)
        {
            if (parameter != null)
            {
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;

                HasPermissions = _hasSecurityPermission && parameter.IncidentCommon != null &&
                                    (!parameter.IncidentCommon.IsClosed || parameter.IncidentCommon.IsSafeObs);
            }
        }

        /// <summary>
        /// The getters create the commands on demand, so all three are always re-queried, and the
        /// buttons follow dirty, read-only and incident changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            if (CancelCommand != null)
                CancelCommand.RaiseCanExecuteChanged();
            if (EditReportCommand != null)
                EditReportCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Without permission the mode is left alone and only the commands refresh. The new mode is
        /// copied into the matching child type because the child was given its own read-only flag
        /// at construction.
        /// </summary>
        private void EditReport()
        {
            //if has permissions toggle readOnly
            if (_hasPermissions)
            {
                IsReadOnlyMode = !IsReadOnlyMode;
                //propagate change to incident
                if (Parameter.IncidentCommon.IsNearMiss)
                {
                    ((OfficeHazOccNearMissOverviewViewModel)Incident).IsReadOnlyMode = _isReadOnlyMode;
                }
                else if (Parameter.IncidentCommon.IsAccident)
                {
                    ((OfficeHazOccAccidentOverviewViewModel)Incident).IsReadOnlyMode = _isReadOnlyMode;
                    ((OfficeHazOccAccidentOverviewViewModel)Incident).CheckAreaSupervisorRoleEnability();
                }

            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled only for a vessel in management, while read-only, with a child present;
        /// permission is checked inside EditReport instead.
        /// </summary>
        private bool CanEditReport()
        {
            return _isVesselInManagement && IsReadOnlyMode && Incident != null;
        }

        #endregion

        #region Disposable...
        /// <summary>
        /// Commands are nulled and the child is cleaned up before the base, so nothing here keeps
        /// the child alive.
        /// </summary>
        public override void Cleanup()
        {
            _editReportCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            if (Incident != null)
            {
                Incident.Cleanup();
                Incident = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
