/*
 * Drives an edit dialog for a tree of MOC task breakdown rows, all hung under one synthetic vessel
 * root node. RefreshAsync reads a parameter dictionary, then builds the tree either from the
 * vessel MOC service, when a ModId is given, or from a row list the caller passed in. It then
 * selects a node by a dotted sequence path, or falls back to the root. Selecting a node loads that
 * task's details on demand and refills the shared PermitList. Update either saves the dirty rows
 * through the service or, with no ModId, hands the root's children back to the caller by
 * messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.VesselMOC;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class EditMOCTemplateTaskDetailsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Dotted, 1-based path to a node below the vessel root, such as "2.1". It is updated
        /// whenever the selection changes through the setter.
        /// </summary>
        private string _selectedSequenceNo;
        private string _modId;
        private string _parentId;
        /// <summary>
        /// Rows the caller passed in. They are used only when no ModId is given, and they are
        /// edited in place rather than copied.
        /// </summary>
        private IList<MOCTaskBreakDownDetailViewModel> _items;

        /// <summary>
        /// Created in Initialise. SetPermits adds to it without a null check, so it must exist
        /// before any selection loads details.
        /// </summary>
        private MOCTemplateTaskBreakDownPermitCollection _permitList;

        public MOCTemplateTaskBreakDownPermitCollection PermitList
        {
            get { return _permitList; }
            set { Set(() => PermitList, ref _permitList, value); }
        }
        private SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> _taskLists;

        public SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> TaskList
        {
            get { return _taskLists; }
            set { Set(() => TaskList, ref _taskLists, value); }
        }

        private MOCTaskBreakDownDetailViewModel _selectedTask;

        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
            set
            {
                // The follow-up runs only when Set reports a real change, so setting the same node
                // again does not reload details or permits.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }


        private bool _isShipStaffChecked;

        public bool IsShipStaffChecked
        {
            get { return _isShipStaffChecked; }
            set { Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value); }
        }


        private bool _isOfficeChecked;

        public bool IsOfficeChecked
        {
            get { return _isOfficeChecked; }
            set { Set(() => IsOfficeChecked, ref _isOfficeChecked, value); }
        }

        private bool _isThirdPartyChecked;

        public bool IsThirdPartyChecked
        {
            get { return _isThirdPartyChecked; }
            set { Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value); }
        }

        private RelayCommand _updateCommand;

        public RelayCommand UpdateCommand
        {
            get
            {
                // Created lazily. CanUpdate is re-evaluated only when RaiseCommandChanges is
                // called.
                return _updateCommand ?? (_updateCommand = new RelayCommand(Update, CanUpdate));
            }
        }

        private RelayCommand _viewCommentHistoryCommand;
        public RelayCommand ViewCommentHistoryCommand
        {
            get
            {
                return _viewCommentHistoryCommand ?? (_viewCommentHistoryCommand = new RelayCommand(ViewCommentHistory, CanViewCommentHistory));
            }
        }

        private int _orderSequenceNo = 0;

        public EditMOCTemplateTaskDetailsViewModel()
            : base("Edit Task", "Edit task Dialog")
        {

        }

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            // A ModId means the tree lives on the service. Without one, the dialog edits the
            // caller's in-memory rows.
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                await GetTaskHierarchy();
            }
            else
            {
                AddTasks();
            }
            // Both branches assign the _selectedTask field directly, so OnSelectedTaskChanged does
            // not run. Each branch raises the change and starts the detail load itself.
            if (!string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                SetSelectedTask();
            }
            else
            {
                SelectFirstNode();
            }
            // Runs after the tree is built, because it attaches callbacks to rows that are already
            // in place.
            SubscribeCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the field rather than the property, so raising changes never creates the
            // command just to notify it. This also keeps it from coming back after Cleanup.
            if (_updateCommand != null)
            {
                UpdateCommand.RaiseCanExecuteChanged();
            };
            base.RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            PermitList = new MOCTemplateTaskBreakDownPermitCollection(NavigationContext);

        }
        private bool CanViewCommentHistory()
        {
            return true;
        }
        private void ViewCommentHistory()
        {
        }
        private Dictionary<string, object> GetCommentHistoryParameters()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("ParentId", ID);
            dict.Add("TaskBreakdownId", _selectedTask?.MtdId);
            dict.Add("TaskName", _selectedTask);
            return dict;
        }

        private void OnSelectedTaskChanging(ref MOCTaskBreakDownDetailViewModel value)
        {
            if (_selectedTask != null)
                if (!_selectedTask.Validate())
                {
                    value = _selectedTask;
                    RaisePropertyChanged(() => SelectedTask);

                }
        }
        private bool CanUpdate()
        {
            // TaskList holds only the vessel root node, so this depends on how the root reports
            // dirtiness.
            return _taskLists != null && _taskLists.Any(task => task.IsTaskDirty());
        }
        private void Update()
        {
            // With a ModId, the save runs on the service without being awaited; the dialog closes
            // later, and only if the save succeeds.
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                var _result = UpdateAsync();
            }
            else
            {
                if (_taskLists != null 
                    && _taskLists.Any() 
                    && _taskLists.FirstOrDefault() != null 
                    && _taskLists.FirstOrDefault().ChildDetail != null)
                {
                    // Local mode sends the root's direct children, which are the caller's own row
                    // objects, to listeners that registered with the ParentId token. The dialog
                    // then closes at once.
                    Messenger.Default.Send(
                        _taskLists.FirstOrDefault().ChildDetail.ToList(), 
                        _parentId);
                }
                CloseAfterSave();
            }
        }
        private async Task UpdateAsync()
        {
            AddIsBusy();
            List<MOCTaskBreakDownDetail> dirtyItems = GetDirtyItemsForSave();
            // Cancels any earlier request before creating a new token, so an older call cannot
            // overlap this one.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            var result = default(EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<MOCTaskBreakDownDetail>>);
            try
            {
                // Only rows reported dirty are sent, and the service is asked to return the saved
                // data.
                var _breakdownDetailRequest = new AddEditMOCTaskBreakdownDetailRequest
                {
                    ModId = _modId,
                    TaskBreakDownList = dirtyItems,
                    RefetchAfterSave = true
                };
                result = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCTaskBreakdownDetail(_breakdownDetailRequest, token);
            }
            catch (OperationCanceledException)
            {
                // Async operation was cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
            // The result stays null if the call was cancelled. In that case, and on failure, the
            // dialog stays open with no message.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Task updated sucessfully");
                // The token is ParentId followed by "RefreshTaskCollection", so only the matching
                // parent screen reloads its task list.
                Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
                CloseAfterSave();
            }
        }
        private List<MOCTaskBreakDownDetail> GetDirtyItemsForSave()
        {
            List<MOCTaskBreakDownDetail> result = new List<MOCTaskBreakDownDetail>();
            if (_taskLists != null
                 && _taskLists.FirstOrDefault() != null
                 && _taskLists.FirstOrDefault().ChildDetail != null
                 && _taskLists.FirstOrDefault().ChildDetail.Any(child => child.IsTaskDirty()))
            {
                // Only the root's children that are themselves dirty are visited. Each one adds
                // whatever its own GetDirtyItemsForSave returns.
                foreach (var item in _taskLists.FirstOrDefault().ChildDetail.Where(child => child.IsTaskDirty()))
                    result.AddRange(item.GetDirtyItemsForSave());
            }
            return result;
        }
        private void SetSelectedTask()
        {
            if (string.IsNullOrWhiteSpace(_selectedSequenceNo))
                return;

            // Each segment is a 1-based child index. For "2.1", the walk goes root →
            // ChildDetail[1] → ChildDetail[0].
            string[] splittedValue = _selectedSequenceNo.Split('.');
            if (splittedValue != null && _taskLists != null && _taskLists.Any())
            {
                // The walk always starts at the vessel root, which is the only entry in TaskList.
                _selectedTask = _taskLists.FirstOrDefault();
                foreach (var item in splittedValue)
                {
                    int index = Convert.ToInt32(item);
                    // Convert.ToInt32 throws on a segment that is not numeric. An index beyond the
                    // child count throws ArgumentOutOfRangeException.
                    _selectedTask = _selectedTask.ChildDetail[index - 1];
                }
                RaisePropertyChanged(() => SelectedTask);
                var detailTask = GetMOCTaskBreakDownDetail();
            }
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;

                if (dict != null)
                {
                    // Each missing key leaves its field null, which later picks the default
                    // behaviour: local mode, or selecting the root.
                    _parentId = dict.ContainsKey("ParentId") ? Convert.ToString(dict["ParentId"]) : null;
                    _modId = dict.ContainsKey("ModId") ? Convert.ToString(dict["ModId"]) : null;
                    _selectedSequenceNo = dict.ContainsKey("SequenceNo") ? Convert.ToString(dict["SequenceNo"]) : null;
                    // A value of any other type turns into null through the as cast, and the tree
                    // is then built with no rows.
                    _items = dict.ContainsKey("TaskBreakdownList") ? dict["TaskBreakdownList"] as IList<MOCTaskBreakDownDetailViewModel> : null;
                }
            }
        }

        private void SubscribeCommandChanges()
        {
            if (string.IsNullOrWhiteSpace(_modId) 
                && _items != null 
                && _items.Any())
            {
                // In local mode the caller's rows were not created here, so their ExternalChanges
                // hook is wired afterwards; edits to them then re-evaluate UpdateCommand.
                _items.ToList().ForEach(item => item.ExternalChanges = RaiseCommandChanges);
            }
        }

        private void AddTasks()
        {
            // The caller's rows are reused as they are, not copied, so edits show up in the
            // caller's list.
            SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> _breakDowns = new
                SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            if (_items != null && _items.Any())
            {
                _breakDowns.AddRange(_items);
            }

            // The root node is not given ExternalChanges in this path.
            MOCTaskBreakDownDetailViewModel vesselNode = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail
            {
                TaskDescription = "VesselName"
            }, NavigationContext);

            // Every loaded task is re-parented under a synthetic ship node. Only the ship node is
            // put in TaskList, so the tasks are reached through its children.
            if (_breakDowns != null && _breakDowns.Any())
            {
                _breakDowns.ToList().ForEach(child => vesselNode.AddChild(child));
            }

            TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            TaskList.AddRange(new List<MOCTaskBreakDownDetailViewModel> { vesselNode });
        }

        private void SelectFirstNode()
        {
            if (_taskLists != null && _taskLists.Any())
            {
                _selectedTask = _taskLists.FirstOrDefault();
                RaisePropertyChanged(() => SelectedTask);
            }
            var detailTask = GetMOCTaskBreakDownDetail();
        }

        private async Task GetTaskHierarchy()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // A cancelled load leaves taskList null, and the tree then ends up as a vessel root
            // with no children.
            CancellationToken _token = CreateCurrentCancelationToken();
            List<MOCTaskBreakDownDetail> taskList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    taskList =
                        await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownHierarchy(_modId, _token);
                }
            }
            catch (OperationCanceledException)
            {
                //Async operation got cancelled.
            }
            finally
            {
                RemoveIsBusy();
            }
            SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> _breakDowns = new
                SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
           
                if (taskList != null && taskList.Any())
                {
                    _breakDowns.AddRange(taskList.Select(item => new MOCTaskBreakDownDetailViewModel(item, NavigationContext)
                    { ExternalChanges = RaiseCommandChanges }));
                }

                // In service mode every node, the root included, gets RaiseCommandChanges as its
                // ExternalChanges hook when it is created.
                MOCTaskBreakDownDetailViewModel vesselNode = new
                    MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail { TaskDescription = "VesselName" },
                NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                if (_breakDowns != null && _breakDowns.Any())
                {
                    _breakDowns.ToList().ForEach(child => vesselNode.AddChild(child));
                }

                TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
                TaskList.AddRange(new List<MOCTaskBreakDownDetailViewModel> { vesselNode });
        }

        private void OnSelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                // CrewId falls back to CrewTempId when CrewId is blank, and becomes null when both
                // are blank. A null crew clears every crew field on the selected task.
                _selectedTask.CrewId = !string.IsNullOrWhiteSpace(selectedCrew.Entity.CrewId) ? selectedCrew.Entity.CrewId
                    : !string.IsNullOrWhiteSpace(selectedCrew.Entity.CrewTempId) ? selectedCrew.Entity.CrewTempId
                    : null;
                _selectedTask.Rank = selectedCrew.Entity.RankShortCode;
                _selectedTask.RankId = selectedCrew.Entity.RankId;
                _selectedTask.TempCrewId = selectedCrew.Entity.CrewTempId;
                _selectedTask.CrewForeName = selectedCrew.Entity.FirstName;
                _selectedTask.CrewLastName = selectedCrew.Entity.LastName;
            }
            else
            {
                _selectedTask.CrewId = null;
                _selectedTask.Rank = null;
                _selectedTask.RankId = null;
                _selectedTask.TempCrewId = null;
                _selectedTask.CrewForeName = null;
                _selectedTask.CrewLastName = null;
            }
        }

        private void MarkDirty()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnSelectedTaskChanged()
        {
            if (_selectedTask != null)
            {
                // Keeps the path field in step with the current selection.
                _selectedSequenceNo = _selectedTask.TaskSequenceNumber;
            }
            var detailTask = GetMOCTaskBreakDownDetail();
        }

        private void SetPermits()
        {
            if (_permitList != null)
            {
                // The list is emptied first, so selecting a task with no permits shows an empty
                // list rather than the previous task's permits.
                _permitList.Reset();
            }
            if (_selectedTask != null
                && _selectedTask.Entity != null
                && _selectedTask.Entity.TaskPermits != null
                && _selectedTask.Entity.TaskPermits.Any())
            {
                // Each permit entity is wrapped in a new MOCTaskPermitViewModel that shares this
                // dialog's NavigationContext.
                _permitList.AddRange(_selectedTask.Entity.TaskPermits.Select(permit =>
                    new MOCTaskPermitViewModel(permit, NavigationContext)));
            }
        }

        private async Task GetMOCTaskBreakDownDetail()
        {
            // Details are fetched only once per node, guarded by HasTaskDetails. Callers do not
            // await this method, so permits are refilled only after the fetch finishes.
            if (_selectedTask != null && !_selectedTask.HasTaskDetails)
            {
                AddIsBusy();
                await _selectedTask.GetMOCTaskBreakDownDetail();
                RemoveIsBusy();
            }
            SetPermits();
        }

        public override void Cleanup()
        {

            if (_permitList != null)
            {
                _permitList.Cleanup();
                _permitList = null;
            }

            // Clearing the field makes RaiseCommandChanges skip the command from here on.
            _updateCommand = null;

            base.Cleanup();
        }
    }
}
