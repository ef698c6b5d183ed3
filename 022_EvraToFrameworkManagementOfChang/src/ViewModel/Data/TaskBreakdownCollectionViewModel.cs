/*
 * Manages the ordered steps of a management-of-change record. Deleted steps are marked IsDeleted
 * and kept in the list instead of being removed. Steps are loaded from the parent detail's
 * TaskBreakdownList at construction, and new rows come from Create. Both paths number steps
 * through the shared _sequenceNumber counter, and a delete renumbers the remaining live steps from
 * 1. ItemCount counts only non-deleted rows and is refreshed after each change. Each step's
 * completion date is checked against the parent's proposed start and estimated end dates through
 * delegates that this collection supplies. Most changes are reported to the owner through
 * RaiseExternalCommandChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{

    public class TaskBreakdownCollectionViewModel : BaseEditableCollection<TaskBreakDownDetailViewModel>
    {
        #region Delegates and private variables 

        /// <summary>
        /// Passed to every item this collection builds.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Backing value for ItemCount; counts non-deleted items only.
        /// </summary>
        private int _itemCount;
        /// <summary>
        /// Last step number handed out. The next row created gets this value plus one; for example,
        /// after three tasks are loaded it is 3, so Create gives the new row 4.
        /// </summary>
        private int _sequenceNumber = 0;

        /// <summary>
        /// Parent record that supplies ModId, the initial task list and the date limits used in
        /// validation; Cleanup sets it to null.
        /// </summary>
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        #endregion

        #region Properties

        /// <summary>
        /// Owner callback used to re-check commands. Cancel and ExecuteDelete call it without a
        /// null check, so it must be set before either runs.
        /// </summary>
        public System.Action RaiseExternalCommandChanges;

        #region Getters and Setters

        public int ItemCount
        {
            get { return _itemCount; }
            // Set raises a property change only when the count actually changes.
            set { Set(() => ItemCount, ref _itemCount, value); }
        }

        #endregion

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initialize runs inside the constructor, so the parent and the vessel id must be assigned
        /// before it.
        /// </summary>
        public TaskBreakdownCollectionViewModel(ManagementOfChangeDetailViewModel managementOfChangeDetail, string vesselId, INavigationContext context) : base(context)
        {
            _managementOfChangeDetail = managementOfChangeDetail;
            _vesselId = vesselId;
            Initialize(_managementOfChangeDetail);
        }
        public TaskBreakdownCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Design-time rows are numbered by hand rather than through the counter, and _vesselId
            // is null here.
            if (IsInDesignMode)
            {
                #region Designmode Data


                var item1 = new TaskBreakDownDetailViewModel(new EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail
                {
                    StepDescription = "Secure lifeboat with pendants",
                    TaskDescription = "Go up scaffolding secure lifeboat with safety pendants",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 11, 15, 0),
                    CrewId = "CREW00001",
                    CrewForeName = "Aaron",
                    CrewLastName = "Harlow",
                    Rank = "Vessel Master",
                }, _vesselId, NavigationContext);
                item1.SequenceNo = 1;
                Add(item1);
                var item2 = new TaskBreakDownDetailViewModel(new EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail
                {
                    StepDescription = "Remove chafed fall cable",
                    TaskDescription = "Disconnect old wire from falls-blocks on deck, spool old",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 11, 20, 0),
                    CrewId = "CREW00002",
                    CrewForeName = "Peter",
                    CrewLastName = "Langley",
                    Rank = "2nd Officer",
                }, _vesselId, NavigationContext);
                item2.SequenceNo = 2;
                Add(item2);
                var item3 = new TaskBreakDownDetailViewModel(new EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail
                {
                    StepDescription = "Install new fall cable",
                    TaskDescription = "Check all fall cable connections Disconnect safety pendan",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 11, 2, 0),
                    CrewId = "CREW00003",
                    CrewForeName = "Ravi",
                    CrewLastName = "Mendes",
                    Rank = "Vessel Master",
                }, _vesselId, NavigationContext);
                item3.SequenceNo = 3;
                Add(item3);
                var item4 = new TaskBreakDownDetailViewModel(new EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail
                {
                    StepDescription = "Test Installation",
                    TaskDescription = "Transport spool to muster location connect new fall cable",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 12, 00, 0),
                    CrewId = "CREW00004",
                    CrewForeName = "Leo",
                    CrewLastName = "Brandt",
                    Rank = "2nd Officer",

                }, _vesselId, NavigationContext);
                item4.SequenceNo = 4;
                Add(item4);
                var item5 = new TaskBreakDownDetailViewModel(new EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail
                {
                    StepDescription = "Place lifeboat into with pendants",
                    TaskDescription = "Hoist the lifeboat into readiness status, verifying safety pen",
                    EstCompletionDateTime = new DateTime(2017, 11, 1, 12, 00, 0),
                    CrewId = "CREW00005",
                    CrewForeName = "Ann",
                    CrewLastName = "Harlow",
                    Rank = "Vessel Master",
                }, _vesselId, NavigationContext);
                item5.SequenceNo = 5;
                Add(item5);
                #endregion

            }
        }
        #endregion


        /// <summary>
        /// Does nothing and returns an already completed task; rows come only from Initialize and
        /// Create.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            await Task.FromResult((object)null);
        }

        /// <summary>
        /// Raises the counter before building the row and wires the two date-validation delegates
        /// and the change handler. Rows loaded in Initialize get the change handler but no
        /// validation delegates until IsCompletionDateIsWrong assigns them.
        /// </summary>
        public override object Create()
        {
            _sequenceNumber = _sequenceNumber + 1;
            var item = new TaskBreakDownDetailViewModel(NavigationContext, _vesselId, false);
            item.ValidateEstimationDateWithEndDate = OnValidateEstimationDateWithEndDate;
            item.ValidateEstimationDateWithProposedDate = OnValidateEstimationDateWithProposedDate;
            item.PropertyChanged += OnPropertyChanged;
            item.SequenceNo = _sequenceNumber;

            item.SetStartMarkDirty();
            SetCount();
            return item;
        }

        /// <summary>
        /// oldValues is ignored; the result comes only from the item's own Validate, which can call
        /// the date delegates.
        /// </summary>
        protected override bool ValidateItem(TaskBreakDownDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }

        /// <summary>
        /// The owner is notified and the count is refreshed before the base handling runs, so
        /// ItemCount is already current at that point.
        /// </summary>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
            RaiseCommandChanges();
            SetCount();
            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// Takes back one step of the counter, matching the increment made in Create. For example,
        /// the counter goes from 4 after Create back to 3 on Cancel.
        /// </summary>
        protected override void Cancel(TaskBreakDownDetailViewModel item, IDictionary<string, object> oldValues)
        {
            _sequenceNumber = _sequenceNumber - 1;
            if (item != null)
            {
                item.ClearIsDirty();
                RaiseExternalCommandChanges();
            }
            SetCount();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            // The only menu entry, bound to DeleteCommand.
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Remove Task",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    IsEnabled = true,
                    EllipseSize = 16
                }
            };
        }

        /// <summary>
        /// When the parent has a ModId, the last live task cannot be deleted. With ItemCount 2 the
        /// delete goes ahead and leaves 1; with ItemCount 1 an alert is shown and nothing changes.
        /// Only null counts as no ModId here, so an empty string follows the guarded path. Without
        /// a ModId there is no minimum. Deletion only sets IsDeleted; the row stays in Items.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (_managementOfChangeDetail.ModId != null)
            {
                if (ItemCount > 1)
                {
                    SelectedItem.IsDeleted = true;
                    SetCount();
                    // Renumbers the live rows. For example, steps 1, 2 and 3 with step 2 deleted
                    // become 1 and 2, and the counter ends at 2.
                    SetSequenceNumber();
                    AddIsDirty();
                    RaiseExternalCommandChanges();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "There should be at least one task for the MOC");
                    return;
                }
            }
            else
            {
                SelectedItem.IsDeleted = true;
                SetCount();
                SetSequenceNumber();
                AddIsDirty();
                RaiseExternalCommandChanges();
            }
        }

        private void SetCount()
        {
            ItemCount = Items.Count(x => !x.IsDeleted);
        }
        /// <summary>
        /// Numbers follow the order of Items and skip deleted rows, so the counter ends equal to
        /// the live count.
        /// </summary>
        private void SetSequenceNumber()
        {
            _sequenceNumber = 0;
            foreach (var item in Items.Where(x => !x.IsDeleted))
            {
                _sequenceNumber = _sequenceNumber + 1;
                item.SequenceNo = _sequenceNumber;
            }
        }

        /// <summary>
        /// The two branches load tasks in the same way, one when ModId has text and one when it is
        /// blank. A non-null list is therefore loaded in either case, while a null parent or a null
        /// list leaves the collection empty. ++_sequenceNumber numbers the rows 1 to n in list
        /// order.
        /// </summary>
        private void Initialize(ManagementOfChangeDetailViewModel managementOfChangeDetail)
        {
            if (managementOfChangeDetail != null && !String.IsNullOrWhiteSpace(managementOfChangeDetail.ModId) && managementOfChangeDetail.TaskBreakdownList != null)
            {
                AddRange(managementOfChangeDetail.TaskBreakdownList.Select(obj =>
                {
                    var task = new TaskBreakDownDetailViewModel(obj, _vesselId, NavigationContext);
                    task.SequenceNo = ++_sequenceNumber;
                    return task;
                }));
                // Handlers are attached after AddRange, to every item in the collection.
                this.ToList().ForEach(task => task.PropertyChanged += OnPropertyChanged);
            }
            if (managementOfChangeDetail != null && String.IsNullOrWhiteSpace(managementOfChangeDetail.ModId) && managementOfChangeDetail.TaskBreakdownList != null)
            {
                AddRange(managementOfChangeDetail.TaskBreakdownList.Select(obj =>
                {
                    var task = new TaskBreakDownDetailViewModel(obj, _vesselId, NavigationContext);
                    task.SequenceNo = ++_sequenceNumber;
                    return task;
                }));

                this.ToList().ForEach(task => task.PropertyChanged += OnPropertyChanged);
            }
            SetCount();
        }


        /// <summary>
        /// Returns true when there is no parent or no proposed start. Otherwise the completion date
        /// must fall on or after the start; for example, a start of 10:00 and a completion of 09:00
        /// gives false.
        /// </summary>
        private bool OnValidateEstimationDateWithProposedDate(DateTime taskCompletionDate)
        {
            return _managementOfChangeDetail != null && (_managementOfChangeDetail.ProposedStartDateTime.HasValue) ? _managementOfChangeDetail.ProposedStartDateTime.Value <= taskCompletionDate : true;
        }

        /// <summary>
        /// Returns true when there is no parent or no estimated end. Otherwise the completion date
        /// must fall on or before that end.
        /// </summary>
        private bool OnValidateEstimationDateWithEndDate(DateTime taskCompletionDate)
        {
            return _managementOfChangeDetail != null && _managementOfChangeDetail.EstimatedEndDateTime.HasValue ? _managementOfChangeDetail.EstimatedEndDateTime.Value >= taskCompletionDate : true;
        }

        /// <summary>
        /// A property change on any row is forwarded to the owner so it can re-evaluate its
        /// commands.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
        }

        /// <summary>
        /// Reassigns the validation delegates to every row, including loaded and soft-deleted rows,
        /// before validating it. Returns false at the first row that fails, and true when every row
        /// passes or the list is empty.
        /// </summary>
        public bool IsCompletionDateIsWrong()
        {
            var result = true;
            foreach (var item in Items)
            {
                item.ValidateEstimationDateWithEndDate = OnValidateEstimationDateWithEndDate;
                item.ValidateEstimationDateWithProposedDate = OnValidateEstimationDateWithProposedDate;
                result = item.Validate() && result;
                if (!result)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Clears the flag on each row first and then on the collection itself.
        /// </summary>
        public void ClearAllItemsIsDirty()
        {
            this.ToList().ForEach(obj => obj.ClearIsDirty());
            ClearIsDirty();
        }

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

            // Detaches the handler from every row so the rows no longer call back into this
            // collection.
            this.ToList().ForEach(obj => obj.PropertyChanged -= OnPropertyChanged);
            base.Cleanup();
        }
    }
}
