/*
 * Drives the add-task dialog for a change-management template, where the user enters a
 * description, staff type, comment, permits and checklist. The Add command opens the confirmation
 * dialog with this view model's ID as its ParentId. The confirmation replies on ID + "AddNewTask",
 * "AddSubTask" or "CloseAndSave", which the constructor registers and Cleanup unregisters. When a
 * ModId was passed in, each handler takes an async save path. Otherwise it builds a task with
 * CopyTask and sends it to the opener on its ParentId token, with the incoming child count driving
 * the sequence number.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using System.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    public class AddMOCLTaskDialogViewModel : BaseNavigationViewModel
    {

        #region Fields

        /// <summary>
        /// Callback raised when a permit or checklist item changes or a true "PermitChanged"
        /// message arrives. When it is null, nothing happens.
        /// </summary>
        public Action ExternalChanges;

        private string _modId;
        private string _parentId;
        /// <summary>
        /// Number of tasks already under the parent. The new task's sequence is this value plus
        /// one, and it rises after each add-and-continue.
        /// </summary>
        private int _childCount;
        private bool _isFromAddEditMOC;
        private bool _continue;

        private MOCLCheckListEditableCollection _checkList;
        private MOCLTaskPermitCollection _permitList;
        private string _sequenceNumber;
        private string _taskDescription;
        private bool _isShipStaffChecked;
        private bool _isOfficeChecked;
        private bool _isThirdPartyChecked;
        private string _taskBreakDownComment; 
        #endregion

        #region Properties

        public MOCLCheckListEditableCollection CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        public MOCLTaskPermitCollection PermitList
        {
            get { return _permitList; }
            set { Set(() => PermitList, ref _permitList, value); }
        }

        public string SequenceNumber
        {
            get { return _sequenceNumber; }
            set { Set(() => SequenceNumber, ref _sequenceNumber, value); }
        }

        public string TaskDescription
        {
            get { return _taskDescription; }
            set
            {
                // Set returns true only when the value actually changes, so only real edits mark
                // the dialog dirty and enable Add.
                if (Set(() => TaskDescription, ref _taskDescription, value))
                {
                    MarkDirty();
                }
            }
        }

        public bool IsShipStaffChecked
        {
            get { return _isShipStaffChecked; }
            set { Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value); }
        }

        public bool IsOfficeChecked
        {
            get { return _isOfficeChecked; }
            set { Set(() => IsOfficeChecked, ref _isOfficeChecked, value); }
        }

        public bool IsThirdPartyChecked
        {
            get { return _isThirdPartyChecked; }
            set { Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value); }
        }

        public string TaskBreakDownComment
        {
            get { return _taskBreakDownComment; }
            set 
            {
                if (Set(() => TaskBreakDownComment, ref _taskBreakDownComment, value))
                {
                    MarkDirty();
                }
            }
        }
        #endregion

        #region RelayCommand

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }
        #endregion

        #region Constructor

        public AddMOCLTaskDialogViewModel()
            : base("Add Task", "Add Task Dialog View")
        {
            // Tokens carry this instance's ID, which GetDialogParameters hands to the confirmation
            // dialog as its ParentId, so only the confirmation opened from here reaches these
            // handlers. "PermitChanged" has no prefix, so every registered instance receives it.
            MessengerInstance.Register<bool>(this, ID + "AddNewTask", AddAndCreateNewTask);
            MessengerInstance.Register<bool>(this, ID + "AddSubTask", AddAndCreateSubTask);
            MessengerInstance.Register<bool>(this, ID + "CloseAndSave", AddTaskAndClose);
            MessengerInstance.Register<bool>(this, "PermitChanged", RaisePermitChanged);

            Initialise();
            CreateValidations();
        }
        #endregion

        #region Methods

        #region Public methods

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters must be read before the sequence number is set, because the number is
            // derived from the incoming ChildCount. Ship staff becomes the default by writing the
            // field and raising the change by hand. The other two flags keep whatever they held.
            ExtractParameters(parameter);
            SetTaskSequenceNumber();
            _isShipStaffChecked = true;
            RaisePropertyChanged(() => IsShipStaffChecked);
        }

        public override void RaiseCommandChanges()
        {
            // The guard avoids creating the command only to notify it when nothing has bound to it
            // yet.
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private methods

        protected override void Initialise()
        {
            // Both collections report their edits through RaiseExternalChanges, so changes inside
            // them reach ExternalChanges.
            PermitList = new MOCLTaskPermitCollection(NavigationContext)
            {
                ExternalChanges = RaiseExternalChanges
            };
            CheckList = new MOCLCheckListEditableCollection(NavigationContext)
            {
                OnChecklistAddedOrChanged = RaiseExternalChanges
            };
        }

        private int _orderSequenceNo = 0;
        private void SetSave()
        {
            if ((PermitList != null) && PermitList.Any())
            {
                List<MOCLibraryTaskPermitResponseViewModel> permits = PermitList.ToList();
            } 
        }

        private void AddAndCreateSubTask(bool obj)
        {
            // Without a ModId, the task is sent to the opener, then the opener is signalled with
            // true on its own "AddSubTask" token before this dialog closes. The async path signals
            // the same token with false after a successful save.
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                _ = AddAndCreateSubTaskAsync();
            }
            else
            {
                AddTask();
                MessengerInstance.Send<bool>(true, _parentId + "AddSubTask");
                CloseAfterSave();
            }
        }

        private async Task AddAndCreateSubTaskAsync()
        {
            var result = await SaveTaskAsync();
            if ((result != null) && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "New Task created for the MOC Template successfully.");
                MessengerInstance.Send<bool>(true, _parentId + "RefreshTaskCollection");
                MessengerInstance.Send<bool>(false, _parentId + "AddSubTask");
                CloseAfterSave();
            }
        }

        //AddAndCreateNewTask
        private void AddAndCreateNewTask(bool obj)
        {
            // Without a ModId, the task is sent and the dialog stays open for the next one. For
            // example, ChildCount 2 shows sequence "3"; after sending, the count becomes 3 and
            // ClearDetails shows "4".
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                _ = AddTaskAndContinueAsync();
            }
            else
            {
                AddTask();
                IncreaseChildNo();
                ClearDetails();
            }
        }

        private void IncreaseChildNo()
        {
            _childCount++;
        }

        private void AddTaskAndClose(bool obj)
        {
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                _ = AddTaskAndCloseAsync();
            }
            else
            {
                // The task is sent before the dialog closes, so the opener receives it while this
                // view model is still alive.
                AddTask();
                CloseAfterSave();
            }
        }

        private void AddTask()
        {
            // The copied task is the payload and _parentId is the token, so the opener receives it
            // only if it registered for this payload type under that id.
            MessengerInstance.Send(CopyTask(), _parentId);
        }

        private MOCLibraryTaskBreakDownDetailResponseViewModel CopyTask()
        {
            // Staff type goes by priority: ship staff, then office, otherwise third party, so with
            // no box checked it is still third party. A blank comment becomes null, and empty
            // permit or checklist collections become null rather than empty lists. The item is
            // bound to the parent's navigation context, not this dialog's.
            return new MOCLibraryTaskBreakDownDetailResponseViewModel(new MOCLibraryTaskBreakDownDetailResponse
            {
                TaskOrderSequence = (_childCount + 1),
                TaskDescription = TaskDescription,
                TaskSequenceNumber = _sequenceNumber,
                StaffType = _isShipStaffChecked ? "Ship Staff" : _isOfficeChecked ? "Office" : "Third Party",
                StaffTypeId = _isShipStaffChecked ? EnumsHelper.GetKeyValue(MOCStaffType.Shipstaff) : _isOfficeChecked ? EnumsHelper.GetKeyValue(MOCStaffType.Office) : EnumsHelper.GetKeyValue(MOCStaffType.ThirdParty),
                Comment = !string.IsNullOrWhiteSpace(TaskBreakDownComment) ? TaskBreakDownComment : null,
                TaskPermits = (_permitList != null) && _permitList.Any() ? _permitList.Select(permit => permit.Entity).ToList() : null,
                TaskDocumentChecklist = (_checkList != null) && _checkList.Any() ? _checkList.Select(check => check.Entity).ToList() : null

            }, NavigationContext.ParentNavigationContext);
        }

        public MOCLCheckListEditableCollection GetCheckList()
        {
            // Returns a new collection in this dialog's context, wrapping each existing item's
            // Entity in a new view model. When there is nothing to copy it returns null, not an
            // empty collection.
            if ((_checkList != null) && _checkList.Any())
            {
                var checkList = new MOCLCheckListEditableCollection(NavigationContext);
                checkList.AddRange(_checkList.Select(x => new MOCLibraryTaskDocumentChecklistResponseViewModel(x.Entity, NavigationContext)));
                return checkList;
            }
            return null;
        }

        private async Task AddTaskAndCloseAsync()
        {
            var result = await SaveTaskAsync();
            // On success, the opener is told to reload its tasks before the dialog closes. A null
            // or unsuccessful result leaves the dialog open with its details intact.
            if ((result != null) && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "New Task created for the MOC Template successfully.");
                MessengerInstance.Send<bool>(true, _parentId + "RefreshTaskCollection");
                CloseAfterSave();
            }
        }

        private async Task AddTaskAndContinueAsync()
        {
            var result = await SaveTaskAsync();
            if ((result != null) && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "New Task created for the MOC Template successfully.");
                MessengerInstance.Send<bool>(true, _parentId + "RefreshTaskCollection");

                // The count must rise before ClearDetails, which rebuilds the sequence number from
                // it.
                IncreaseChildNo();
                ClearDetails();
            }
        }

        private async Task<UpdateResponse<List<MOCLibraryTaskBreakDownDetailResponse>>> SaveTaskAsync()
        {
            SetSave();
            AddIsBusy();
            // Any earlier cancellation token is released before a new one is created for this
            // save.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            
            return null;
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var dialogParameters = parameter as Dictionary<string, object>;
                if (dialogParameters != null)
                {
                    // Each key must be present or the indexer throws. Null values convert to an
                    // empty string, 0 or false respectively, and an empty ModId selects the
                    // send-to-opener paths in the handlers.
                    _parentId = Convert.ToString(dialogParameters["ParentId"]);
                    _modId = Convert.ToString(dialogParameters["ModId"]);
                    _childCount = Convert.ToInt32(dialogParameters["ChildCount"]);
                    _isFromAddEditMOC = Convert.ToBoolean(dialogParameters["IsFromAddEditMOC"]);
                }
            }
        }

        #region Messenger Methods

        #endregion

        #region Command Methods
        private bool CanAdd()
        {
            // Add is enabled only after a description or comment edit has marked the dialog dirty.
            return IsDirty;
        }

        private void Add()
        {
            // Opens the confirmation dialog, whose choice returns as a message on one of the
            // tokens registered in the constructor.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddMOCLTaskConfirmationDialogView(NavigationContext, GetDialogParameters());
        }
        #endregion

        private Dictionary<string, object> GetDialogParameters()
        {
            return new Dictionary<string, object>
            {
                {"ParentId", ID}
            };
        }

        private void SetTaskSequenceNumber()
        {
            // For example, ChildCount 4 gives "5". The field is written directly, so this does not
            // mark the dialog dirty.
            _sequenceNumber = Convert.ToString(_childCount + 1);
            RaisePropertyChanged(() => SequenceNumber);
        }

        private void ClearValidations()
        {
            // Removes the rules CreateValidations adds, plus a "SelectedRole" rule if one exists.
            // Each removal is guarded, so missing keys are skipped.
            if (ValidationRules != null)
            {
                if (ValidationRules.ContainsKey(nameof(SequenceNumber)))
                {
                    ValidationRules.Remove(nameof(SequenceNumber));
                }

                if (ValidationRules.ContainsKey(nameof(TaskDescription)))
                {
                    ValidationRules.Remove(nameof(TaskDescription));
                }

                if (ValidationRules.ContainsKey("SelectedRole"))
                {
                    ValidationRules.Remove("SelectedRole");
                }
            }
        }

        private void ResetLists()
        {
            if (_permitList != null)
            {
                _permitList.Reset();
            }
            if (_checkList != null)
            {
                _checkList.Reset();
            }
        }

        private void ClearDetails()
        {
            // Nulling the description and comment goes through their setters, so a non-empty
            // previous value marks the dialog dirty again and keeps Add enabled. The sequence
            // number is recomputed from the current child count.
            ResetLists();
            TaskDescription = null;
            SetTaskSequenceNumber();
            TaskBreakDownComment = null;

            _continue = false;
        }

        private void MarkDirty()
        {
            // Command state is refreshed right afterwards so that Add's CanExecute sees the new
            // dirty flag.
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void CreateValidations()
        {
            // ContainsKey checks stop a rule from being added twice. Each rule returns an empty
            // string when the value is valid and a message when it is blank or whitespace.
            if (ValidationRules != null)
            {
                if (!ValidationRules.ContainsKey(nameof(SequenceNumber)))
                {
                    AddPropertyValidation(() => SequenceNumber, () =>
                    {
                        return string.IsNullOrWhiteSpace(SequenceNumber) ? "Sequence number cannot be blank." : string.Empty;
                    });
                }
                if (!ValidationRules.ContainsKey(nameof(TaskDescription)))
                {
                    AddPropertyValidation(() => TaskDescription, () =>
                    {
                        return string.IsNullOrWhiteSpace(TaskDescription) ? "Description cannot be blank." : string.Empty;
                    });
                }
            }
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void RaisePermitChanged(bool obj)
        {
            // Only a true message is forwarded to ExternalChanges.
            if(obj)
            {
                RaiseExternalChanges();
            }
        }
        private bool IsDialogDirty()
        {
            // Reports dirty if this view model, either collection, or any single item inside one
            // is dirty. A null collection counts as clean.
            return IsDirty ||
                   ((_checkList != null) && (_checkList.IsDirty || _checkList.Any(check => check.IsDirty))) ||
                   ((_permitList != null) && (_permitList.IsDirty || _permitList.Any(permit => permit.IsDirty)));
        }
        public override void Cleanup()
        {
            // Unregistering needs the same tokens the constructor built, so ID must not change in
            // between. The collections are cleaned up and released before the base cleanup runs.
            MessengerInstance.Unregister<bool>(this, ID + "AddNewTask", AddAndCreateNewTask);
            MessengerInstance.Unregister<bool>(this, ID + "AddSubTask", AddAndCreateSubTask);
            MessengerInstance.Unregister<bool>(this, ID + "CloseAndSave", AddTaskAndClose);
            MessengerInstance.Unregister<bool>(this, "PermitChanged", RaisePermitChanged);

            if (_permitList != null)
            {
                _permitList.Cleanup();
                _permitList = null;
            }
            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            base.Cleanup();
        }

        #endregion

        #endregion

    }
}
