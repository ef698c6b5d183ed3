/*
 * Edits the direct causes of a report, split into substandard acts and substandard conditions.
 * Refresh puts the tab back into read-only mode, discards the previous cause model and headers,
 * recreates the headers, recomputes permission, and starts an asynchronous load that wraps the
 * service result in a cause model. The cause model calls back into this tab: ExternalChanges
 * re-evaluates the commands, OtherSelectedChanged updates the free-text "other" fields, and
 * SaveExecuted reloads the tab. Edit switches to edit mode only when permitted. Save validates and
 * then saves through the cause model. Cancel simply reloads.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Events;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Investigation
{
    public class OfficeHazOccDirectCauseTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Public Properties

        private OfficeHazOccPreviewResponseViewModel _parameter;
        /// <summary>
        /// Starts from one security key in the constructor and is later narrowed by SetPermissions
        /// to reports that are not closed.
        /// </summary>
        private bool _hasPermissions = false;
        /// <summary>
        /// Read-only mode gates editing: it is true after every Refresh and turned off by
        /// EditReport.
        /// </summary>
        private bool _isReadOnlyMode = false;
        private ExpanderHeaderViewModel _subStandardActsHeader;
        private ExpanderHeaderViewModel _subStandardConditionsHeader;

        public bool HasPermissions { get => _hasPermissions; set => Set(() => HasPermissions, ref _hasPermissions, value); }
        public bool IsReadOnlyMode { get => _isReadOnlyMode; set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        /// <summary>
        /// Cause model holding the loaded acts and conditions; CanSave, CanCancel and SaveAsync
        /// read it through this field.
        /// </summary>
        private OfficeHazOccDirectCauseContractViewModel _directCause;

        public ExpanderHeaderViewModel SubStandardActsHeader { get => _subStandardActsHeader; set => Set(() => SubStandardActsHeader, ref _subStandardActsHeader, value); }

        public ExpanderHeaderViewModel SubStandardConditionsHeader { get => _subStandardConditionsHeader; set => Set(() => SubStandardConditionsHeader, ref _subStandardConditionsHeader, value); }
        public OfficeHazOccDirectCauseContractViewModel DirectCause { get => _directCause; set => Set(() => DirectCause, ref _directCause, value); }

        /// <summary>
        /// Enables the free-text input for an "other" substandard act; computed in
        /// UpdateOtherDetailsEnability.
        /// </summary>
        private bool _isOtherActEnabled;

        public bool IsOtherActEnabled { get => _isOtherActEnabled; set => Set(() => IsOtherActEnabled, ref _isOtherActEnabled, value); }

        private bool _isOtherConditionEnabled;

        public bool IsOtherConditionEnabled { get => _isOtherConditionEnabled; set => Set(() => IsOtherConditionEnabled, ref _isOtherConditionEnabled, value); }

        #endregion

        #region Commands
        /// <summary>
        /// Each command is created lazily on first access; RaiseCommandChanges relies on the null
        /// backing fields to skip commands not yet created.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    () => Save(),
                    () => CanSave()));
            }
        }
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(
                    () => Cancel(),
                    () => CanCancel()));
            }
        }
        private RelayCommand _editReportCommand;
        public RelayCommand EditReportCommand
        {
            get
            {
                return _editReportCommand ?? (_editReportCommand = new RelayCommand(
                    () => EditReport(),
                    () => CanEditReport()));
            }
        }
        #endregion
        /// <summary>
        /// Starts as true and is overwritten by the constructor argument; EditReport stays disabled
        /// while it is false.
        /// </summary>
        bool _isVesselInManagement = true; 
        #region Constructor
        public OfficeHazOccDirectCauseTabViewModel(Common.Services.INavigationContext context,bool isVesselInManagement) : base(context, "DIRECT CAUSE", false,false)
        {
            // Read once at construction; every Refresh then ANDs it with the report's open state,
            // so a false value persists for the life of this instance.
            HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "0C7D14BC-D213-4260-9FAA-D8ED9CFC2919").Permission;
            _isVesselInManagement = isVesselInManagement;
        }
        #endregion

        public OfficeHazOccDirectCauseTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DIRECT CAUSE",false,false)
        { 

            if (IsInDesignMode)
            {
            }
        }

        #region Public Methods
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            _parameter = parameter;

            // Each refresh starts read-only, so unsaved edit mode never survives a reload, save or
            // cancel.
            IsReadOnlyMode = true;
            // The old cause model is unsubscribed and released before GetDirectCause assigns a new
            // one, so two models are never both wired to Save_Executed.
            CleanupDirectCause();
            CleanupHeaders();
            InitialiseHeaders();
            RaiseCommandChanges();
            SetPermissions();
            // The load task is not awaited, so Refresh returns while the data is still loading;
            // the busy counter covers the gap.
            var x = GetDirectCause();
        }
        private void SetPermissions()
        {
            // Reads the base Parameter rather than _parameter; without a report or its common
            // part, the permission stays as it was.
            if(Parameter != null && Parameter.IncidentCommon != null)
            {
                // Closed reports cannot be edited: the permission becomes false whenever IsClosed
                // is true.
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;
            }
        }
        /// <summary>
        /// Each "other" text field is enabled only while editing with the matching "Other" option
        /// selected. Example: read-only mode gives both false, whatever is selected.
        /// </summary>
        private void UpdateOtherDetailsEnability()
        {
            IsOtherActEnabled = !_isReadOnlyMode && DirectCause != null && DirectCause.IsOtherActSelected;
            IsOtherConditionEnabled = !_isReadOnlyMode && DirectCause != null && DirectCause.IsOtherConditionSelected;
        }
        /// <summary>
        /// Loads the direct causes for the stored report and always leaves DirectCause non-null,
        /// wired to this tab's callbacks.
        /// </summary>
        private async Task GetDirectCause()
        {

            AddIsBusy();

            Common.Model.Marine.OfficeHazOcc.OfficeHazOccDirectCause  directCause = null;
            // A new token cancels any load still running from an earlier refresh; that load then
            // ends in the swallowed OperationCanceledException.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            

            try
            {
                Common.Model.Marine.OfficeHazOcc.GetOfficeHazOccCausesRequest request = null;
                // No request is built without a non-blank identifier, and the tab falls through to
                // an empty model.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.Identifier))
                    request = new GetOfficeHazOccCausesRequest
                    {
                        incidentId = _parameter.Identifier,

                        lookupCodes = GetLookupCodes()
                    };
                if (request != null)
                {
                    directCause = await VMService.DataService.VesselHazoccService.GetOfficeHazOccDirectCauses(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy counter is decremented in finally so it stays balanced on success,
                // cancellation or another exception.
                RemoveIsBusy();
            }

            // A null result (no identifier, cancellation or no data) produces an empty cause model
            // instead of leaving DirectCause null.
            if (directCause != null)
            {
                DirectCause = new OfficeHazOccDirectCauseContractViewModel(directCause, NavigationContext) { ExternalChanges = RaiseCommandChanges, OtherSelectedChanged = UpdateOtherDetailsEnability  };
            }
            else
            {
                DirectCause = new OfficeHazOccDirectCauseContractViewModel( NavigationContext) { ExternalChanges = RaiseCommandChanges , OtherSelectedChanged = UpdateOtherDetailsEnability };
            }

            DirectCause.SaveExecuted += Save_Executed;

            // Both the loaded and the empty model get the report identifier, so either one carries
            // it.
            DirectCause.IncidentId = _parameter?.Identifier;

            // Recomputed after the model exists, because the enable flags depend on its "Other"
            // selections.
            UpdateOtherDetailsEnability();
        }

        /// <summary>
        /// Asks for both lookup lists in one request: substandard act options and substandard
        /// condition options.
        /// </summary>
        private List<string> GetLookupCodes()
        {
            List<string> lookupCodes = new List<string>(); 
            lookupCodes.Add(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.SubAct));
            lookupCodes.Add(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.SubCondition));

            return lookupCodes;
        }
        private void InitialiseHeaders()
        {
            // After CleanupHeaders these fields are always null, so a Refresh always creates fresh
            // headers.
            if(_subStandardActsHeader == null)
            {
                SubStandardActsHeader = new ExpanderHeaderViewModel(NavigationContext, "Substandard Acts");
            }
            if(_subStandardConditionsHeader == null)
            {
                SubStandardConditionsHeader = new ExpanderHeaderViewModel(NavigationContext, "Substandard Conditions");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// After the cause model reports a completed save, the whole tab reloads, which also
        /// returns it to read-only mode.
        /// </summary>
        private void Save_Executed(object sender, Common.Events.EventArgs<bool> e)
        {
            Refresh(Parameter);
        }
        /// <summary>
        /// Checks the backing fields rather than the properties, so calling this does not create
        /// commands no view has asked for.
        /// </summary>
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
        #endregion
        #region Command Methods

        /// <summary>
        /// Enabled when this tab, the cause model, or any question inside the cause model has
        /// unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty || (_directCause != null && (_directCause.IsDirty || _directCause.IsAnyQuestionDirty()));
        }
        private void Save()
        {
            if (_directCause != null)
            {
                // Marks the cause model for saving before Validate runs, so validation sees it in
                // its save state.
                _directCause.SetSave();
            }
            if (Validate())
            {
                // Started without awaiting; completion is signalled through the model's
                // SaveExecuted event, which reloads the tab.
                var x = SaveAsync();
            }
        }
        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                await _directCause.Save();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Uses the same dirty test as CanSave: Cancel is offered only when there is something to
        /// discard.
        /// </summary>
        private bool CanCancel()
        {
            return IsDirty || (_directCause != null && (_directCause.IsDirty || _directCause.IsAnyQuestionDirty()));
        }
        private void Cancel()
        {
            // Cancel discards edits by reloading from the service through Refresh.
            Refresh(Parameter);
        }

        /// <summary>
        /// Edit is offered only for vessels in management, while read-only, and with permission; it
        /// is never offered once already editing.
        /// </summary>
        private bool CanEditReport()
        {
            return _isVesselInManagement && _isReadOnlyMode && _hasPermissions;
        }
        private void EditReport()
        {
            if (_hasPermissions)
            {
                // Toggles the mode; since the command is enabled only while read-only, in practice
                // this turns edit mode on.
                IsReadOnlyMode = !IsReadOnlyMode;
            }
            RaiseCommandChanges();

            // The "other" fields depend on the read-only flag, so they must be recomputed after
            // the toggle.
            UpdateOtherDetailsEnability();
        }
        #endregion
        public override void Cleanup()
        {
            // Dropping the commands means later RaiseCommandChanges calls skip them.
            _saveCommand = null;
            _cancelCommand = null;
            _editReportCommand = null;
            if (_parameter != null)
            {
                // The stored report is cleaned up here as well as released.
                _parameter.Cleanup();
                _parameter = null;
            }
            CleanupHeaders();
            CleanupDirectCause();
            base.Cleanup();
        }
        private void CleanupHeaders()
        {
            if (_subStandardActsHeader != null)
            {
                _subStandardActsHeader.Cleanup();
                _subStandardActsHeader = null;
            }
            if (_subStandardConditionsHeader != null)
            {
                _subStandardConditionsHeader.Cleanup();
                _subStandardConditionsHeader = null;
            }
        }

        /// <summary>
        /// Unsubscribing before cleanup stops a late SaveExecuted from triggering Refresh on a
        /// released model.
        /// </summary>
        private void CleanupDirectCause()
        {
            if (_directCause != null)
            {
                _directCause.SaveExecuted -= Save_Executed;
                _directCause.Cleanup();
                _directCause = null;
            }
        }
    }
}
