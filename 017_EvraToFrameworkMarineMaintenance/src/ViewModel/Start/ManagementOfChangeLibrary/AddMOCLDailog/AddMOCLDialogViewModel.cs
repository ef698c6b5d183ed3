/*
 * Drives a dialog that adds, edits, views or maps a management-of-change library record.
 * RefreshAsync runs the steps in a fixed order: ExtractParameters sets the mode flags,
 * SetDialogTitle picks the title, GetMocDetailsAsync loads the record by ModId or creates a blank
 * one, and InitialiseTabItems builds the tabs around that single shared detail object. In vessel
 * or office mapping mode a mapping tab is added, and Save and Validate then work on that tab
 * instead of the three standard tabs. A finished save comes back through SaveExecuted or the Clear
 * callback. Either path clears every dirty flag, closes the dialog and sends the "RefreshMOCLList"
 * message.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapVesselOffice;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// This Is AddMOCLDialogViewModel Class
    /// </summary>
    public class AddMOCLDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Tab view models are created once by InitialiseTabItems, and each wraps the same detail
        /// object. Cleanup tears them down and sets them back to null.
        /// </summary>
        private MOCLDetailsTabViewModel _detailsTab;
        private MOCLTaskDetailsTabViewModel _taskDetailsTab;
        private MOCLRiskAssessmentTabViewModel _riskAssessmentTab;
        private MOCLVesselMappingTabViewModel _vesselMappingTab;
        private MOCLOfficeMappingTabViewModel _officeMappingTab;
        /// <summary>
        /// Copied from the parameter. It decides whether mapping mode validates dates, and it picks
        /// the success wording in AlertOnUI.
        /// </summary>
        private bool _isEditMode;
        // Parameter variables
        private ManagementOfChangeLibraryParameter _parameter;
        /// <summary>
        /// SetDialogTitle sets this to true for view, map office and map vessel modes. Nothing in
        /// this class sets it back to false.
        /// </summary>
        public bool _isReadOnlyForView;
        private MOCLibraryDetailViewModel _managementOfChangeDetail;
        /// <summary>
        /// The two mapping flags force view mode, add a mapping tab and reroute Save and Validate.
        /// If both are set, vessel mapping takes precedence in Save and Validate.
        /// </summary>
        private bool _isMapVessel;
        private bool _isMapOffice;
        /// <summary>
        /// True only for a mapping mode that is not also edit mode. It is passed only to a detail
        /// view model built from a loaded record, not to a blank one.
        /// </summary>
        private bool _canValidateDates;
        /// <summary>
        /// Request id of the most recent queued MOC copy. OnCopyMOC ignores queue responses whose
        /// id differs from it.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Gets or sets ManagementOfChangeDetail
        /// </summary>
        public MOCLibraryDetailViewModel ManagementOfChangeDetail
        {
            get => _managementOfChangeDetail;
            // MvvmLight's Set assigns the value and raises PropertyChanged only when the value
            // actually changes.
            set => Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
        }

        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created lazily once. CanSave enables it only while the navigation
                // context is dirty, and RaiseCommandChanges makes the button re-query that state.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    () =>
                    {
                        Save();
                    }, CanSave));
            }
        }

        /// <summary>
        /// Cancel Command
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // No CanExecute delegate is given, so Cancel stays enabled in every mode.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(() =>
                    {
                        Cancel();
                    }));
            }
        }

        /// <summary>
        /// Gets and sets the Items
        /// </summary>
        public TabCollectionViewModel Items { get => _items; set => Set(() => Items, ref _items, value); }

        /// <summary>
        /// Gets and sets the IsInViewMode
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        #region Commands

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private TabCollectionViewModel _items;
        /// <summary>
        /// ExtractParameters writes this backing field directly rather than through IsInViewMode,
        /// so that write raises no property change notification.
        /// </summary>
        private bool _isInViewMode;

        /// <summary>
        /// Initializes a new instance of the AddMOCLDialogViewModel class.
        /// </summary>
        public AddMOCLDialogViewModel() : base("Add MOC", "Add MOC", (BaseIconViewModel)null)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Refresh Async
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Parameters must be read first because the title, the API lookup and the tab
            // construction all depend on the mode flags and ModId.
            ExtractParameters(parameter); // Extract parameter
            SetDialogTitle(); // Set Dialog title
            // The detail object must exist before the tabs are built, since every tab constructor
            // receives _managementOfChangeDetail.
            await GetMocDetailsAsync(); // Get Moc details

            // Initlaises tabs
            InitialiseTabItems();
        }

        /// <summary>
        /// Called on every detail property change and through the tab callbacks, so edits anywhere
        /// in the dialog re-evaluate whether Save is enabled.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Testing the field rather than the property avoids creating the command only to
            // notify it.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Get Moc details
        /// </summary>
        private async System.Threading.Tasks.Task GetMocDetailsAsync()
        {
            // A fresh token is created for this fetch and passed to the API call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The response stays null when no ModId is supplied or the call is cancelled. Either
            // case falls through to a blank new record.
            MOCLibraryDetail response = null;
            AddIsBusy();
            try
            {
                // A null parameter or a blank ModId means add mode, so no request is made.
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    response = await VMService.DataService.SSMarineAPI.GetMOCLibraryDetail(_parameter.ModId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Continue with a new Moc detail
            }
            finally
            {
                RemoveIsBusy();
            }

            // If any data is found from API
            if (response != null)
            {
                // The loaded record is still flagged IsAddMOC, even in edit, view and mapping
                // modes. _canValidateDates is passed only along this path.
                ManagementOfChangeDetail = new MOCLibraryDetailViewModel(response, NavigationContext, false, _canValidateDates)
                {
                    IsAddMOC = true // Is Add MOC Dialog
                };

                ManagementOfChangeDetail.SetStartMarkDirty();
                // PropertyChanged keeps SaveCommand's enabled state current, and SaveExecuted
                // reports the result of the detail's own save.
                ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
                ManagementOfChangeDetail.SaveExecuted += SaveExecuted;
            }
            else
            {
                CreateNewManagementOfChangeDetail(); // Create new Moc Detail
            }
        }

        /// <summary>
        /// Create new Moc Detail
        /// </summary>
        private void CreateNewManagementOfChangeDetail()
        {
            // A blank record gets the same IsAddMOC flag and event wiring as a loaded one, but no
            // date-validation argument.
            ManagementOfChangeDetail = new MOCLibraryDetailViewModel(NavigationContext, false)
            {
                IsAddMOC = true, // According to add moc
            };

            ManagementOfChangeDetail.SetStartMarkDirty();
            ManagementOfChangeDetail.SaveExecuted += SaveExecuted;
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Initialises Tab Items
        /// </summary>
        private void InitialiseTabItems()
        {
            // Initialise DetailsTab with specified properties if not already initialized
            if (_detailsTab == null)
            {
                // Dates are shown only in mapping modes. For example, IsMapOffice true gives
                // isVisibleDates true, while plain add or edit leaves it false.
                bool isVisibleDates = false;

                // Check if it's for Map Vessel OR Map Office
                if (_isMapVessel || _isMapOffice)
                {
                    isVisibleDates = true;
                }

                // IsReadOnly comes from _isInViewMode, which ExtractParameters forces to true in
                // both mapping modes.
                _detailsTab = new MOCLDetailsTabViewModel(NavigationContext, _managementOfChangeDetail)
                {
                    IsVisible = true, // Should be visible 
                    IsReadOnly = _isInViewMode, // According to view mode added
                    IsVisibleDates = isVisibleDates // According to Map Vessel or Map Office
                };
            }

            // Initialise TaskDetailsTab if not already initialized
            if (_taskDetailsTab == null)
            {
                // ExternalChanges lets edits to the task list re-run RaiseCommandChanges so the
                // Save button updates.
                _taskDetailsTab = new MOCLTaskDetailsTabViewModel(NavigationContext, _managementOfChangeDetail)
                {
                    IsVisible = true, // Should be Visisble
                    IsReadOnly = _isInViewMode, // Is View Mode Added
                    ExternalChanges = RaiseCommandChanges
                };
            }

            // Initialise riskAssessment tab if not already initialized
            if (_riskAssessmentTab == null)
            {
                _riskAssessmentTab = new MOCLRiskAssessmentTabViewModel(NavigationContext, _managementOfChangeDetail, RaiseCommandChanges)
                {
                    IsVisible = true, // Should be visible
                    IsReadOnly = _isInViewMode, // According to View Mode
                };
            }

            // Assign the tabs to the Items if not already assigned
            if (_items == null)
            {
                // The collection is built only once, with the tabs in the order details, task
                // details, risk assessment. Mapping tabs are appended after them.
                Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _taskDetailsTab, _riskAssessmentTab);
            }

            // If its for mapVessel
            if (_isMapVessel && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId) && Items != null)
            {
                _vesselMappingTab = new MOCLVesselMappingTabViewModel(
                                        NavigationContext,
                                        _parameter.ModId,
                                        Clear,
                                        RaiseCommandChanges,
                                        _managementOfChangeDetail,
                                        OnCopyMOCQueued);
                Items.Add(_vesselMappingTab);
            }

            // Office mapping mirrors vessel mapping with the same callbacks. If both flags are
            // set, both tabs are added.
            if (_isMapOffice && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId) && Items != null)
            {
                _officeMappingTab = new MOCLOfficeMappingTabViewModel(
                                        NavigationContext,
                                        _parameter.ModId,
                                        Clear,
                                        RaiseCommandChanges,
                                        _managementOfChangeDetail,
                                        OnCopyMOCQueued);
                Items.Add(_officeMappingTab);
            }
        }

        /// <summary>
        /// Extract Parameters
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // If parameter is of specific type
            if (parameter is ManagementOfChangeLibraryParameter)
            {
                // The type check already excludes null, so the null tests below always take the
                // parameter's values. A parameter of any other type leaves every flag as it was.
                _parameter = parameter as ManagementOfChangeLibraryParameter;  // Set to Parameters

                _isEditMode = _parameter != null ? _parameter.IsInEditMode : false; // Is edit mode
                _isInViewMode = _parameter != null ? _parameter.IsViewMode : false;
                _isMapOffice = _parameter != null ? _parameter.IsMapOffice : false; // Set Bool
                _isMapVessel = _parameter != null ? _parameter.IsMapVessel : false; // Set Bool

                // Mapping modes make the standard tabs read-only even when the parameter did not
                // ask for view mode.
                if (_isMapVessel || _isMapOffice)
                {
                    _isInViewMode = true;
                }

                // Example: IsMapVessel true and IsInEditMode false gives _isInViewMode true and
                // _canValidateDates true. With IsInEditMode also true, dates are not validated.
                if (!_isEditMode && (_isMapVessel || _isMapOffice))
                {
                    _canValidateDates = true;
                }
            }
        }

        /// <summary>
        /// Set Dialog Tile
        /// </summary>
        private void SetDialogTitle()
        {
            // The checks run in the order edit, view, map office, map vessel, then add. If
            // IsInEditMode and IsMapVessel are both true, the title is EditMOCL and
            // _isReadOnlyForView is not set here. With no parameter, the constructor's "Add MOC"
            // title stays.
            if (_parameter != null)
            {
                // Edit Mode
                if (_parameter.IsInEditMode)
                {
                    Title = Constant.EditMOCL;
                }
                // View mode
                else if (_parameter.IsViewMode)
                {
                    Title = Constant.ViewMOCL;
                    _isReadOnlyForView = true; // Set read only
                }
                // Map Office
                else if (_parameter.IsMapOffice)
                {
                    Title = Constant.MappedOffice;
                    _isReadOnlyForView = true;
                }
                // Map Vessel
                else if (_parameter.IsMapVessel)
                {
                    Title = Constant.MappedVessel;
                    _isReadOnlyForView = true;
                }
                else
                {
                    Title = Constant.AddMOCL;
                }
            }
        }

        /// <summary>
        /// Can Save
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes. A null
            // context disables it.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves all detail
        /// </summary>
        private void Save()
        {
            // Validation always runs first. In a mapping mode only the mapping tab performs the
            // save, although the details tab is also part of the validation.
            if (Validate())
            {
                // If its for mapVessel
                if (_isMapVessel)
                {
                    // Vessel Mapping Tab
                    if (_vesselMappingTab != null)
                    {
                        _vesselMappingTab.SetSave(); // Set Save
                        _vesselMappingTab.ExecuteSave();
                    }
                }
                else if (_isMapOffice)
                {
                    // Office Mapping Tab
                    if (_officeMappingTab != null)
                    {
                        _officeMappingTab.SetSave();
                        _officeMappingTab.ExecuteSave();
                    }
                }
                else
                {
                    // Each tab is marked for save before SaveAsync starts. Save returns without
                    // waiting, and the outcome arrives later through SaveExecuted.
                    SetSave();
                    var saveTask = SaveAsync();
                }
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        /// <param name="obj"></param>
        private void Clear(bool obj)
        {
            // This is the completion callback for the mapping tabs. Dirty flags are cleared before
            // the dialog closes, then the MOC list is told to refresh.
            ClearAllIsDirty();
            CloseAfterSave();
            // Refresh the moc list
            Messenger.Default.Send<bool>(true, "RefreshMOCLList");
        }
        /// <summary>
        /// Sets the Save
        /// </summary>
        private void SetSave()
        {
            // The null checks cover tabs that have not been built yet or were already released by
            // Cleanup.
            if (_detailsTab != null)
            {
                _detailsTab.SetSave();
            }

            if (_riskAssessmentTab != null)
            {
                _riskAssessmentTab.SetSave();
            }

            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.SetSave();
            }
        }
        /// <summary>
        /// Save Async
        /// </summary>
        private async System.Threading.Tasks.Task SaveAsync()
        {
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy indicator is
            // released on success, on cancellation and on error.
            AddIsBusy();
            try
            {
                if (ManagementOfChangeDetail != null)
                {
                    // The task breakdown list is copied from its tab into the entity before
                    // validation, so the validated and saved entity includes the tab's current
                    // tasks.
                    if (_taskDetailsTab != null && _managementOfChangeDetail.Entity != null)
                    {
                        _managementOfChangeDetail.Entity.TaskBreakdownList = _taskDetailsTab.GetTaskBreakdownList(); // Set Task breakdownlist
                    }

                    // If Management of change validates
                    if (ManagementOfChangeDetail.Validate())
                    {
                        // The current cancellation token is replaced before the save call.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        await ManagementOfChangeDetail.Save();
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation ends the save quietly. The finally block still removes the busy
                // state.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// On Property Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            // Any change on the detail object re-evaluates SaveCommand.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Starts as true, so a mapping mode whose mapping tab or details tab is missing passes
            // this part of the check.
            bool isValid = true;

            // For Map Vessel
            if (_isMapVessel)
            {
                if (_vesselMappingTab != null && _detailsTab != null)
                {
                    // The && short-circuits, so when the mapping tab fails the details tab is not
                    // validated.
                    isValid = _vesselMappingTab.Validate() && _detailsTab.Validate();
                }
            }
            // For Map Office
            else if (_isMapOffice)
            {
                if (_officeMappingTab != null && _detailsTab != null)
                {
                    isValid = _officeMappingTab.Validate() && _detailsTab.Validate();
                }
            }
            else
            {
                if (_detailsTab != null)
                {
                    // The non-short-circuit & makes every tab validate and show its errors.
                    // Example: details false, risk true, task true runs all three checks and
                    // yields false.
                    isValid = _detailsTab.Validate() & isValid; // Validate Detail Tab
                }

                if (_riskAssessmentTab != null)
                {
                    isValid = _riskAssessmentTab.Validate() & isValid; // Validate Risk Assessment Tab
                }

                if (_taskDetailsTab != null)
                {
                    isValid = _taskDetailsTab.Validate() & isValid; // Validate Task Details Tab
                }
            }

            // base.Validate also always runs, and its result is combined with the tab results.
            return base.Validate() & isValid;
        }
        /// <summary>
        /// Save Executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // If the save succeeded
            if (eventArgs != null && eventArgs.Data)
            {
                // On success the dialog follows the same sequence as Clear: clear the flags, close
                // after save, refresh the list.
                ClearAllIsDirty();
                CloseAfterSave();
                // Refresh the moc list
                Messenger.Default.Send<bool>(true, "RefreshMOCLList");
            }
            else
            {
                // Alert message
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Management of change save failed");

                // On failure the user is alerted, the changes are discarded and the dialog closes
                // through Close.
                ClearAllIsDirty();
                Close();
            }
        }

        /// <summary>
        /// Alert On UI
        /// </summary>
        private void AlertOnUI()
        {
            // Is edit mode
            if (_isEditMode)
            {
                // The success wording depends only on edit mode.
                VMService.DialogService.AlertOnUI(MessageType.Success, "Management of change updated successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Management of change saved successfully");
            }
        }

        /// <summary>
        /// Clears all is Dirty
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Flags are cleared on the detail, this context, its parent context and finally the
            // view model itself.
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.ClearIsDirty();
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            ClearIsDirty();
        }

        /// <summary>
        /// Cancels the Moc
        /// </summary>
        private void Cancel()
        {
            // Cancel discards edits without prompting. Close clears the flags again before
            // closing.
            ClearAllIsDirty();
            Close();
        }

        /// <summary>
        /// Close Dialog
        /// </summary>
        public override void Close()
        {
            // Every close that goes through this override clears all dirty flags first.
            ClearAllIsDirty();
            base.Close();
        }

        /// <summary>
        /// On Copy MOC Queued
        /// </summary>
        /// <param name="reportRequestId"></param>
        private void OnCopyMOCQueued(string reportRequestId)
        {
            // Only the latest request id is kept, so a newer copy replaces the one OnCopyMOC waits
            // for.
            _reportRequestId = reportRequestId;
            var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<INotificationService>();

            // Removing the handler before adding it keeps exactly one subscription, even when
            // several copies are queued.
            service.OnQueueResponseReceived -= OnCopyMOC;
            service.OnQueueResponseReceived += OnCopyMOC;
        }

        /// <summary>
        /// On Copy MOC Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="reportResponse"></param>
        private void OnCopyMOC(object sender, CustomQueueResponse reportResponse)
        {
            // Responses for other requests are ignored and leave the handler subscribed until the
            // matching id arrives.
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                // The dialog has closed by now; the handler is released once its response is in.
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnCopyMOC;
                // Only a successful response shows a message. A failed one is silently dropped
                // after unsubscribing.
                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "MOC Mapping completed successfully");
                }
            }
        }

        /// <summary>
        /// Each tab and the tab collection are cleaned up and set to null before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.Cleanup();
                _taskDetailsTab = null;
            }

            if (_riskAssessmentTab != null)
            {
                _riskAssessmentTab.Cleanup();
                _riskAssessmentTab = null;
            }

            if (_vesselMappingTab != null)
            {
                _vesselMappingTab.Cleanup();
                _vesselMappingTab = null;
            }

            if (_officeMappingTab != null)
            {
                _officeMappingTab.Cleanup();
                _officeMappingTab = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
