/*
 * Form for one task in an MOC template's task breakdown, with a description, a comment, a sequence
 * number and a permit list. RefreshAsync reads ParentId, ModId and ChildCount from the navigation
 * parameters. Add opens the confirmation dialog with this instance's ID, and the dialog's choice
 * comes back as a bool message on ID plus "AddNewTask", "AddSubTask" or "CloseAndSave". When ModId
 * is non-blank, the task is saved through the vessel MOC service and the parent is told to
 * refresh. Otherwise the unsaved task view model is sent straight to the parent on the ParentId
 * token. Adding a new task keeps the form open, bumps the child count and clears the fields, while
 * the other two choices close it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class AddMOCTemplateTaskDialogViewModel : BaseNavigationViewModel
    {
        #region properties

        #region private properties

        /// <summary>
        /// A non-blank value selects the service-save path in every handler. A blank value means
        /// tasks are only handed to the parent in memory.
        /// </summary>
        private string _modId;
        private string _parentId;
        /// <summary>
        /// Number of tasks already under the parent. The next task's order and its sequence number
        /// are this count plus one.
        /// </summary>
        private int _childCount;
        private MOCTaskTemplateCheckListEditableCollection _checkList;
        private MOCTemplateTaskBreakDownPermitCollection _permitList;
        private string _sequenceNumber;
        private string _taskDescription;
        private bool _isShipStaffChecked;
        private bool _isOfficeChecked;
        private bool _isThirdPartyChecked;
        private string _taskBreakDownComment;
        private RelayCommand _addCommand;

        #endregion private properties

        #region public properties

        public MOCTaskTemplateCheckListEditableCollection CheckList
        { get => _checkList; set => Set(() => CheckList, ref _checkList, value); }

        public MOCTemplateTaskBreakDownPermitCollection PermitList
        { get => _permitList; set => Set(() => PermitList, ref _permitList, value); }

        public string SequenceNumber
        { get => _sequenceNumber; set => Set(() => SequenceNumber, ref _sequenceNumber, value); }

        public string TaskDescription
        {
            get => _taskDescription;
            set
            {
                // Only description and comment edits mark the form dirty, and that is the flag
                // CanAdd checks.
                if (Set(() => TaskDescription, ref _taskDescription, value))
                {
                    MarkDirty();
                }
            }
        }
        public bool IsShipStaffChecked { get => _isShipStaffChecked; set => Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value); }

        public bool IsOfficeChecked { get => _isOfficeChecked; set => Set(() => IsOfficeChecked, ref _isOfficeChecked, value); }

        public bool IsThirdPartyChecked { get => _isThirdPartyChecked; set => Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value); }

        public string TaskBreakDownComment
        {
            get => _taskBreakDownComment;
            set
            {
                if (Set(() => TaskBreakDownComment, ref _taskBreakDownComment, value))
                {
                    MarkDirty();
                }
            }
        }

        #endregion public properties

        #region commands

        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
        #endregion commands

        #endregion properties

        #region constructor and destructor
        int _orderSequenceNo = 0;
        public AddMOCTemplateTaskDialogViewModel()
            : base("Add Task", "Add Task Dialog View", null)
        {
            // The tokens use this instance's ID, which Add passes to the confirmation dialog as
            // ParentId, so only the dialog opened from here reaches these handlers.
            Messenger.Default.Register<bool>(this, ID + "AddNewTask", AddAndCreateNewTask);
            Messenger.Default.Register<bool>(this, ID + "AddSubTask", AddAndCreateSubTask);
            Messenger.Default.Register<bool>(this, ID + "CloseAndSave", AddTaskAndClose);
        }
        #endregion

        #region methods

        #region public methods

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters are read first because the sequence number is derived from the ChildCount
            // just read.
            ExtractParameters(parameter);
            SetTaskSequenceNumber();
        }

        

        public override void RaiseCommandChanges()
        {
            // The field is checked rather than the property, so that raising changes does not
            // build the command through the lazy getter.
            if(_addCommand != null)
                AddCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        protected override void Initialise()
        {
            PermitList = new MOCTemplateTaskBreakDownPermitCollection(NavigationContext);
            CheckList = new MOCTaskTemplateCheckListEditableCollection(NavigationContext);
        }

        private void SetSave()
        {
            if (_permitList != null && _permitList.Any())
                _permitList.ToList();
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// In save mode the parent receives false on its AddSubTask token after a successful save.
        /// In local mode it receives the task itself, then true on that token, and only then does
        /// this dialog close.
        /// </summary>
        private void AddAndCreateSubTask(bool obj)
        {
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                // Started without awaiting, so the messenger callback returns at once; the alerts
                // and the closing happen when the save completes.
                _ = AddAndCreateSubTaskAsync();
            }
            else
            {
                AddTask();
                Messenger.Default.Send(true, _parentId + "AddSubTask");
                CloseAfterSave();
            }
        }
        private async Task AddAndCreateSubTaskAsync()
        {
            UpdateResponse<List<MOCTaskBreakDownDetail>> result = await SaveTaskAsync();

            // A null result means nothing was sent or the call was cancelled, and the dialog then
            // stays open without a message.
            if (result != null)
            {
                if (result.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "New Task created for the MOC Template successfully.");

                    Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
                    Messenger.Default.Send(false, _parentId + "AddSubTask");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The task could not be saved to the MOC Template.");
                }
            }
        }

        private void AddAndCreateNewTask(bool obj)
        {
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                _ = AddTaskAndContinueAsync();
            }
            else
            {
                // AddTask runs before IncreaseChildNo so the copy carries the current count. With
                // ChildCount 3 the sent task has order 4, then the count becomes 4 and the cleared
                // form shows sequence "5".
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
                AddTask();

                CloseAfterSave();
            }
        }
        /// <summary>
        /// The parent receives the task view model on its own id. This is the only way a task
        /// leaves the form when there is no ModId.
        /// </summary>
        private void AddTask()
        {
            Messenger.Default.Send(CopyTask(), _parentId);
        }
        /// <summary>
        /// A blank comment becomes null, and an empty or missing permit list becomes null rather
        /// than an empty list. The order sequence is computed from _childCount at call time, so
        /// this has to run before IncreaseChildNo.
        /// </summary>
        private MOCTaskBreakDownDetailViewModel CopyTask()
        {
            return new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail
            {
                TaskOrderSequence = _childCount + 1,
                TaskDescription = TaskDescription,
                TaskSequenceNumber = _sequenceNumber,
                Comment = !string.IsNullOrWhiteSpace(TaskBreakDownComment) ? TaskBreakDownComment : null,
                TaskPermits = _permitList != null && _permitList.Any() ? _permitList.Select(permit => permit.Entity).ToList() : null
            }, NavigationContext.ParentNavigationContext);
        }

        private async Task AddTaskAndCloseAsync()
        {
            UpdateResponse<List<MOCTaskBreakDownDetail>> result = await SaveTaskAsync();

            // A null result (no ModId, or cancelled) leaves the dialog open with no message; a
            // failed operation leaves it open and tells the user.
            if (result != null)
            {
                if (result.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "New Task created for the MOC Template successfully.");

                    Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The task could not be saved to the MOC Template.");
                }
            }
        }

        private async Task AddTaskAndContinueAsync()
        {
            UpdateResponse<List<MOCTaskBreakDownDetail>> result = await SaveTaskAsync();

            if (result != null)
            {
                if (result.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "New Task created for the MOC Template successfully.");
                    Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");

                    // On success the form resets for the next task in the same way as the unsaved
                    // path.
                    IncreaseChildNo();
                    ClearDetails();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The task could not be saved to the MOC Template.");
                }
            }
        }
        /// <summary>
        /// Returns null when ModId is blank or the call is cancelled, while other exceptions
        /// propagate to the caller. The busy marker added here is removed in the finally block on
        /// every exit.
        /// </summary>
        private async Task<UpdateResponse<List<MOCTaskBreakDownDetail>>> SaveTaskAsync()
        {
            SetSave();
            AddIsBusy();

            // Any token from an earlier save is released before a new one is created, so each call
            // runs on its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // The request always carries exactly one task, built by CopyTask.
            List<MOCTaskBreakDownDetail> request = new List<MOCTaskBreakDownDetail>();
            request.Add(CopyTask().Entity);

            UpdateResponse<List<MOCTaskBreakDownDetail>> result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {

                    AddEditMOCTaskBreakdownDetailRequest breakdownDetailRequest = new AddEditMOCTaskBreakdownDetailRequest
                    {
                        ModId = _modId,
                        TaskBreakDownList = request,
                        RefetchAfterSave = true,
                    };
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCTaskBreakdownDetail(breakdownDetailRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;

                if (param != null)
                {
                    // All three keys must be present, because the indexer throws when one is
                    // missing. Convert.ToInt32 also throws if ChildCount is a non-numeric string.
                    _parentId = Convert.ToString(param["ParentId"]);
                    _modId = Convert.ToString(param["ModId"]);
                    _childCount = Convert.ToInt32(param["ChildCount"]);
                }
            }
        }

        private bool CanAdd()
        {
            // Enabled only after description or comment has changed and the description is not
            // blank; checkbox and permit changes do not enable it.
            return IsDirty && !string.IsNullOrWhiteSpace(TaskDescription);
        }

        private void Add()
        {
            // The confirmation dialog gets this instance's ID as ParentId, which links it to the
            // registrations made in the constructor.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddTaskConfirmationDialogView(NavigationContext, GetDialogParameters());

        }

        private Dictionary<string, object> GetDialogParameters()
        {
            return new Dictionary<string, object>()
            {
                { "ParentId", ID }
            };
        }
        private void SetTaskSequenceNumber()
        {
            // For example, a ChildCount of 2 gives "3". RaisePropertyChanged is needed because the
            // field is set directly, bypassing the SequenceNumber setter.
            _sequenceNumber = Convert.ToString(_childCount + 1);
            RaisePropertyChanged(() => SequenceNumber);
        }
        /// <summary>
        /// Removes only the named rules that exist and does nothing for names that have no rule.
        /// </summary>
        private void ClearValidations()
        {
            if (ValidationRules != null)
            {
                if (ValidationRules.ContainsKey("SequenceNumber"))
                {
                    ValidationRules.Remove("SequenceNumber");
                }
                if (ValidationRules.ContainsKey("TaskDescription"))
                {
                    ValidationRules.Remove("TaskDescription");
                }
                if (ValidationRules.ContainsKey("EstimateEndDate"))
                {
                    ValidationRules.Remove("EstimateEndDate");
                }
                if (ValidationRules.ContainsKey("EstimateStartDate"))
                {
                    ValidationRules.Remove("EstimateStartDate");
                }
                if (ValidationRules.ContainsKey("Forename"))
                {
                    ValidationRules.Remove("Forename");
                }
                if (ValidationRules.ContainsKey("Surname"))
                {
                    ValidationRules.Remove("Surname");
                }
                if (ValidationRules.ContainsKey("SelectedRole"))
                {
                    ValidationRules.Remove("SelectedRole");
                }
                if (ValidationRules.ContainsKey("CompanyName"))
                {
                    ValidationRules.Remove("CompanyName");
                }
                if (ValidationRules.ContainsKey("ThirdPartyRankDescription"))
                {
                    ValidationRules.Remove("ThirdPartyRankDescription");
                }
            }
        }
        private void ResetLists()
        {
            // Only the permit list is reset; the check list is left as it is.
            if (_permitList != null)
            {
                _permitList.Reset();
            }
        }
        /// <summary>
        /// Because TaskDescription is cleared, CanAdd stays false until a new description is typed,
        /// whatever IsDirty holds.
        /// </summary>
        private void ClearDetails()
        {
            ResetLists();

            TaskDescription = null;

            SetTaskSequenceNumber();
            TaskBreakDownComment = null;
        }
        /// <summary>
        /// Raising command changes here makes the Add button re-evaluate CanAdd on every
        /// description or comment edit.
        /// </summary>
        private void MarkDirty()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Each rule is added only when its key is absent, so repeated calls do not register
        /// duplicates.
        /// </summary>
        private void CreateValidations()
        {
            if (ValidationRules != null)
            {
                if (!ValidationRules.ContainsKey("SequenceNumber"))
                {
                    AddPropertyValidation(() => SequenceNumber, () => string.IsNullOrWhiteSpace(SequenceNumber) ? "Sequence number cannot be blank." : string.Empty);
                }
                if (!ValidationRules.ContainsKey("TaskDescription"))
                {
                    AddPropertyValidation(() => TaskDescription, () => string.IsNullOrWhiteSpace(TaskDescription) ? "Description cannot be blank." : string.Empty);
                }
            }
        }
        #endregion private methods

        #endregion methods

        #region DoNotCallElseYouGetExceptions
        public override void Cleanup()
        {

            // Unregistering with the same token and handler stops later confirmation messages from
            // reaching an instance that has been cleaned up.
            Messenger.Default.Unregister<bool>(this, ID + "AddNewTask", AddAndCreateNewTask);
            Messenger.Default.Unregister<bool>(this, ID + "AddSubTask", AddAndCreateSubTask);
            Messenger.Default.Unregister<bool>(this, ID + "CloseAndSave", AddTaskAndClose);

            // The permit collection gets its own Cleanup before the reference is dropped.
            if (_permitList != null)
            {
                _permitList.Cleanup();
                _permitList = null;
            }
            base.Cleanup();
        }
        #endregion DoNotCallElseYouGetExceptions
    }
}
