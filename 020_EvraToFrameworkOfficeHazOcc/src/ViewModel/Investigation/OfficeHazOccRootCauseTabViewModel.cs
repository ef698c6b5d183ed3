/*
 * Presents the root-cause tab of an office hazard-occurrence report, with job-factor, human-factor
 * and management-failure headers and a root-cause view model. Refresh puts the tab back into
 * read-only mode and rebuilds the headers. It narrows HasPermissions for closed incidents and
 * starts loading the root cause with three lookup codes. The loaded or empty root cause gets
 * ExternalChanges, which re-evaluates the three commands, and SaveExecuted, which calls Refresh
 * again. Edit leaves read-only mode, Save validates and saves through the root cause, and Cancel
 * reloads, discarding edits.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Generic;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Investigation
{
    public class OfficeHazOccRootCauseTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Variables

        /// <summary>
        /// Last argument given to Refresh. Cleanup cleans it up and nulls it.
        /// </summary>
        private OfficeHazOccPreviewResponseViewModel _parameter;

        private bool _hasPermissions;
        private bool _isReadOnlyMode;

        private ExpanderHeaderViewModel _humanFactorsHeader;
        private ExpanderHeaderViewModel _jobFactorsHeader;
        private ExpanderHeaderViewModel _managementFailureHeader;
        /// <summary>
        /// Replaced on every Refresh. CleanupRootCause unhooks and disposes the previous instance
        /// first.
        /// </summary>
        private OfficeHazOccRootCauseViewModel _rootCause;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _editReportCommand;

        #endregion

        #region Bind
        /// <summary>
        /// This is strongly relate to IsReadOnlyMode and __isVesselInManagement. Seee SetPermission()
        /// </summary>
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

        public ExpanderHeaderViewModel HumanFactorsHeader
        {
            get
            {
                return _humanFactorsHeader;
            }
            set
            {
                Set(() => HumanFactorsHeader, ref _humanFactorsHeader, value);
            }
        }

        public ExpanderHeaderViewModel JobFactorsHeader
        {
            get
            {
                return _jobFactorsHeader;
            }
            set
            {
                Set(() => JobFactorsHeader, ref _jobFactorsHeader, value);
            }
        }

        public ExpanderHeaderViewModel ManagementFailureHeader
        {
            get
            {
                return _managementFailureHeader;
            }
            set
            {
                Set(() => ManagementFailureHeader, ref _managementFailureHeader, value);
            }
        }

        public OfficeHazOccRootCauseViewModel RootCause
        {
            get
            {
                return _rootCause;
            }
            set
            {
                Set(() => RootCause, ref _rootCause, value);
            }
        }


        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand = _saveCommand ?? new RelayCommand(Save, CanSave);
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand = _cancelCommand ?? new RelayCommand(Cancel, CanCancel);
            }
        }

        public RelayCommand EditReportCommand
        {
            get
            {
                return _editReportCommand = _editReportCommand ?? new RelayCommand(EditReport, CanEditReport);
            }
        }
        #endregion

        /// <summary>
        /// Stays true with the design-time constructor, so only the other constructor can disable
        /// editing for a vessel out of management.
        /// </summary>
        bool _isVesselInManagement = true;


        #region Design Time
        /// <summary>
        /// HasPermissions starts from the module security key. SetPermissions can only narrow it
        /// later. The isVesselInManagement argument is stored in _isVesselInManagement.
        /// </summary>
        public OfficeHazOccRootCauseTabViewModel(INavigationContext context, bool isVesselInManagement) : base(context, "ROOT CAUSE", false, false)
        {
            _isVesselInManagement = isVesselInManagement;
            HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "0C7D14BC-D213-4260-9FAA-D8ED9CFC2919").Permission;

        }

        public OfficeHazOccRootCauseTabViewModel() : base(NavigationContext.DesignContext(), "ROOT CAUSE", false, false)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            _parameter = parameter;

            // Each refresh, including those after save and cancel, returns to read-only, so
            // further edits need EditReportCommand again.
            IsReadOnlyMode = true;

            // Removes the old root cause's SaveExecuted handler before anything else runs, so a
            // stale instance cannot trigger another Refresh.
            CleanupRootCause();
            CleanupHeaders();
            InitialiseHeaders();

            // Re-evaluated here while RootCause is null, so Save and Cancel depend only on IsDirty
            // until loading completes.
            RaiseCommandChanges();

            // The result is ANDed with the current value. If one Refresh sees a closed incident,
            // HasPermissions becomes false and stays false even if a later parameter is open.
            SetPermissions();

            // Not awaited; RootCause is replaced when loading ends.
            _ = GetRootCause();

        }

        private void SetPermissions()
        {
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;

            }
        }

        private async Task GetRootCause()
        {
            AddIsBusy();

            OfficeHazOccRootCause rootCause = null;

            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            GetOfficeHazOccCausesRequest request = null;

            // Without a non-blank identifier no request is built, no service call is made, and an
            // empty root cause is shown.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.Identifier))
                request = new GetOfficeHazOccCausesRequest() { incidentId = Parameter.Identifier, lookupCodes = GetLookupCodes() };

            try
            {
                if (request != null)
                {
                    rootCause = await VMService.DataService.VesselHazoccService.GetOfficeHazOccRootCauses(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();

            }
            // A null result (none found, cancelled, or no request) still yields an empty view
            // model, so RootCause is never null after loading.
            if (rootCause != null)
            {
                RootCause = new OfficeHazOccRootCauseViewModel(rootCause, NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                };

            }
            else
            {
                RootCause = new OfficeHazOccRootCauseViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                };

            }

            // Unsubscribed in CleanupRootCause, paired with this subscription.
            RootCause.SaveExecuted += Save_Executed;

            //Incident Id
            RootCause.IncidentId = _parameter != null ? _parameter.Identifier : null;
        }

        /// <summary>
        /// Lookup codes sent with the root-cause request, in this fixed order.
        /// </summary>
        private List<string> GetLookupCodes()
        {
            var result = new List<string>();
            result.Add(EnumsHelper.GetKeyValue<OfficeHazOccLookupCodes>(OfficeHazOccLookupCodes.MSA_FACTURS));
            result.Add(EnumsHelper.GetKeyValue<OfficeHazOccLookupCodes>(OfficeHazOccLookupCodes.MSA_INJURY_TYPE));
            result.Add(EnumsHelper.GetKeyValue<OfficeHazOccLookupCodes>(OfficeHazOccLookupCodes.OIL_POLLUTION_AREA));

            return result;
        }

        #region Methods
        private void Save_Executed(object sender, EventArgs<bool> e)
        {
            // Reloads after a save, which also returns the tab to read-only mode.
            Refresh(this.Parameter);

        }

        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();

            }

            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            if (_editReportCommand != null)
            {
                EditReportCommand.RaiseCanExecuteChanged();
            }
        }


        private bool CanSave()
        {

            // && binds tighter than ||, so this is IsDirty || (_rootCause != null &&
            // _rootCause.IsDirty).
            return IsDirty || _rootCause != null && _rootCause.IsDirty;
        }

        private void Save()
        {
            // Called on the root cause before this tab's Validate runs.
            _rootCause?.SetSave();

            if (this.Validate())
                _ = SaveAsync();

        }
        private async Task SaveAsync()
        {
            this.AddIsBusy();

            try
            {
                await _rootCause.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private bool CanCancel()
        {
            return IsDirty || _rootCause != null && _rootCause.IsDirty;
        }

        private void Cancel()
        {
            // Discards edits by reloading from the service rather than reverting fields locally.
            Refresh(this.Parameter);
        }

        private bool CanEditReport()
        {
            // Enabled only in read-only mode, so it serves as an enter-edit button. Once toggled
            // out, it disables itself until the next Refresh.
            return _isVesselInManagement && IsReadOnlyMode && _hasPermissions;
        }

        private void EditReport()
        {
            if (_hasPermissions)
            {
                IsReadOnlyMode = !IsReadOnlyMode;
            }

            RaiseCommandChanges();
        }

        private void InitialiseHeaders()
        {
            // Refresh calls CleanupHeaders first, so on that path all three headers are always
            // recreated.
            if (_jobFactorsHeader == null)
            {
                JobFactorsHeader = new ExpanderHeaderViewModel(NavigationContext, "Job Factors");
            }

            if (_humanFactorsHeader == null)
            {
                HumanFactorsHeader = new ExpanderHeaderViewModel(NavigationContext, "Human Factors");
            }

            if (_managementFailureHeader == null)
            {
                ManagementFailureHeader = new ExpanderHeaderViewModel(NavigationContext, "Management Failure");
            }
        }

        #endregion
        #region CleanUp
        public override void Cleanup()
        {
            // Nulled so any later RaiseCommandChanges call skips them.
            _saveCommand = null;
            _cancelCommand = null;
            _editReportCommand = null;

            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }

            CleanupHeaders();
            CleanupRootCause();

            base.Cleanup();
        }

        private void CleanupRootCause()
        {
            if (_rootCause != null)
            {
                // Unhooked before Cleanup so the disposed instance holds no reference back to this
                // tab.
                _rootCause.SaveExecuted -= Save_Executed;

                _rootCause.Cleanup();
                _rootCause = null;
            }
        }
        private void CleanupHeaders()
        {
            if (_humanFactorsHeader != null)
            {
                _humanFactorsHeader.Cleanup();
                _humanFactorsHeader = null;
            }

            if (_jobFactorsHeader != null)
            {
                _jobFactorsHeader.Cleanup();
                _jobFactorsHeader = null;

            }

            if (_managementFailureHeader != null)
            {
                _managementFailureHeader.Cleanup();
                _managementFailureHeader = null;

            }
        }
        #endregion
    }
}
