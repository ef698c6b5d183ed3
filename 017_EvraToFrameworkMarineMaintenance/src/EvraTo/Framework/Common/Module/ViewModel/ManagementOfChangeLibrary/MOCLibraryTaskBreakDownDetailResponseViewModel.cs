/*
 * Wraps one task of a MOC library task breakdown as an editable tree node. Scalar properties read
 * and write straight through to the entity. Sub-tasks, permits and the document checklist are
 * built into view-model collections once, in Initialise, and edits to them stay in the view model
 * until SetChildForSave, called on the root, walks the tree and rewrites the entity's lists.
 * UpdateLinkedVisibilities and RegisterExteranalChanges also recurse through ChildDetail. Only the
 * children present when RegisterExteranalChanges runs are linked by it, so call it after the tree
 * is complete.
 */
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A moc library task break down detail response, as its views show and edit it.
    /// </summary>
    public class MOCLibraryTaskBreakDownDetailResponseViewModel : BaseEntityWrapper<MOCLibraryTaskBreakDownDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Children built through this constructor get a null selection callback, because
        /// _selectionChanged is only set by the pick-list constructor and Initialise passes the
        /// field on to every child.
        /// </summary>
        public MOCLibraryTaskBreakDownDetailResponseViewModel(MOCLibraryTaskBreakDownDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            Initialise(isStartMarkingDirty);
        }

        /// <summary>
        /// Same as the main constructor with both flags left true, with the first two arguments in
        /// the other order.
        /// </summary>
        public MOCLibraryTaskBreakDownDetailResponseViewModel(INavigationContext navigationContext, MOCLibraryTaskBreakDownDetailResponse entity)
            : this(entity, navigationContext)
        {
        }

        /// <summary>
        /// A task of a pick list; <paramref name="selectionChanged"/> hears of each tick on it or on
        /// one of its sub-tasks.
        /// </summary>
        public MOCLibraryTaskBreakDownDetailResponseViewModel(INavigationContext navigationContext, Action<MOCLibraryTaskBreakDownDetailResponseViewModel> selectionChanged, MOCLibraryTaskBreakDownDetailResponse entity, bool isStartMarkingDirty)
            : base(entity ?? new MOCLibraryTaskBreakDownDetailResponse(), navigationContext, false, isStartMarkingDirty, true)
        {
            // This assignment must come before Initialise, which passes _selectionChanged into
            // each child's constructor; in the other order the whole subtree would get null.
            _selectionChanged = selectionChanged;
            Initialise(isStartMarkingDirty);
        }

        /// <summary>
        /// Runs no Initialise, so ChildDetail, TaskPermits and CheckList stay null and
        /// HasTaskDetails stays false; AddChild, SetChildForSave and the recursive methods below
        /// check these collections for null.
        /// </summary>
        public MOCLibraryTaskBreakDownDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The sub-tasks, built from <see cref="MOCLibraryTaskBreakDownDetailResponse.ChildDetail"/>;
        /// SetChildForSave writes them back.
        /// </summary>
        public SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> ChildDetail
        {
            get { return _childDetail; }
            // Replacing the collection raises a change but leaves Entity.ChildDetail as it was
            // until SetChildForSave copies it back.
            set { Set(() => ChildDetail, ref _childDetail, value); }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.Comment"/>
        /// </summary>
        public string Comment
        {
            // With no entity the getter returns the type's default and the setter below does
            // nothing. Every entity-backed property in this region follows the same pattern.
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                // The Equals check keeps a write of the current value from raising PropertyChanged
                // or calling AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            get { return Entity != null ? Entity.CrewForeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity != null ? Entity.ModId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity != null ? Entity.MtdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.MtdIdParent"/>
        /// </summary>
        public string MtdIdParent
        {
            get { return Entity != null ? Entity.MtdIdParent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MtdIdParent, value))
                {
                    Entity.MtdIdParent = value;
                    RaisePropertyChanged(() => MtdIdParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity != null ? Entity.Rank : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.RowIdentifier"/>
        /// </summary>
        public Guid? RowIdentifier
        {
            get { return Entity != null ? Entity.RowIdentifier : default(Guid?); }
            set
            {
                if (Entity != null && !Equals(Entity.RowIdentifier, value))
                {
                    Entity.RowIdentifier = value;
                    RaisePropertyChanged(() => RowIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.StaffType"/>
        /// </summary>
        public string StaffType
        {
            get { return Entity != null ? Entity.StaffType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StaffType, value))
                {
                    Entity.StaffType = value;
                    RaisePropertyChanged(() => StaffType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.StaffTypeId"/>
        /// </summary>
        public string StaffTypeId
        {
            get { return Entity != null ? Entity.StaffTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StaffTypeId, value))
                {
                    Entity.StaffTypeId = value;
                    RaisePropertyChanged(() => StaffTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskDescription"/>
        /// </summary>
        public string TaskDescription
        {
            get { return Entity != null ? Entity.TaskDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskDescription, value))
                {
                    Entity.TaskDescription = value;
                    RaisePropertyChanged(() => TaskDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskDocumentChecklist"/>
        /// </summary>
        public List<MOCLibraryTaskDocumentChecklistResponse> TaskDocumentChecklist
        {
            get { return Entity != null ? Entity.TaskDocumentChecklist : default(List<MOCLibraryTaskDocumentChecklistResponse>); }
            set
            {
                // For this list, Equals compares references, so a different list holding the same
                // items still counts as a change. The setter does not rebuild CheckList, and
                // SetChildForSave overwrites this entity list from CheckList whenever CheckList is
                // not null.
                if (Entity != null && !Equals(Entity.TaskDocumentChecklist, value))
                {
                    Entity.TaskDocumentChecklist = value;
                    RaisePropertyChanged(() => TaskDocumentChecklist);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskOrderSequence"/>
        /// </summary>
        public decimal? TaskOrderSequence
        {
            get { return Entity != null ? Entity.TaskOrderSequence : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskOrderSequence, value))
                {
                    Entity.TaskOrderSequence = value;
                    RaisePropertyChanged(() => TaskOrderSequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The permits, built from <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskPermits"/>;
        /// SetChildForSave writes them back.
        /// </summary>
        public SpecialisedObservableCollection<MOCLibraryTaskPermitResponseViewModel> TaskPermits
        {
            get { return _taskPermits; }
            set { Set(() => TaskPermits, ref _taskPermits, value); }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskSequenceNumber"/>
        /// </summary>
        public string TaskSequenceNumber
        {
            get { return Entity != null ? Entity.TaskSequenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskSequenceNumber, value))
                {
                    Entity.TaskSequenceNumber = value;
                    RaisePropertyChanged(() => TaskSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Task tree

        /// <summary>
        /// Set only in the pick-list constructor and handed unchanged to every child built from the
        /// entity or through AddChildren.
        /// </summary>
        private readonly Action<MOCLibraryTaskBreakDownDetailResponseViewModel> _selectionChanged;
        private SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> _childDetail;
        private SpecialisedObservableCollection<MOCLibraryTaskPermitResponseViewModel> _taskPermits;
        /// <summary>
        /// Built in Initialise; replacing it through CheckList does not recompute HasTaskDetails or
        /// re-subscribe OnChecklistAddedOrChanged.
        /// </summary>
        private MOCLCheckListEditableCollection _checkList;
        private decimal? _previousTaskSequenceNumber;
        private decimal? _nextTaskSequenceNumber;

        /// <summary>
        /// The task's document checklist, built from <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskDocumentChecklist"/>.
        /// </summary>
        public MOCLCheckListEditableCollection CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        /// <summary>
        /// The task has permits or checklist entries.
        /// </summary>
        public bool HasTaskDetails { get; private set; }

        /// <summary>
        /// The order sequence of the task before this one among its siblings; null for the first.
        /// </summary>
        public decimal? PreviousTaskSequenceNumber
        {
            get { return _previousTaskSequenceNumber; }
            set { Set(() => PreviousTaskSequenceNumber, ref _previousTaskSequenceNumber, value); }
        }

        /// <summary>
        /// The order sequence of the task after this one among its siblings; null for the last.
        /// </summary>
        public decimal? NextTaskSequenceNumber
        {
            get { return _nextTaskSequenceNumber; }
            set { Set(() => NextTaskSequenceNumber, ref _nextTaskSequenceNumber, value); }
        }

        /// <summary>
        /// Raised when the task, its checklist or one of its permits changes.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Raised when the task is selected or unselected.
        /// </summary>
        public Action OnSelectionChanged { get; set; }

        /// <summary>
        /// Builds the subtree from the entity, treating each null list as empty. Each child is
        /// constructed through the pick-list constructor and so runs its own Initialise, which
        /// makes the whole tree below this node exist after this call. The fields are assigned
        /// directly, so no PropertyChanged is raised for the collections here.
        /// </summary>
        private void Initialise(bool isStartMarkingDirty)
        {
            _childDetail = new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext,
                (Entity.ChildDetail ?? new List<MOCLibraryTaskBreakDownDetailResponse>()).Select(child => new MOCLibraryTaskBreakDownDetailResponseViewModel(NavigationContext, _selectionChanged, child, isStartMarkingDirty)).ToList());
            // Permits receive isStartMarkingDirty; the checklist items below are wrapped without
            // it.
            _taskPermits = new SpecialisedObservableCollection<MOCLibraryTaskPermitResponseViewModel>(NavigationContext,
                (Entity.TaskPermits ?? new List<MOCLibraryTaskPermitResponse>()).Select(permit => new MOCLibraryTaskPermitResponseViewModel(permit, NavigationContext, isStartMarkingDirty)).ToList());
            _checkList = new MOCLCheckListEditableCollection(NavigationContext);
            _checkList.AddRange((Entity.TaskDocumentChecklist ?? new List<MOCLibraryTaskDocumentChecklistResponse>()).Select(item => new MOCLibraryTaskDocumentChecklistResponseViewModel(item, NavigationContext)).ToList());
            // Has to run after the collections exist, since it reads TaskPermits and CheckList. It
            // also walks the children again, though each child already computed its own flag in
            // its own Initialise; for example, a root with two children that each have one
            // sub-task revisits all four descendants here.
            UpdateLinkedVisibilities();
        }

        /// <summary>
        /// Adds a sub-task under this task.
        /// </summary>
        public void AddChild(MOCLibraryTaskBreakDownDetailResponseViewModel child)
        {
            // A null child is ignored.
            if (child != null)
            {
                // ChildDetail is only null for a node made by the parameterless constructor;
                // creating the collection through the setter raises its change.
                ChildDetail = ChildDetail ?? new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext);
                // A child keeps an OnSelectionChanged it already has, and otherwise takes the
                // parent's current one. Assigning the parent's OnSelectionChanged later does not
                // reach children added before.
                child.OnSelectionChanged = child.OnSelectionChanged ?? OnSelectionChanged;
                ChildDetail.Add(child);
                // Recomputes HasTaskDetails for this node and, through the recursion, for the new
                // child's subtree.
                UpdateLinkedVisibilities();
            }
        }

        /// <summary>
        /// Writes the sub-tasks, permits and checklist shown back into the entity, down the whole
        /// tree, so that the entity can be saved.
        /// </summary>
        public void SetChildForSave()
        {
            // Children are written first so that each child's entity already carries its own
            // current lists when it is put into this entity's list.
            if (ChildDetail != null)
            {
                // ToList iterates a snapshot, not the observable collection itself.
                ChildDetail.ToList().ForEach(child => child.SetChildForSave());
                // The entity list is replaced, so children removed from ChildDetail drop out and
                // added ones appear. Rows marked IsDeleted are kept and carry that flag on their
                // entities; for example, three child view models, one of them deleted, give a list
                // of three entities.
                Entity.ChildDetail = ChildDetail.Select(child => child.Entity).ToList();
            }
            // Permits and checklist items are copied one level deep; their view models have no
            // recursion of their own here.
            if (TaskPermits != null)
                Entity.TaskPermits = TaskPermits.Select(permit => permit.Entity).ToList();
            if (CheckList != null)
                Entity.TaskDocumentChecklist = CheckList.Select(item => item.Entity).ToList();
        }

        /// <summary>
        /// Works out, down the whole tree, whether each task has permits or checklist entries.
        /// </summary>
        public void UpdateLinkedVisibilities()
        {
            // Counts only rows not marked deleted, and only this node's own permits and checklist,
            // not its children's. For example, two permits that are both deleted and an empty
            // checklist give false; adding one live checklist item gives true.
            HasTaskDetails = (TaskPermits != null && TaskPermits.Any(x => !x.IsDeleted))
                || (CheckList != null && CheckList.Any(x => !x.IsDeleted));
            // HasTaskDetails is an auto-property with a private setter, so the change has to be
            // raised by hand.
            RaisePropertyChanged(() => HasTaskDetails);
            ChildDetail?.ToList().ForEach(child => child.UpdateLinkedVisibilities());
        }

        /// <summary>
        /// Passes a change of the task, of its checklist or of one of its permits on to
        /// ExternalChanges, down the whole tree.
        /// </summary>
        public void RegisterExteranalChanges()
        {
            // Any property change of this node fires ExternalChanges, including the HasTaskDetails
            // notification from UpdateLinkedVisibilities. The handlers read ExternalChanges at
            // invoke time, so it may be assigned after this call. Each call adds new handlers, so
            // calling it twice on the same node doubles every notification.
            PropertyChanged += (s, e) => ExternalChanges?.Invoke();
            if (CheckList != null)
                CheckList.OnChecklistAddedOrChanged += () => ExternalChanges?.Invoke();
            // Only the permits present now are linked; a permit added to TaskPermits later is not.
            TaskPermits?.ToList().ForEach(permit => permit.ExternalChanges += () => ExternalChanges?.Invoke());
            ChildDetail?.ToList().ForEach(child =>
            {
                // The child's change invokes this node's ExternalChanges. A change deep in the
                // tree therefore climbs through each ancestor and reaches the root's
                // ExternalChanges.
                child.ExternalChanges += () => ExternalChanges?.Invoke();
                // The child then links its own checklist, permits and children the same way.
                child.RegisterExteranalChanges();
            });
        }

        #endregion

        /// <summary>
        /// Adds the given tasks as sub-tasks.
        /// </summary>
        public void AddChildren(List<MOCLibraryTaskBreakDownDetailResponse> children)
        {
            if (children != null)
            {
                // Each child is built with isStartMarkingDirty true and the shared selection
                // callback, then goes through AddChild. UpdateLinkedVisibilities therefore runs
                // once per added child over this node's subtree. A null list is ignored.
                children.ForEach(child => AddChild(new MOCLibraryTaskBreakDownDetailResponseViewModel(NavigationContext, _selectionChanged, child, true)));
            }
        }
    }
}
