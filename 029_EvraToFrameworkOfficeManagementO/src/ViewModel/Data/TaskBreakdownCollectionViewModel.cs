/*
 * Manages the ordered list of task breakdown steps for a management of change record, wrapping
 * each step in a TaskBreakDownDetailViewModel tied to one vessel. Steps loaded from the parent
 * record are numbered 1, 2, 3 as they are added. Create continues that numbering for new steps,
 * and Cancel winds it back. Deletion only flags a step with IsDeleted, so ItemCount and the
 * renumbering skip flagged steps while they stay in Items. Collection changes and step property
 * changes are forwarded to RaiseExternalCommandChanges so an outside screen can update its
 * commands. Completion dates are checked against the parent's proposed start and estimated end.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Defines The View Model For TaskBreakdown collection
    /// </summary>
    public class TaskBreakdownCollectionViewModel : BaseEditableCollection<TaskBreakDownDetailViewModel>
    {
        #region Private declarations
        /// <summary>
        /// Passed to every step so that its crew lookup is scoped to this vessel.
        /// </summary>
        string _vesselId;
        /// <summary>
        /// Holds the last sequence number handed out. Initialize and Create increment it before
        /// use, Cancel decrements it, and SetSequenceNumber resets it to the count of non-deleted
        /// steps.
        /// </summary>
        private int _sequenceNumber = 0;
        private int _itemCount;
        /// <summary>
        /// The parent record, which supplies the steps, the ModId and the date bounds used in
        /// validation; Cleanup sets it to null.
        /// </summary>
        private OfficeManagementOfChangeDetailViewModel _managementOfChangeDetail;
        #endregion


        #region Binding property
        /// <summary>
        /// Invoked on collection changes, on any step property change, on cancel and on delete;
        /// Cleanup clears it.
        /// </summary>
        public System.Action RaiseExternalCommandChanges;
        public int ItemCount
        {
            get
            {
                return _itemCount;
            }
            set
            {
                Set(() => ItemCount, ref _itemCount, value);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Setting the Item count based on the non deleted items
        /// </summary>
        private void SetCount()
        {
            // Counts only steps not flagged IsDeleted; ExecuteDelete relies on this value to keep
            // at least one task on an existing record.
            ItemCount = this.Items.Where(x => !x.IsDeleted).Count();
        }

        private void SetSequenceNumber()
        {
            // Renumbers the non-deleted steps in their current order. For steps A, B (deleted) and
            // C, A gets 1 and C gets 2, and _sequenceNumber ends at 2, so the next Create hands
            // out 3.
            _sequenceNumber = 0;
            foreach (var item in this.Items.Where(x => !x.IsDeleted))
            {
                _sequenceNumber++;
                item.SequenceNo = _sequenceNumber;
            }
        }

        /// <summary>
        /// Initialize method for set with the given data
        /// </summary>
        /// <param name="managementOfChangeDetail"></param>
        private void Initialize(OfficeManagementOfChangeDetailViewModel managementOfChangeDetail)
        {
            // This branch runs for a nonblank ModId and the next one for a blank ModId, and both
            // map TaskBreakdownList the same way; a null parent or a null list adds nothing.
            if (managementOfChangeDetail != null && !string.IsNullOrWhiteSpace(managementOfChangeDetail.ModId) && (managementOfChangeDetail.TaskBreakdownList != null))
            {
                AddRange(managementOfChangeDetail.TaskBreakdownList.Select(obj =>
                {
                    TaskBreakDownDetailViewModel viewModel = new TaskBreakDownDetailViewModel(obj, _vesselId, NavigationContext);
                    // Prefix increment: with the counter at 0, the first loaded step gets 1, and
                    // the counter ends at the number of steps loaded.
                    viewModel.SequenceNo = ++_sequenceNumber;
                    return viewModel;
                }));
                // Subscribes every step now in the collection to OnPropertyChanged. Loaded steps
                // get no date validators here; those are attached in IsCompletionDateIsWrong.
                this.ToList().ForEach(task => task.PropertyChanged += OnPropertyChanged);
            }
            if (managementOfChangeDetail != null && string.IsNullOrWhiteSpace(managementOfChangeDetail.ModId) && (managementOfChangeDetail.TaskBreakdownList != null))
            {
                AddRange(managementOfChangeDetail.TaskBreakdownList.Select(obj =>
                {
                    TaskBreakDownDetailViewModel viewModel = new TaskBreakDownDetailViewModel(obj, _vesselId, NavigationContext);
                    viewModel.SequenceNo = ++_sequenceNumber;
                    return viewModel;
                }));
                this.ToList().ForEach(task => task.PropertyChanged += OnPropertyChanged);
            }


            // Runs whether or not anything was loaded, so ItemCount is 0 for an empty or missing
            // list.
            SetCount();
        }


        /// <summary>
        /// Validate estimationdate with proposed date
        /// </summary>
        /// <param name="taskCompletionDate"></param>
        /// <returns></returns>
        private bool OnValidateEstimationDateWithProposedDate(DateTime taskCompletionDate)
        {
            // Returns true when there is no parent or no proposed start. Otherwise the completion
            // must not be earlier: a 09:00 start with an 08:30 completion gives false, and a 09:00
            // completion gives true.
            return _managementOfChangeDetail != null && _managementOfChangeDetail.ProposedStartDateTime.HasValue ? _managementOfChangeDetail.ProposedStartDateTime.Value <= taskCompletionDate : true;
        }

        /// <summary>
        /// Validate estimation date with endate
        /// </summary>
        /// <param name="taskCompletionDate"></param>
        /// <returns></returns>
        private bool OnValidateEstimationDateWithEndDate(DateTime taskCompletionDate)
        {
            // Same pattern against the estimated end: with no parent or no end date the check
            // passes, and otherwise a completion later than the end fails.
            return _managementOfChangeDetail != null && _managementOfChangeDetail.EstimatedEndDateTime.HasValue ? _managementOfChangeDetail.EstimatedEndDateTime.Value >= taskCompletionDate : true;
        }
        /// <summary>
        /// On property changed for if to enable save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            // Any property change on any subscribed step, not only a change of dirty state,
            // triggers the external command refresh.
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
        }

        #endregion

        #region Constructor
        public TaskBreakdownCollectionViewModel(OfficeManagementOfChangeDetailViewModel managementOfChangeDetail, string vesselId, INavigationContext context)
            : base(context)
        {
            _managementOfChangeDetail = managementOfChangeDetail;
            _vesselId = vesselId;
            Initialize(_managementOfChangeDetail);
        }
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TaskBreakdownCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample steps with fixed sequence numbers 1 to 5 are built only in design mode; at
            // run time this constructor leaves the collection empty and _vesselId null.
            if (IsInDesignMode)
            {
                TaskBreakDownDetailViewModel task1 = new TaskBreakDownDetailViewModel(new Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail()
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 11, 15, 0),
                    CrewId = "CREW00001",
                    CrewForeName = "Sam",
                    CrewLastName = "Carter",
                    Rank = "Vessel Master"
                }, _vesselId, NavigationContext);
                task1.SequenceNo = 1;
                this.Add(task1);
                TaskBreakDownDetailViewModel task2 = new TaskBreakDownDetailViewModel(new Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail()
                {
                    StepDescription = "Remove chafed fall cable",
                    TaskDescription = "Disconnect old wire from falls-blocks on deck, spool old",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 11, 20, 0),
                    CrewId = "CREW00002",
                    CrewForeName = "Lee",
                    CrewLastName = "Morgan",
                    Rank = "2nd Officer"
                }, _vesselId, NavigationContext);
                task2.SequenceNo = 2;
                this.Add(task2);
                TaskBreakDownDetailViewModel task3 = new TaskBreakDownDetailViewModel(new Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail()
                {
                    StepDescription = "Install new fall cable",
                    TaskDescription = "Check all fall cable connections Disconnect safety pendan",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 11, 2, 0),
                    CrewId = "CREW00003",
                    CrewForeName = "Robin",
                    CrewLastName = "Hale",
                    Rank = "Vessel Master"
                }, _vesselId, NavigationContext);
                task3.SequenceNo = 3;
                this.Add(task3);
                TaskBreakDownDetailViewModel task4 = new TaskBreakDownDetailViewModel(new Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail()
                {
                    StepDescription = "Test Installation",
                    TaskDescription = "Transport spool to muster location connect new fall cable",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 12, 0, 0),
                    CrewId = "CREW00004",
                    CrewForeName = "Kim",
                    CrewLastName = "Ford",
                    Rank = "2nd Officer"
                }, _vesselId, NavigationContext);
                task4.SequenceNo = 4;
                this.Add(task4);
                TaskBreakDownDetailViewModel task5 = new TaskBreakDownDetailViewModel(new Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail()
                {
                    StepDescription = "Place lifeboat into with pendants",
                    TaskDescription = "Hoist the lifeboat into readiness status, verifying safety pen",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 12, 0, 0),
                    CrewId = "CREW00005",
                    CrewForeName = "Pat",
                    CrewLastName = "Carter",
                    Rank = "Vessel Master"
                }, _vesselId, NavigationContext);
                task5.SequenceNo = 5;
                this.Add(task5);
            }

        }

        #endregion

        #region Abstract override methods
        /// <summary>
        /// Returns the menu item collection
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                  new MenuItem{Label ="Remove Task",Command=this.DeleteCommand,Icon=new ResourceIcon("DeleteGeometry"),IsEnabled=true,EllipseSize=16}
            };
        }
        /// <summary>
        /// Method to refresh items
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public override async Task RefreshItems(CancellationToken token)
        {
            // Performs no reload and returns an already completed task; steps come only from the
            // parent record at construction and from Create.
            await Task.FromResult<object>(null);
        }

        /// <summary>
        /// Method to create new instance of the entity view model
        /// </summary>
        /// <returns></returns>
        public override object Create()
        {
            // The counter moves before the step is numbered, so with three steps the new one gets
            // 4; Cancel decrements it again if the new step is abandoned.
            _sequenceNumber++;
            TaskBreakDownDetailViewModel detailViewModel = new TaskBreakDownDetailViewModel(NavigationContext, _vesselId, false);
            // New steps get the date validators at once, so their completion date is checked
            // against the parent's start and end while being edited.
            detailViewModel.ValidateEstimationDateWithEndDate = OnValidateEstimationDateWithEndDate;
            detailViewModel.ValidateEstimationDateWithProposedDate = OnValidateEstimationDateWithProposedDate;
            detailViewModel.PropertyChanged += OnPropertyChanged;
            detailViewModel.SequenceNo = _sequenceNumber;
            // The step is built with isStartMarkingDirty false, and tracking is switched on only
            // after the setup assignments above, so those assignments come before dirty tracking
            // starts.
            detailViewModel.SetStartMarkDirty();
            SetCount();
            return detailViewModel;
         }
        /// <summary>
        /// Validate the current item
        /// </summary>
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        /// <returns></returns>
        protected override bool ValidateItem(TaskBreakDownDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // Whether an edited step is accepted depends only on the step's own Validate;
            // oldValues is not consulted.
            return item.Validate();
        }

        /// <summary>
        /// Raisecommandchanges method for save button invokes the changes
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Each change notifies the outside screen first, then refreshes this collection's
            // commands and recounts non-deleted steps before the base handling runs.
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
            RaiseCommandChanges();
            SetCount();
            base.OnCollectionChanged(e);
        }


        /// <summary>
        /// Cancel the item changes
        /// </summary>
        /// <param name="item"></param>
        /// <param name="oldValues"></param>
        protected override void Cancel(TaskBreakDownDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // Reverses the increment made by Create so the next number stays in step; the counter
            // drops even when item is null.
            _sequenceNumber--;
            if (item != null)
            {
                item.ClearIsDirty();
                RaiseExternalCommandChanges();
            }
            SetCount();
        }
        /// <summary>
        /// Removes the task
        /// </summary>
        protected override void ExecuteDelete()
        {
            // A non-null ModId is treated as an existing record, which must keep at least one
            // task. With ItemCount at 1 the delete is refused with an info alert, while with a
            // null ModId any step can be removed.
            if (_managementOfChangeDetail.ModId != null)
            {
                if (this.ItemCount > 1)
                {
                    // Soft delete: the step stays in Items with IsDeleted set. The count and
                    // numbering are then rebuilt over the remaining steps, and the collection is
                    // marked dirty.
                    this.SelectedItem.IsDeleted = true;
                    SetCount();
                    SetSequenceNumber();
                    this.AddIsDirty();
                    RaiseExternalCommandChanges();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "There should be at least one task for the MOC");
                }
            }
            else
            {
                this.SelectedItem.IsDeleted = true;
                SetCount();
                SetSequenceNumber();
                this.AddIsDirty();
                RaiseExternalCommandChanges();
            }
        }
        /// <summary>
        /// To check whether the estimation completion date and time is greater than the moc end date before saving.
        /// </summary>
        /// <returns></returns>
        public bool IsCompletionDateIsWrong()
        {
            // Attaches the date validators to every step, including those flagged IsDeleted.
            // Returns false at the first step that fails Validate, and true when every step passes
            // or the collection is empty.
            bool isValid = true;
            foreach (var tasks in Items)
            {
                tasks.ValidateEstimationDateWithEndDate = OnValidateEstimationDateWithEndDate;
                tasks.ValidateEstimationDateWithProposedDate = OnValidateEstimationDateWithProposedDate;
                isValid = tasks.Validate() && isValid;
                if (!isValid)
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// To clear is dirty flag when user moves away from the particular tab.
        /// </summary>
        public void ClearAllItemsIsDirty()
        {
            // Clears each step's dirty flag first, then the collection's own.
            this.ToList().ForEach(obj => obj.ClearIsDirty());
            base.ClearIsDirty();
        }

        /// <summary>
        /// Used for unsubscribing the events that was previously initialised for object
        /// </summary>
        public override void Cleanup()
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges = null;
            }
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail = null;
            }
            // Detaches the handler from the steps currently in the collection before the base
            // cleanup runs.
            this.ToList().ForEach(obj => obj.PropertyChanged -= OnPropertyChanged);

            base.Cleanup();
        }

        #endregion

    }
}
