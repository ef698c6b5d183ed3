using System;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An objective of a crew appraisal and its review.
    /// </summary>
    public class CrewObjectiveReviewViewModel : BaseEntityWrapper<CrewObjectiveReview>
    {
        #region Constructors

        public CrewObjectiveReviewViewModel(CrewObjectiveReview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewObjectiveReviewViewModel()
        {
        }

        /// <summary>
        /// An objective of the crew member on the given vessel; IsNewItem marks one added on the
        /// review screen. Edits count only once the loader calls SetStartMarkDirty.
        /// </summary>
        public CrewObjectiveReviewViewModel(CrewObjectiveReview entity, INavigationContext navigationContext, bool IsNewItem, string vesselId)
            : base(entity, navigationContext, IsNewItem, false, true)
        {
            VesselId = vesselId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewObjectiveReview.ObjectiveDescription"/>
        /// </summary>
        public string ObjectiveDescription
        {
            get { return Entity?.ObjectiveDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ObjectiveDescription, value))
                {
                    Entity.ObjectiveDescription = value;
                    RaisePropertyChanged(() => ObjectiveDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.ObjectiveDueDate"/>
        /// </summary>
        public DateTime? ObjectiveDueDate
        {
            get { return Entity?.ObjectiveDueDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ObjectiveDueDate, value))
                {
                    Entity.ObjectiveDueDate = value;
                    RaisePropertyChanged(() => ObjectiveDueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.IsAgreed"/>
        /// </summary>
        public bool? IsAgreed
        {
            get { return Entity?.IsAgreed; }
            set
            {
                if (Entity != null && !Equals(Entity.IsAgreed, value))
                {
                    Entity.IsAgreed = value;
                    RaisePropertyChanged(() => IsAgreed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.CojId"/>
        /// </summary>
        public string CojId
        {
            get { return Entity?.CojId; }
            set
            {
                if (Entity != null && !Equals(Entity.CojId, value))
                {
                    Entity.CojId = value;
                    RaisePropertyChanged(() => CojId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.StatusId"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.ObjectiveStatusId"/>
        /// </summary>
        public string ObjectiveStatusId
        {
            get { return Entity?.ObjectiveStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.ObjectiveStatusId, value))
                {
                    Entity.ObjectiveStatusId = value;
                    RaisePropertyChanged(() => ObjectiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.IsAddedByOffice"/>
        /// </summary>
        public bool IsAddedByOffice
        {
            get { return Entity != null ? Entity.IsAddedByOffice : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAddedByOffice, value))
                {
                    Entity.IsAddedByOffice = value;
                    RaisePropertyChanged(() => IsAddedByOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.CreatedOn"/>
        /// </summary>
        public DateTime? CreatedOn
        {
            get { return Entity?.CreatedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.StatusDescription"/>
        /// </summary>
        public string StatusDescription
        {
            get { return Entity?.StatusDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusDescription, value))
                {
                    Entity.StatusDescription = value;
                    RaisePropertyChanged(() => StatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.ReviewDate"/>
        /// </summary>
        public DateTime? ReviewDate
        {
            get { return Entity?.ReviewDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewDate, value))
                {
                    Entity.ReviewDate = value;
                    RaisePropertyChanged(() => ReviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.ReviewedBy"/>
        /// </summary>
        public string ReviewedBy
        {
            get { return Entity?.ReviewedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewedBy, value))
                {
                    Entity.ReviewedBy = value;
                    RaisePropertyChanged(() => ReviewedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.ReviewNotes"/>
        /// </summary>
        public string ReviewNotes
        {
            get { return Entity?.ReviewNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewNotes, value))
                {
                    Entity.ReviewNotes = value;
                    RaisePropertyChanged(() => ReviewNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveReview.IsObjectiveHistoryPresent"/>
        /// </summary>
        public bool IsObjectiveHistoryPresent
        {
            get { return Entity != null ? Entity.IsObjectiveHistoryPresent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsObjectiveHistoryPresent, value))
                {
                    Entity.IsObjectiveHistoryPresent = value;
                    RaisePropertyChanged(() => IsObjectiveHistoryPresent);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isTeamStructureApplicable;
        /// <summary>
        /// Whether the team structure applies.
        /// </summary>
        public bool IsTeamStructureApplicable
        {
            get { return _isTeamStructureApplicable; }
            set { Set(() => IsTeamStructureApplicable, ref _isTeamStructureApplicable, value); }
        }

        private int? _id;
        /// <summary>
        /// The number an objective not saved yet has in its list (null once it is saved or for a new one).
        /// </summary>
        public int? Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }
        /// <summary>
        /// The vessel of the review.
        /// </summary>
        public string VesselId { get; set; }

        private bool _isReviewCompletedCancelled;
        /// <summary>
        /// Whether the objective is locked: completed, cancelled, added by office or shown only.
        /// </summary>
        public bool IsReviewCompletedCancelled
        {
            get { return _isReviewCompletedCancelled; }
            set { Set(() => IsReviewCompletedCancelled, ref _isReviewCompletedCancelled, value); }
        }

        #endregion

        private bool _isObjCreatedFromOffice;
        /// <summary>
        /// Whether the objective was created in the office rather than on board.
        /// </summary>
        public bool IsObjCreatedFromOffice
        {
            get { return _isObjCreatedFromOffice; }
            set { Set(() => IsObjCreatedFromOffice, ref _isObjCreatedFromOffice, value); }
        }

        /// <summary>
        /// An objective reviewed in an appraisal, over the crew member's service on the vessel;
        /// canMarkCompletedCancelled lets the review mark it completed or cancelled.
        /// </summary>
        public CrewObjectiveReviewViewModel(CrewObjectiveReview entity, INavigationContext navigationContext, bool IsNewItem, string vesselId, bool canMarkCompletedCancelled, DateTime? serviceStartDate, DateTime? serviceEndDate)
            : this(entity, navigationContext, IsNewItem, vesselId)
        {
            CanMarkCompletedCancelled = canMarkCompletedCancelled;
            _serviceStartDate = serviceStartDate;
            _serviceEndDate = serviceEndDate;
        }

        /// <summary>
        /// Whether the review may mark the objective completed or cancelled.
        /// </summary>
        public bool CanMarkCompletedCancelled { get; }

        private DateTime? _serviceStartDate;
        /// <summary>
        /// Start of the service the objective is reviewed over (the sign-on).
        /// </summary>
        public DateTime? ServiceStartDate
        {
            get { return _serviceStartDate; }
            set { Set(() => ServiceStartDate, ref _serviceStartDate, value); }
        }

        private DateTime? _serviceEndDate;
        /// <summary>
        /// End of the service the objective is reviewed over (the sign-off).
        /// </summary>
        public DateTime? ServiceEndDate
        {
            get { return _serviceEndDate; }
            set { Set(() => ServiceEndDate, ref _serviceEndDate, value); }
        }
    }
}
