using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using AssociationTable = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable;
using AssociationType = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A task of a management of change's task breakdown (or of a task template), as the task
    /// trees and task dialogs show it: its numbering and order, dates, the person responsible (ship
    /// staff, office or third party), its sub-tasks, its permits, and its tick in the task pick
    /// lists. Its details (permits) are read from the MOC service when first needed.
    /// </summary>
    public class MOCTaskBreakDownDetailViewModel : BaseEntityWrapper<MOCTaskBreakDownDetail>
    {
        #region Fields

        private readonly Action<MOCTaskBreakDownDetailViewModel> _selectionChanged;
        private SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> _childDetail;
        private SpecialisedObservableCollection<MOCTaskPermitViewModel> _taskPermits;
        private BaseScrollItem<OnboardCrewSearchResponseViewModel> _selectedCrew;
        private Lookup _selectedRole;
        private bool _isTaskSelected;
        private bool _isGroupItemSelected;
        private bool _isSelectable = true;
        private bool _isVesselConfigEPermitChecked;
        private string _vesId;
        private string _vesselName;
        private decimal? _previousTaskSequenceNumber;
        private decimal? _nextTaskSequenceNumber;
        private int _sequenceNo;
        private DocumentDetailCollectionViewModel _attachments;

        #endregion

        #region Constructors

        public MOCTaskBreakDownDetailViewModel(MOCTaskBreakDownDetail entity, INavigationContext context)
            : this(context, null, entity, true)
        {
        }

        public MOCTaskBreakDownDetailViewModel(MOCTaskBreakDownDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : this(context, null, entity, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A new task; the user fills it in.
        /// </summary>
        public MOCTaskBreakDownDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        public MOCTaskBreakDownDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MOCTaskBreakDownDetail { RowIdentifier = Guid.NewGuid() }, context, true, isStartMarkingDirty, true)
        {
            Initialise(isStartMarkingDirty);
        }

        /// <summary>
        /// A blank task for a pick list that hears of each tick through <paramref name="selectionChanged"/>.
        /// </summary>
        public MOCTaskBreakDownDetailViewModel(INavigationContext context, Action<MOCTaskBreakDownDetailViewModel> selectionChanged)
            : this(context, selectionChanged, null, true)
        {
        }

        /// <summary>
        /// A task of a pick list; <paramref name="selectionChanged"/> hears of each tick the user
        /// makes on it or on one of its sub-tasks.
        /// </summary>
        public MOCTaskBreakDownDetailViewModel(INavigationContext context, Action<MOCTaskBreakDownDetailViewModel> selectionChanged, MOCTaskBreakDownDetail entity, bool isStartMarkingDirty)
            : base(entity ?? new MOCTaskBreakDownDetail(), context, false, isStartMarkingDirty, true)
        {
            _selectionChanged = selectionChanged;
            Initialise(isStartMarkingDirty);
        }

        public MOCTaskBreakDownDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity?.MtdId; }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.MtdIdParent"/>
        /// </summary>
        public string MtdIdParent
        {
            get { return Entity?.MtdIdParent; }
            set
            {
                if (Entity != null && !Equals(Entity.MtdIdParent, value))
                {
                    Entity.MtdIdParent = value;
                    RaisePropertyChanged(() => MtdIdParent);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.TaskSequenceNumber"/>
        /// </summary>
        public string TaskSequenceNumber
        {
            get { return Entity?.TaskSequenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskSequenceNumber, value))
                {
                    Entity.TaskSequenceNumber = value;
                    RaisePropertyChanged(() => TaskSequenceNumber);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.TaskOrderSequence"/>
        /// </summary>
        public decimal? TaskOrderSequence
        {
            get { return Entity?.TaskOrderSequence; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskOrderSequence, value))
                {
                    Entity.TaskOrderSequence = value;
                    RaisePropertyChanged(() => TaskOrderSequence);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.StepDescription"/>
        /// </summary>
        public string StepDescription
        {
            get { return Entity?.StepDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.StepDescription, value))
                {
                    Entity.StepDescription = value;
                    RaisePropertyChanged(() => StepDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.TaskDescription"/>
        /// </summary>
        public string TaskDescription
        {
            get { return Entity?.TaskDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskDescription, value))
                {
                    Entity.TaskDescription = value;
                    RaisePropertyChanged(() => TaskDescription);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.StartDateTime"/>
        /// </summary>
        public DateTime? StartDateTime
        {
            get { return Entity?.StartDateTime; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDateTime, value))
                {
                    Entity.StartDateTime = value;
                    RaisePropertyChanged(() => StartDateTime);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.EstCompletionDateTime"/>
        /// </summary>
        public DateTime? EstCompletionDateTime
        {
            get { return Entity?.EstCompletionDateTime; }
            set
            {
                if (Entity != null && !Equals(Entity.EstCompletionDateTime, value))
                {
                    Entity.EstCompletionDateTime = value;
                    RaisePropertyChanged(() => EstCompletionDateTime);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.StaffTypeId"/>
        /// </summary>
        public string StaffTypeId
        {
            get { return Entity?.StaffTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.StaffTypeId, value))
                {
                    Entity.StaffTypeId = value;
                    RaisePropertyChanged(() => StaffTypeId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.StaffType"/>
        /// </summary>
        public string StaffType
        {
            get { return Entity?.StaffType; }
            set
            {
                if (Entity != null && !Equals(Entity.StaffType, value))
                {
                    Entity.StaffType = value;
                    RaisePropertyChanged(() => StaffType);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.TempCrewId"/>
        /// </summary>
        public string TempCrewId
        {
            get { return Entity?.TempCrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.TempCrewId, value))
                {
                    Entity.TempCrewId = value;
                    RaisePropertyChanged(() => TempCrewId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            get { return Entity?.CrewForeName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.Forename"/>
        /// </summary>
        public string Forename
        {
            get { return Entity?.Forename; }
            set
            {
                if (Entity != null && !Equals(Entity.Forename, value))
                {
                    Entity.Forename = value;
                    RaisePropertyChanged(() => Forename);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.Surname"/>
        /// </summary>
        public string Surname
        {
            get { return Entity?.Surname; }
            set
            {
                if (Entity != null && !Equals(Entity.Surname, value))
                {
                    Entity.Surname = value;
                    RaisePropertyChanged(() => Surname);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity?.CompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.ThirdPartyRankDescription"/>
        /// </summary>
        public string ThirdPartyRankDescription
        {
            get { return Entity?.ThirdPartyRankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ThirdPartyRankDescription, value))
                {
                    Entity.ThirdPartyRankDescription = value;
                    RaisePropertyChanged(() => ThirdPartyRankDescription);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.VrtId"/>
        /// </summary>
        public string VrtId
        {
            get { return Entity?.VrtId; }
            set
            {
                if (Entity != null && !Equals(Entity.VrtId, value))
                {
                    Entity.VrtId = value;
                    RaisePropertyChanged(() => VrtId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.VrtDescription"/>
        /// </summary>
        public string VrtDescription
        {
            get { return Entity?.VrtDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.VrtDescription, value))
                {
                    Entity.VrtDescription = value;
                    RaisePropertyChanged(() => VrtDescription);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.RoleId"/>
        /// </summary>
        public string RoleId
        {
            get { return Entity?.RoleId; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleId, value))
                {
                    Entity.RoleId = value;
                    RaisePropertyChanged(() => RoleId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.RoleName"/>
        /// </summary>
        public string RoleName
        {
            get { return Entity?.RoleName; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleName, value))
                {
                    Entity.RoleName = value;
                    RaisePropertyChanged(() => RoleName);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.DepName"/>
        /// </summary>
        public string DepName
        {
            get { return Entity?.DepName; }
            set
            {
                if (Entity != null && !Equals(Entity.DepName, value))
                {
                    Entity.DepName = value;
                    RaisePropertyChanged(() => DepName);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.UserIdResponsibility"/>
        /// </summary>
        public string UserIdResponsibility
        {
            get { return Entity?.UserIdResponsibility; }
            set
            {
                if (Entity != null && !Equals(Entity.UserIdResponsibility, value))
                {
                    Entity.UserIdResponsibility = value;
                    RaisePropertyChanged(() => UserIdResponsibility);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity?.Comment; }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.CommentDetail"/>
        /// </summary>
        public MOCTaskBreakDownCommentHistory CommentDetail
        {
            get { return Entity?.CommentDetail; }
            set
            {
                if (Entity != null && !Equals(Entity.CommentDetail, value))
                {
                    Entity.CommentDetail = value;
                    RaisePropertyChanged(() => CommentDetail);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.RowIdentifier"/>
        /// </summary>
        public Guid? RowIdentifier
        {
            get { return Entity?.RowIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.RowIdentifier, value))
                {
                    Entity.RowIdentifier = value;
                    RaisePropertyChanged(() => RowIdentifier);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.IsDeleted"/>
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
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Whether the task is done (its status is Completed).
        /// </summary>
        public bool IsCompleted
        {
            get { return !string.IsNullOrWhiteSpace(StatusId) && StatusId == MocTaskStatus.Completed.GetKeyValue(); }
            set
            {
                if (value)
                {
                    StatusId = MocTaskStatus.Completed.GetKeyValue();
                }
            }
        }

        /// <summary>
        /// The sub-tasks.
        /// </summary>
        public SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> ChildDetail
        {
            get { return _childDetail; }
            set { Set(() => ChildDetail, ref _childDetail, value); }
        }

        /// <summary>
        /// The task's permits.
        /// </summary>
        public SpecialisedObservableCollection<MOCTaskPermitViewModel> TaskPermits
        {
            get { return _taskPermits; }
            set { Set(() => TaskPermits, ref _taskPermits, value); }
        }

        /// <summary>
        /// Whether the task's details (permits) have been read.
        /// </summary>
        public bool HasTaskDetails { get; private set; }

        /// <summary>
        /// The office role responsible for the task; choosing one sets <see cref="VrtId"/> and
        /// <see cref="VrtDescription"/>.
        /// </summary>
        public Lookup SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    VrtId = value != null ? value.Identifier : null;
                    VrtDescription = value != null ? value.Description : null;
                }
            }
        }

        /// <summary>
        /// The tick in a task pick list; a tick by the user is reported to the list.
        /// </summary>
        public bool IsTaskSelected
        {
            get { return _isTaskSelected; }
            set
            {
                if (Set(() => IsTaskSelected, ref _isTaskSelected, value))
                {
                    _selectionChanged?.Invoke(this);
                    OnSelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// For a task with sub-tasks: some but not all of them are ticked.
        /// </summary>
        public bool IsGroupItemSelected
        {
            get { return _isGroupItemSelected; }
            set { Set(() => IsGroupItemSelected, ref _isGroupItemSelected, value); }
        }

        /// <summary>
        /// False for a node that only groups tasks (the vessel at the root of a task tree).
        /// </summary>
        public bool IsSelectable
        {
            get { return _isSelectable; }
            set { Set(() => IsSelectable, ref _isSelectable, value); }
        }

        /// <summary>
        /// Whether the vessel is configured for e-permits.
        /// </summary>
        public bool IsVesselConfigEPermitChecked
        {
            get { return _isVesselConfigEPermitChecked; }
            set { Set(() => IsVesselConfigEPermitChecked, ref _isVesselConfigEPermitChecked, value); }
        }

        public string VesId
        {
            get { return _vesId; }
            set { Set(() => VesId, ref _vesId, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// The order of the task just above this one among its siblings, when it can move up.
        /// </summary>
        public decimal? PreviousTaskSequenceNumber
        {
            get { return _previousTaskSequenceNumber; }
            set { Set(() => PreviousTaskSequenceNumber, ref _previousTaskSequenceNumber, value); }
        }

        /// <summary>
        /// The order of the task just below this one among its siblings, when it can move down.
        /// </summary>
        public decimal? NextTaskSequenceNumber
        {
            get { return _nextTaskSequenceNumber; }
            set { Set(() => NextTaskSequenceNumber, ref _nextTaskSequenceNumber, value); }
        }

        /// <summary>
        /// The task's number in the list as shown (1, 2, 3 ... with no gaps).
        /// </summary>
        public int SequenceNo
        {
            get { return _sequenceNo; }
            set { Set(() => SequenceNo, ref _sequenceNo, value); }
        }

        /// <summary>
        /// The task's documents, uploaded under the task's id.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Called after the user changes the task.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Reloads the tab that lists the task.
        /// </summary>
        public Action RefreshTab { get; set; }

        /// <summary>
        /// Called when the task is selected or unselected.
        /// </summary>
        public Action OnSelectionChanged { get; set; }

        #endregion

        #region Methods

        private void Initialise(bool isStartMarkingDirty)
        {
            if (Entity.ChildDetail != null && Entity.ChildDetail.Any())
            {
                _childDetail = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext,
                    Entity.ChildDetail.Select(child => new MOCTaskBreakDownDetailViewModel(NavigationContext, _selectionChanged, child, isStartMarkingDirty)).ToList());
            }
            SetPermits(Entity.TaskPermits);

            AddPropertyValidation(() => TaskDescription, () => string.IsNullOrWhiteSpace(TaskDescription) ? "Task description cannot be blank." : string.Empty);
            AddPropertyValidation(() => Forename, () => IsThirdParty() && string.IsNullOrWhiteSpace(Forename) ? "Forename cannot be blank." : string.Empty);
            AddPropertyValidation(() => Surname, () => IsThirdParty() && string.IsNullOrWhiteSpace(Surname) ? "Surname cannot be blank." : string.Empty);
            AddPropertyValidation(() => EstCompletionDateTime, () => StartDateTime.HasValue && EstCompletionDateTime.HasValue && EstCompletionDateTime.Value < StartDateTime.Value
                ? "Estimated completion cannot be before the start."
                : EstCompletionDateTime.HasValue && ValidateEstimationDateWithProposedDate != null && !ValidateEstimationDateWithProposedDate(EstCompletionDateTime.Value)
                    ? "Estimated completion cannot be before the change's proposed start."
                    : EstCompletionDateTime.HasValue && ValidateEstimationDateWithEndDate != null && !ValidateEstimationDateWithEndDate(EstCompletionDateTime.Value)
                        ? "Estimated completion cannot be after the change's estimated end." : string.Empty);
        }

        private bool IsThirdParty()
        {
            return StaffTypeId == MOCStaffType.ThirdParty.GetKeyValue();
        }

        private void SetPermits(List<MOCTaskPermit> permits)
        {
            _taskPermits = new SpecialisedObservableCollection<MOCTaskPermitViewModel>(NavigationContext,
                permits != null ? permits.Select(permit => new MOCTaskPermitViewModel(permit, NavigationContext)).ToList() : new List<MOCTaskPermitViewModel>());
            RaisePropertyChanged(() => TaskPermits);
        }

        private void OnChanged()
        {
            AddConditionalIsDirty();
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Adds a sub-task.
        /// </summary>
        public void AddChild(MOCTaskBreakDownDetailViewModel child)
        {
            if (child == null)
            {
                return;
            }

            if (ChildDetail == null)
            {
                ChildDetail = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            }
            ChildDetail.Add(child);
        }

        /// <summary>
        /// Forgets the stored ids of the task and its sub-tasks, so that they save as new tasks.
        /// </summary>
        public void ClearMtdId()
        {
            MtdId = null;
            ChildDetail?.ToList().ForEach(child => child.ClearMtdId());
        }

        /// <summary>
        /// From now on, changes to the task and its sub-tasks mark them dirty.
        /// </summary>
        public void SetAllStarMarkDirty()
        {
            SetStartMarkDirty();
            ChildDetail?.ToList().ForEach(child => child.SetAllStarMarkDirty());
        }

        /// <summary>
        /// Passes the task's external-changes hook on to its sub-tasks, and starts marking them dirty.
        /// </summary>
        public void RegisterExteranalChanges()
        {
            SetStartMarkDirty();
            ChildDetail?.ToList().ForEach(child =>
            {
                child.ExternalChanges = ExternalChanges;
                child.RegisterExteranalChanges();
            });
        }

        /// <summary>
        /// Sets whether the vessel uses e-permits, for the task and its sub-tasks.
        /// </summary>
        public void SetIsVesselConfigEPermitChecked(bool isChecked)
        {
            IsVesselConfigEPermitChecked = isChecked;
            ChildDetail?.ToList().ForEach(child => child.SetIsVesselConfigEPermitChecked(isChecked));
        }

        /// <summary>
        /// Adds the given tasks as sub-tasks.
        /// </summary>
        public void AddChildren(List<MOCTaskBreakDownDetail> children)
        {
            if (children != null)
            {
                children.ForEach(child => AddChild(new MOCTaskBreakDownDetailViewModel(NavigationContext, _selectionChanged, child, IsMarkDirty)));
            }
        }

        /// <summary>
        /// Adds copies of the given tasks (and of their sub-tasks) as sub-tasks, so that a dialog
        /// can change them without touching the originals.
        /// </summary>
        public void CopyChildren(List<MOCTaskBreakDownDetailViewModel> children)
        {
            CopyInto(children, false);
        }

        /// <summary>
        /// As <see cref="CopyChildren"/>, for editing: deleted sub-tasks are left out and the
        /// responsibility (role, department, responsible user) is copied as well.
        /// </summary>
        public void CopyEditItems(List<MOCTaskBreakDownDetailViewModel> children)
        {
            CopyInto(children, true);
        }

        private void CopyInto(List<MOCTaskBreakDownDetailViewModel> children, bool forEdit)
        {
            if (children == null)
            {
                return;
            }

            foreach (var source in children.Where(child => child != null && !(forEdit && child.IsDeleted)))
            {
                var copy = new MOCTaskBreakDownDetailViewModel(Copy(source, forEdit), NavigationContext)
                {
                    VesId = source.VesId,
                    TaskPermits = source.TaskPermits != null
                        ? new SpecialisedObservableCollection<MOCTaskPermitViewModel>(NavigationContext, source.TaskPermits.Select(permit => new MOCTaskPermitViewModel(CopyPermit(permit.Entity), NavigationContext)).ToList())
                        : null
                };
                if (source.ChildDetail != null && source.ChildDetail.Any())
                {
                    copy.CopyInto(source.ChildDetail.ToList(), forEdit);
                }
                AddChild(copy);
            }
        }

        private static MOCTaskBreakDownDetail Copy(MOCTaskBreakDownDetailViewModel source, bool forEdit)
        {
            var copy = new MOCTaskBreakDownDetail
            {
                TaskSequenceNumber = source.TaskSequenceNumber,
                TaskDescription = source.TaskDescription,
                StartDateTime = source.StartDateTime,
                CrewForeName = source.CrewForeName,
                EstCompletionDateTime = source.EstCompletionDateTime,
                StaffType = source.StaffType,
                StaffTypeId = source.StaffTypeId,
                Rank = source.Rank,
                ModId = source.ModId,
                Comment = source.Comment,
                CrewLastName = source.CrewLastName,
                CrewId = source.CrewId,
                CompanyName = source.CompanyName,
                Forename = source.Forename,
                MtdId = source.MtdId,
                MtdIdParent = source.MtdIdParent,
                RankId = source.RankId,
                Surname = source.Surname,
                TaskOrderSequence = source.TaskOrderSequence,
                TempCrewId = source.TempCrewId,
                ThirdPartyRankDescription = source.ThirdPartyRankDescription,
                VrtDescription = source.VrtDescription,
                VrtId = source.VrtId,
                AttachmentCount = source.AttachmentCount
            };
            if (forEdit)
            {
                copy.RoleId = source.RoleId;
                copy.DepId = source.DepId;
                copy.RoleName = source.RoleName;
                copy.DepName = source.DepName;
                copy.UserIdResponsibility = source.UserIdResponsibility;
            }
            return copy;
        }

        private static MOCTaskPermit CopyPermit(MOCTaskPermit permit)
        {
            return permit == null ? null : new MOCTaskPermit
            {
                MtpId = permit.MtpId,
                VesId = permit.VesId,
                MtdId = permit.MtdId,
                MoaId = permit.MoaId,
                PermitType = permit.PermitType,
                PermitNumber = permit.PermitNumber,
                PermitDescription = permit.PermitDescription,
                RequestDate = permit.RequestDate,
                ValidFromDate = permit.ValidFromDate,
                ValidToDate = permit.ValidToDate,
                IsDeleted = permit.IsDeleted,
                RowIdentifier = permit.RowIdentifier,
                AttachmentCount = permit.AttachmentCount,
                JjdId = permit.JjdId
            };
        }

        /// <summary>
        /// Ticks or unticks the task for the list itself (select all, a parent's tick), without
        /// reporting it back to the list.
        /// </summary>
        public void ResetTaskAsynchronously(bool isSelected)
        {
            _isTaskSelected = isSelected;
            RaisePropertyChanged(() => IsTaskSelected);
        }

        /// <summary>
        /// Ticks or unticks all sub-tasks, at every level, without reporting it back to the list.
        /// </summary>
        public void ResetChildTaskAsynchronously(bool isSelected)
        {
            if (ChildDetail == null)
            {
                return;
            }

            foreach (var child in ChildDetail)
            {
                child.ResetTaskAsynchronously(isSelected);
                child.IsGroupItemSelected = false;
                child.ResetChildTaskAsynchronously(isSelected);
            }
        }

        /// <summary>
        /// Reads the task's details (permits) from the MOC service, once. The task's fields are
        /// replaced by the stored ones; its sub-tasks stay as they are.
        /// </summary>
        public async Task GetMOCTaskBreakDownDetail()
        {
            if (HasTaskDetails || string.IsNullOrWhiteSpace(MtdId))
            {
                return;
            }

            MOCTaskBreakDownDetail detail = null;
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                detail = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakDownDetail(MtdId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (detail != null)
            {
                detail.ChildDetail = Entity.ChildDetail;
                Entity = detail;
                SetPermits(detail.TaskPermits);
                HasTaskDetails = true;
                RaisePropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Sets the vessel of the task and of all its sub-tasks.
        /// </summary>
        /// <summary>
        /// Points the task's documents at the vessel and the saved task.
        /// </summary>
        public void SetAttachmentsParameters(string vesselId, string mtdId)
        {
            if (Attachments?.Parameters != null)
            {
                Attachments.Parameters.VesselId = vesselId;
                Attachments.Parameters.SourceId = mtdId;
            }
        }

        /// <summary>
        /// Points each permit's documents at the saved permit: an unsaved permit is matched by its
        /// row identifier, a saved one by its id.
        /// </summary>
        public void SetPermitAttachmentsParameter(List<MOCTaskPermit> permits)
        {
            if (permits == null || TaskPermits == null)
            {
                return;
            }

            foreach (var permit in permits)
            {
                TaskPermits.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.MtpId) ? x.RowIdentifier == permit.RowIdentifier : x.MtpId == permit.MtpId)
                    ?.SetAttachmentsParameters(VesId, permit.MtpId);
            }
        }

        /// <summary>
        /// Points the sub-tasks' documents (and their permits' and sub-tasks') at the saved sub-tasks.
        /// </summary>
        public void SetChildAttachmentParameters(List<MOCTaskBreakDownDetail> children)
        {
            if (children == null || ChildDetail == null)
            {
                return;
            }

            foreach (var child in children)
            {
                var item = ChildDetail.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.MtdId) ? x.RowIdentifier == child.RowIdentifier : x.MtdId == child.MtdId);
                if (item != null)
                {
                    item.SetAttachmentsParameters(VesId, child.MtdId);
                    item.SetPermitAttachmentsParameter(child.TaskPermits);
                    item.SetChildAttachmentParameters(child.ChildDetail);
                }
            }
        }

        /// <summary>
        /// Uploads the documents of the task, of its permits and of its sub-tasks, each under the
        /// saved id its parameters hold.
        /// </summary>
        public async Task UploadAttachments()
        {
            if (Attachments?.Parameters != null && !string.IsNullOrWhiteSpace(Attachments.Parameters.SourceId))
            {
                await Attachments.UploadAttachments(Attachments.Parameters.VesselId ?? VesId, Attachments.Parameters.SourceId, Attachments.Parameters.Category);
            }

            foreach (var permit in TaskPermits?.ToList() ?? new List<MOCTaskPermitViewModel>())
            {
                if (!string.IsNullOrWhiteSpace(permit.DocumentItems?.Parameters?.SourceId))
                {
                    await permit.UploadAttachments(permit.DocumentItems.Parameters.SourceId);
                }
            }

            foreach (var child in ChildDetail?.ToList() ?? new List<MOCTaskBreakDownDetailViewModel>())
            {
                await child.UploadAttachments();
            }
        }

        /// <summary>
        /// Marks the task and all its sub-tasks unchanged.
        /// </summary>
        public void ClearChildDirty()
        {
            ClearIsDirty();
            ChildDetail?.ToList().ForEach(x => x.ClearChildDirty());
        }

        public void SetVesselId(string vesselId, string vesselName)
        {
            VesId = vesselId;
            VesselName = vesselName;
            if (ChildDetail != null)
            {
                ChildDetail.ToList().ForEach(child => child.SetVesselId(vesselId, vesselName));
            }
        }

        /// <summary>
        /// Puts the task's permits into the task, for saving.
        /// </summary>
        public void AddPermitsInEntity()
        {
            if (Entity != null)
            {
                Entity.TaskPermits = TaskPermits != null ? TaskPermits.Select(permit => permit.Entity).ToList() : null;
            }
        }

        /// <summary>
        /// Takes the ship staff member chosen in the crew lookup as the person responsible.
        /// </summary>
        public void SetSelectedCrew(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            _selectedCrew = selectedCrew;
            var crew = selectedCrew != null ? selectedCrew.Entity : null;
            if (crew == null)
            {
                return;
            }

            CrewId = crew.CrewId;
            TempCrewId = crew.CrewTempId;
            CrewForeName = crew.FirstName;
            CrewLastName = crew.LastName;
            if (!string.IsNullOrWhiteSpace(crew.RankId))
            {
                RankId = crew.RankId;
            }
            if (!string.IsNullOrWhiteSpace(crew.DepId))
            {
                DepId = crew.DepId;
            }
        }

        /// <summary>
        /// Fills in the rank of the ship staff member last chosen, for a task without a rank.
        /// </summary>
        public void SetSelectedCrewRankDetail()
        {
            var crew = _selectedCrew != null ? _selectedCrew.Entity : null;
            if (crew != null)
            {
                RankId = crew.RankId;
                Rank = !string.IsNullOrWhiteSpace(crew.RankShortCode) ? crew.RankShortCode : crew.Rank;
            }
        }

        public override void Cleanup()
        {
            if (_childDetail != null)
            {
                _childDetail.Cleanup();
                _childDetail = null;
            }
            if (_taskPermits != null)
            {
                _taskPermits.Cleanup();
                _taskPermits = null;
            }
            _selectedCrew = null;
            ExternalChanges = null;
            RefreshTab = null;
            base.Cleanup();
        }

        #endregion

        #region Checklist, links and task states

        private CommonMOCCheckListEditableCollection _checkList;
        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _jsaList;
        private SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> _defectList;
        private SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> _workOrderList;
        private SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> _requisitionList;
        private bool _isJSAVisible;
        private bool _isRequisitionVisible;
        private bool _isDefectManagerVisible;
        private bool _isWorkOrderVisible;
        private bool _isPermitsVisible;

        /// <summary>
        /// The documents the task asks for (its checklist).
        /// </summary>
        public CommonMOCCheckListEditableCollection CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        /// <summary>
        /// The job safety analyses linked to the task.
        /// </summary>
        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> JSAList
        {
            get { return _jsaList; }
            set { Set(() => JSAList, ref _jsaList, value); }
        }

        /// <summary>
        /// The defects linked to the task.
        /// </summary>
        public SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> DefectList
        {
            get { return _defectList; }
            set { Set(() => DefectList, ref _defectList, value); }
        }

        /// <summary>
        /// The work orders linked to the task.
        /// </summary>
        public SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> WorkOrderList
        {
            get { return _workOrderList; }
            set { Set(() => WorkOrderList, ref _workOrderList, value); }
        }

        /// <summary>
        /// The requisitions linked to the task.
        /// </summary>
        public SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> RequisitionList
        {
            get { return _requisitionList; }
            set { Set(() => RequisitionList, ref _requisitionList, value); }
        }

        /// <summary>
        /// Whether the task has job safety analyses to show.
        /// </summary>
        public bool IsJSAVisible
        {
            get { return _isJSAVisible; }
            set { Set(() => IsJSAVisible, ref _isJSAVisible, value); }
        }

        /// <summary>
        /// Whether the task has requisitions to show.
        /// </summary>
        public bool IsRequisitionVisible
        {
            get { return _isRequisitionVisible; }
            set { Set(() => IsRequisitionVisible, ref _isRequisitionVisible, value); }
        }

        /// <summary>
        /// Whether the task has defects to show.
        /// </summary>
        public bool IsDefectManagerVisible
        {
            get { return _isDefectManagerVisible; }
            set { Set(() => IsDefectManagerVisible, ref _isDefectManagerVisible, value); }
        }

        /// <summary>
        /// Whether the task has work orders to show.
        /// </summary>
        public bool IsWorkOrderVisible
        {
            get { return _isWorkOrderVisible; }
            set { Set(() => IsWorkOrderVisible, ref _isWorkOrderVisible, value); }
        }

        /// <summary>
        /// Whether the task has permits to show.
        /// </summary>
        public bool IsPermitsVisible
        {
            get { return _isPermitsVisible; }
            set { Set(() => IsPermitsVisible, ref _isPermitsVisible, value); }
        }

        /// <summary>
        /// Whether the task was escalated (it then cannot be deleted).
        /// </summary>
        public bool IsEscalated { get; set; }

        /// <summary>
        /// Whether the task's escalation was reviewed.
        /// </summary>
        public bool IsEscalationReviewed { get; set; }

        /// <summary>
        /// Whether the task is pending (blank or Pending status), as the task tab counts it.
        /// </summary>
        public bool IsPendingTask { get; set; }

        /// <summary>
        /// Whether the pending task has an expired permit.
        /// </summary>
        public bool IsPendingTaskWithPermit { get; set; }

        /// <summary>
        /// Whether the pending task has a linked requisition.
        /// </summary>
        public bool IsPendingTaskWithRequisition { get; set; }

        /// <summary>
        /// Whether the task is past its estimated completion.
        /// </summary>
        public bool IsTaskOverdue { get; set; }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.IsTaskWithExpiredPermit"/>
        /// </summary>
        public bool IsTaskWithExpiredPermit
        {
            get { return Entity != null && Entity.IsTaskWithExpiredPermit; }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.IsTaskWithExpiredEPermit"/>
        /// </summary>
        public bool IsTaskWithExpiredEPermit
        {
            get { return Entity != null && Entity.IsTaskWithExpiredEPermit; }
            set
            {
                if (Entity != null && !Equals(Entity.IsTaskWithExpiredEPermit, value))
                {
                    Entity.IsTaskWithExpiredEPermit = value;
                    RaisePropertyChanged(() => IsTaskWithExpiredEPermit);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.LinkedRequisition"/>
        /// </summary>
        public bool LinkedRequisition
        {
            get { return Entity != null && Entity.LinkedRequisition; }
        }

        /// <summary>
        /// The texts of the task's call-outs: its permits, e-permits, work orders, requisitions,
        /// jobs and defects, and its estimated completion time.
        /// </summary>
        public string PermitsCallout { get; set; }

        public string TaskEPermits { get; set; }

        public string WorkOrders { get; set; }

        public string Requisitions { get; set; }

        public string LinkedJobs { get; set; }

        public string LinkedDefects { get; set; }

        public string EstCompletionTime { get; set; }

        /// <summary>
        /// Checks an estimated completion against the change's estimated end; true when it passes.
        /// </summary>
        public Func<DateTime, bool> ValidateEstimationDateWithEndDate { get; set; }

        /// <summary>
        /// Checks an estimated completion against the change's proposed start; true when it passes.
        /// </summary>
        public Func<DateTime, bool> ValidateEstimationDateWithProposedDate { get; set; }

        /// <summary>
        /// Tells the views that the permits (and so their documents) changed.
        /// </summary>
        public void RaisePermistHasAttachmentsProperty()
        {
            RaisePropertyChanged(() => TaskPermits);
        }

        /// <summary>
        /// Puts the checklist into the task, for saving.
        /// </summary>
        public void AddCheckListInEntity()
        {
            if (Entity != null)
            {
                Entity.TaskDocumentChecklist = CheckList != null ? CheckList.Select(item => item.Entity).ToList() : null;
            }
        }

        /// <summary>
        /// Puts the permits, the checklist and the sub-tasks (each made ready the same way) into
        /// the task, for saving.
        /// </summary>
        public void SetChildForSave()
        {
            AddPermitsInEntity();
            AddCheckListInEntity();
            if (Entity != null)
            {
                Entity.ChildDetail = ChildDetail != null
                    ? ChildDetail.Select(child => { child.SetChildForSave(); return child.Entity; }).ToList()
                    : null;
            }
        }

        /// <summary>
        /// Shows each kind of link the task (or the server, for a saved task) has, for the task
        /// and its sub-tasks.
        /// </summary>
        public void UpdateLinkedVisibilities()
        {
            IsJSAVisible = (JSAList != null && JSAList.Any(x => !x.IsDeleted)) || (Entity != null && Entity.LinkedJSA);
            IsDefectManagerVisible = (DefectList != null && DefectList.Any(x => !x.IsDeleted)) || (Entity != null && Entity.LinkedDefect);
            IsWorkOrderVisible = (WorkOrderList != null && WorkOrderList.Any(x => !x.IsDeleted)) || (Entity != null && Entity.LinkedWorkOrder);
            IsRequisitionVisible = (RequisitionList != null && RequisitionList.Any(x => !x.IsDeleted)) || LinkedRequisition;
            IsPermitsVisible = (TaskPermits != null && TaskPermits.Any(x => !x.IsDeleted)) || (Entity != null && (Entity.PermitsAvailable || Entity.EPermitsAvailable));
            ChildDetail?.ToList().ForEach(child => child.UpdateLinkedVisibilities());
        }

        /// <summary>
        /// Whether the task or one of its sub-tasks was changed.
        /// </summary>
        public bool IsTaskDirty()
        {
            return IsDirty || (ChildDetail != null && ChildDetail.Any(child => child.IsTaskDirty()));
        }

        /// <summary>
        /// Reads the job safety analyses, defects, work orders and requisitions linked to the saved
        /// task, each list once; lists the task already holds are kept.
        /// </summary>
        public async Task GetLists()
        {
            if (string.IsNullOrWhiteSpace(MtdId))
            {
                return;
            }

            AddIsBusy();
            try
            {
                var token = CreateCurrentCancelationToken();
                var data = VMService.DataService;
                if (JSAList == null)
                {
                    var jsas = await data.VesselJSAService.GetLinkedJsa(LinkRequest(AssociationType.JSA, AssociationTable.VesselJobJsa), token);
                    JSAList = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext, (jsas ?? new List<LinkedJsaDetail>()).Select(x => new LinkedJsaDetailViewModel(x, NavigationContext) { VesselId = VesId, VesselName = VesselName, IsLink = true }).ToList());
                }
                if (RequisitionList == null)
                {
                    var orders = await data.VesselMOCServiceCoreAPI.GetLinkedOrdersForMOC(LinkRequest(AssociationType.PMRequisition, AssociationTable.VesselJob), token);
                    RequisitionList = new SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel>(NavigationContext, (orders ?? new List<LinkedOrderRequisitionDetail>()).Select(x => new LinkedOrderRequisitionDetailViewModel(x, NavigationContext) { VesselId = VesId, IsLink = true }).ToList());
                }
                if (WorkOrderList == null)
                {
                    var workOrders = await data.VesselPMSService.GetLinkedWorkOrders(LinkRequest(AssociationType.WorkOrder, AssociationTable.VesselPM), token);
                    WorkOrderList = new SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel>(NavigationContext, (workOrders ?? new List<LinkedWorkOrderDetail>()).Select(x => new LinkedWorkOrderDetailViewModel(x, NavigationContext) { VesselId = VesId, IsLink = true }).ToList());
                }
                if (DefectList == null)
                {
                    var defects = await data.VesselMOCServiceCoreAPI.GetLinkedDefectWorkOrdersForMOC(LinkRequest(AssociationType.DefectManager, AssociationTable.Dwo), token);
                    DefectList = new SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel>(NavigationContext, (defects ?? new List<LinkedDefectWorkOrderDetail>()).Select(x => new LinkedDefectWorkOrderDetailViewModel(x, NavigationContext) { VesselId = VesId, IsLink = true }).ToList());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private LinkedModuleDetailRequest LinkRequest(AssociationType type, AssociationTable relatedTo)
        {
            return new LinkedModuleDetailRequest
            {
                AssociationTypeId = type.GetKeyValue(),
                RelatedToName = relatedTo.GetKeyValue(),
                SourceId = MtdId,
                SourceName = AssociationTable.MocTask.GetKeyValue(),
                VesselId = VesId
            };
        }

        #endregion

        #region Saving changed tasks

        /// <summary>
        /// The changed tasks (this task, if changed, and its changed sub-tasks at every level), each
        /// with its permits and checklist, for saving.
        /// </summary>
        public List<MOCTaskBreakDownDetail> GetDirtyItemsForSave()
        {
            return GetDirtyItemsToUploadAttachments().Select(task =>
            {
                task.AddPermitsInEntity();
                task.AddCheckListInEntity();
                return task.Entity;
            }).ToList();
        }

        /// <summary>
        /// The changed tasks (this task, if changed, and its changed sub-tasks at every level), whose
        /// documents are uploaded after saving.
        /// </summary>
        public List<MOCTaskBreakDownDetailViewModel> GetDirtyItemsToUploadAttachments()
        {
            var result = new List<MOCTaskBreakDownDetailViewModel>();
            if (IsDirty)
            {
                result.Add(this);
            }
            ChildDetail?.Where(child => child.IsTaskDirty()).ToList().ForEach(child => result.AddRange(child.GetDirtyItemsToUploadAttachments()));
            return result;
        }

        #endregion
    }
}
