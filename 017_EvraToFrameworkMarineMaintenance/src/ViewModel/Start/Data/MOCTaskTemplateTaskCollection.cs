/*
 * Holds the task breakdown rows of a template as an observable collection and runs the add,
 * add-subtask, edit and delete actions on them. Input arrives through the default messenger on
 * channels keyed by this collection's ID: a single task is appended and selected, a list replaces
 * the whole content, and two bool channels switch sub-task mode or ask the owner to refresh its
 * tab. Add, edit and add-subtask open dialogs with a parameter dictionary whose ParentId is that
 * same ID. Deleting only flags rows and their descendants, then marks the collection dirty and
 * raises ExternalChanges. Cleanup unregisters the four messenger handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MOCTaskTemplateTaskCollection : SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>
    {
        /// <summary>
        /// Invoked after a confirmed deletion or a bulk replacement from the messenger; Cleanup
        /// sets it to null.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Invoked whenever a bool arrives on the ID + "RefreshTaskCollection" channel, whatever
        /// its value.
        /// </summary>
        public Action RefreshTab;
        /// <summary>
        /// Set by SetAddSubTaskMode when it receives false, and consumed once by OpenLastItem.
        /// </summary>
        private bool _isAddSubTaskSelected = false;
        /// <summary>
        /// Sent as "ModId" to every dialog; it stays null if the first two constructors are used
        /// and SetParameters is never called.
        /// </summary>
        private string _modId;
        private MOCTaskBreakDownDetailViewModel _selectedTask;

        private RelayCommand _editTaskCommand;
        private RelayCommand _addSubTaskCommand;
        private RelayCommand _addCommand;
        private RelayCommand _deleteCommand;
        
        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get => _selectedTask;
            set
            {
                // Set returns true only when the value actually changes, so commands are
                // re-evaluated only then.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        /// <summary>
        /// Each command is built on first read; RaiseCommandChanges skips any command that has
        /// never been read.
        /// </summary>
        public RelayCommand EditTaskCommand => _editTaskCommand ?? (_editTaskCommand = new RelayCommand(EditTask, CanEditTask));

        public RelayCommand AddSubTaskCommand => _addSubTaskCommand ?? (_addSubTaskCommand = new RelayCommand(AddSubTask, CanAddSubTask));

        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));

        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        public MOCTaskTemplateTaskCollection(INavigationContext context) : base(context)
        {
            RegisterMessengers();
            
        }

        public MOCTaskTemplateTaskCollection(INavigationContext context, SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> items) : base(context, items)
        {
            RegisterMessengers();
        }

        public MOCTaskTemplateTaskCollection(INavigationContext context, string modId) : base(context)
        {
            RegisterMessengers();
            _modId = modId;
        }

        /// <summary>
        /// Handles a single task sent on the ID channel; a null task is ignored. The FirstOrDefault
        /// lookup compares references, so it selects the instance just added, and that selection
        /// re-evaluates the commands.
        /// </summary>
        private void OnTaskAdded(MOCTaskBreakDownDetailViewModel task)
        {
            if (task != null)
            {
                Add(task);
                SelectedTask = Items.FirstOrDefault(item => item == task);
            }
        }

        /// <summary>
        /// Hooks each incoming row's OnSelectionChanged so that selecting a row re-evaluates the
        /// commands. A null or empty list is still passed on to the base.
        /// </summary>
        public override void AddRange(IEnumerable<MOCTaskBreakDownDetailViewModel> list)
        {
            if (list != null && list.Any())
            {
                list.ToList().ForEach(item => item.OnSelectionChanged = OnIsSelectedChanged);
            }

            base.AddRange(list);
        }

        private bool CanEditTask()
        {
            return SelectedTask != null;
        }

        private void EditTask()
        {
            // The dialog gets a copy of the rows, not the live ones; see GetItems.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateEditTaskDialogView(NavigationContext, GetParameters());
        }

        private void OnSelectedTaskChanged()
        {
            RaiseCommandChanges();
        }

        private void RegisterMessengers()
        {
            // The ID is used as the messenger token, so only senders using this collection's ID
            // reach these handlers.
            Messenger.Default.Register<List<MOCTaskBreakDownDetailViewModel>>(this, ID, OnSubTasksAdded);
            Messenger.Default.Register<MOCTaskBreakDownDetailViewModel>(this, ID, OnTaskAdded);
            // Both bool channels share a message type and are told apart only by the token suffix.
            Messenger.Default.Register<bool>(this, ID + "AddSubTask", SetAddSubTaskMode);
            Messenger.Default.Register<bool>(this, ID + "RefreshTaskCollection", OnRefresh);
        }

        private void OnRefresh(bool obj)
        {
            RaiseRefreshTab();
        }

        private void RaiseRefreshTab()
        {
            RefreshTab?.Invoke();
        }

        public void SetParameters(string modId)
        {
            _modId = modId;
        }

        /// <summary>
        /// Forwards the save preparation to every row; does nothing when the collection is empty.
        /// </summary>
        public void SetChildForSave()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.SetChildForSave());
            }
        }
        /// <summary>
        /// Replaces the content with the received list. CleanupItems runs before Clear so the old
        /// rows are cleaned up before they leave the collection. AddRange then hooks selection on
        /// the new rows.
        /// </summary>
        private void OnSubTasksAdded(List<MOCTaskBreakDownDetailViewModel> tasks)
        {
            CleanupItems();
            Clear();
            AddRange(tasks);
            AddIsDirty();
            RaiseExternalChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_addCommand != null)
                AddCommand.RaiseCanExecuteChanged();
            if (_editTaskCommand != null)
                EditTaskCommand.RaiseCanExecuteChanged();
            if (_deleteCommand != null)
                DeleteCommand.RaiseCanExecuteChanged();
            if (_addSubTaskCommand != null)
                AddSubTaskCommand.RaiseCanExecuteChanged();
        }

        private void OnIsSelectedChanged()
        {
            RaiseCommandChanges();
        }

        private bool CanDelete()
        {
            return Items != null && SelectedTask != null;
        }

        private void Delete()
        {
            // The check is repeated so a direct call without a selection shows no dialog.
            if (CanDelete())
            {
                VMService.DialogService.Confirm("Are you sure you want to remove the selected task and child task if any?", (res) => RemoveSectionConfirm(res));
            }
        }

        private void RemoveSectionConfirm(bool? remove)
        {
            // The dialog result is nullable; Convert.ToBoolean(null) is false, so a dismissed
            // dialog counts as no.
            if (Convert.ToBoolean(remove) && SelectedTask != null)
            {
                // The row is flagged, not removed, so it stays in Items.
                SelectedTask.IsDeleted = true;

                if (SelectedTask.ChildDetail != null && SelectedTask.ChildDetail.Any())
                {
                    RemoveChildCategories(SelectedTask.ChildDetail);
                }
                AddIsDirty();
                RaiseExternalChanges();

                if (Items != null && Items.Any())
                {
                    // Because flagged rows remain, the first item chosen here can be a flagged
                    // row, including the one just deleted.
                    SelectedTask = Items.FirstOrDefault();
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Flags rows depth first. Example: if task A has child B, and B has child C, deleting A
        /// flags A, then B, then C.
        /// </summary>
        private void RemoveChildCategories(SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> childSections)
        {
            if (childSections != null && childSections.Any())
            {
                childSections.ToList().ForEach(x =>
                                               {
                                                   x.IsDeleted = true;
                                                   if (x.ChildDetail != null && x.ChildDetail.Any())
                                                   {
                                                       RemoveChildCategories(x.ChildDetail);
                                                   }
                                               });
            }
        }
        private bool CanAdd()
        {
            // Adding is always enabled, even with no selection.
            return true;
        }
        
        private bool CanAddSubTask()
        {
            return SelectedTask != null;
        }

        private void AddSubTask()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddSubTaskDialogView(NavigationContext, GetParameters());
        }

        private void Add()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddTaskDialogView(NavigationContext, GetParameters());
        }
        
        /// <summary>
        /// SequenceNo is null when nothing is selected. ChildCount counts every row in Items,
        /// flagged ones included.
        /// </summary>
        private Dictionary<string, object> GetParameters()
        {
            var parameters = new Dictionary<string, object>
                             {
                                 { "ParentId", ID }, 
                                 { "TaskBreakdownList", GetItems() },
                                 { "SelectedTask", _selectedTask },
                                 { "SequenceNo", _selectedTask?.TaskSequenceNumber },
                                 { "ModId", _modId },
                                 { "ChildCount", Items.Count() }
                             };
            return parameters;
        }

        private IList<MOCTaskBreakDownDetailViewModel> GetItems()
        {
            // When rows exist the dialog gets detached copies. When there are none it gets this
            // empty collection itself.
            return Items != null && Items.Any()  ? CopyItems(Items) : this;
        }

        /// <summary>
        /// Builds a new view model over a new entity for each row, copying the fields one by one.
        /// Children are copied recursively through CopyChildren. TaskPermits becomes a new list
        /// when the entity has any permits, otherwise null.
        /// </summary>
        private SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> CopyItems(IEnumerable<MOCTaskBreakDownDetailViewModel> items)
        {
            var copyCollection = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            foreach (var item in items)
            {
                var copyItem = new MOCTaskBreakDownDetailViewModel(new Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail
                                                                   {
                                                                               TaskSequenceNumber = item.TaskSequenceNumber,
                                                                               TaskDescription = item.TaskDescription,
                                                                               StartDateTime = item.StartDateTime,
                                                                               CrewForeName = item.CrewForeName,
                                                                               EstCompletionDateTime = item.EstCompletionDateTime,
                                                                               StaffType = item.StaffType,
                                                                               StaffTypeId = item.StaffTypeId,
                                                                               Rank = item.Rank,
                                                                               ModId = item.ModId,
                                                                               Comment = item.Comment,
                                                                               CrewLastName = item.CrewLastName,
                                                                               CrewId = item.CrewId,
                                                                               CompanyName = item.CompanyName,
                                                                               Forename = item.Forename,
                                                                               MtdId = item.MtdId,
                                                                               MtdIdParent = item.MtdIdParent,
                                                                               RankId = item.RankId,
                                                                               Surname = item.Surname,
                                                                               TaskOrderSequence = item.TaskOrderSequence,
                                                                               TempCrewId = item.TempCrewId,
                                                                               ThirdPartyRankDescription = item.ThirdPartyRankDescription,
                                                                               VrtDescription = item.VrtDescription,
                                                                               VrtId = item.VrtId,
                                                                               TaskPermits = item.Entity != null && item.Entity.TaskPermits != null && item.Entity.TaskPermits.Any() ? item.Entity.TaskPermits.ToList() : null
                                                                   }, NavigationContext);
                if (item.ChildDetail != null && item.ChildDetail.Any())
                {
                    copyItem.CopyChildren(item.ChildDetail.ToList());
                }
                copyCollection.Add(copyItem);
            }

            return copyCollection;
        }
        private void RaiseExternalChanges()
        {
           ExternalChanges?.Invoke();
        }

        /// <summary>
        /// A false value only arms the flag for a later OpenLastItem. A true value clears the flag
        /// and opens add-subtask on the last row straight away; for rows A, B, C that is C.
        /// </summary>
        private void SetAddSubTaskMode(bool obj)
        {
            _isAddSubTaskSelected = true;
            if (obj)
            {
                _isAddSubTaskSelected = false;
                // Writing the backing field skips Set, so OnSelectedTaskChanged does not run; only
                // the property change is raised.
                _selectedTask = Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();
            }
        }

        /// <summary>
        /// A one-shot action. It runs only after SetAddSubTaskMode(false), then disarms itself and
        /// opens the add-subtask dialog for the last row.
        /// </summary>
        public void OpenLastItem()
        {
            if (_isAddSubTaskSelected)
            {
                _isAddSubTaskSelected = false;
                _selectedTask = Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();
            }
        }

        public override void Cleanup()
        {
            // Unregisters with the same types, tokens and handlers used in RegisterMessengers, so
            // all four subscriptions are removed.
            Messenger.Default.Unregister<List<MOCTaskBreakDownDetailViewModel>>(this, ID, OnSubTasksAdded);
            Messenger.Default.Unregister<MOCTaskBreakDownDetailViewModel>(this, ID, OnTaskAdded);
            Messenger.Default.Unregister<bool>(this, ID + "AddSubTask", SetAddSubTaskMode);
            Messenger.Default.Unregister<bool>(this, ID + "RefreshTaskCollection", OnRefresh);
            // Clears the commands so that later reads build new instances.
            _addCommand = null;
            _deleteCommand = null;
            _addSubTaskCommand = null;
            _editTaskCommand = null;
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
