/*
 * Wraps one CrewInterviewDetail for its views, passing each entity field through a property that
 * reads from Entity and writes back with the same guard, store, notify and AddConditionalIsDirty
 * sequence. Besides those pass-through properties, it holds three values of its own: two selected
 * TableAttribute items and an unsuccessful-outcome flag. These live only in this view model, and
 * the code here never writes them to Entity. Whoever sets them is responsible for keeping them in
 * step with CandidateType, RejectReason and InterviewOutcome.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew interview detail, as its views show and edit it.
    /// </summary>
    public class CrewInterviewDetailViewModel : BaseEntityWrapper<CrewInterviewDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing interview detail, sending false as BaseEntityWrapper's third argument
        /// where the new-entity constructor sends true; the other two flags pass through with true
        /// as their default.
        /// </summary>
        public CrewInterviewDetailViewModel(CrewInterviewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew interview detail; the caller fills it in.
        /// </summary>
        public CrewInterviewDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewInterviewDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity to BaseEntityWrapper's parameterless constructor; the null checks in every
        /// accessor mean reads give null and writes are dropped while no entity is set.
        /// </summary>
        public CrewInterviewDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewInterviewDetail.CandidateType"/>
        /// </summary>
        public int? CandidateType
        {
            // The int? type lets an unchosen candidate type read as null, the same result as a
            // missing Entity.
            get { return Entity != null ? Entity.CandidateType : default(int?); }
            set
            {
                // Boxed nullable ints compare by value, so null to 0 is a change and is stored,
                // while 0 to 0 returns early without notification or a call to
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CandidateType, value))
                {
                    Entity.CandidateType = value;
                    RaisePropertyChanged(() => CandidateType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.CriId"/>
        /// </summary>
        public string CriId
        {
            get { return Entity != null ? Entity.CriId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CriId, value))
                {
                    Entity.CriId = value;
                    RaisePropertyChanged(() => CriId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.InterviewDate"/>
        /// </summary>
        public DateTime? InterviewDate
        {
            get { return Entity != null ? Entity.InterviewDate : default(DateTime?); }
            set
            {
                // Ticks alone decide DateTime equality, so an assignment that differs only in Kind
                // is skipped.
                if (Entity != null && !Equals(Entity.InterviewDate, value))
                {
                    Entity.InterviewDate = value;
                    RaisePropertyChanged(() => InterviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.InterviewOutcome"/>
        /// </summary>
        public int? InterviewOutcome
        {
            get { return Entity != null ? Entity.InterviewOutcome : default(int?); }
            set
            {
                // Changing the outcome updates only Entity.InterviewOutcome and does not recompute
                // IsOutcomeUnsuccessfull, so callers that change one must set the other.
                if (Entity != null && !Equals(Entity.InterviewOutcome, value))
                {
                    Entity.InterviewOutcome = value;
                    RaisePropertyChanged(() => InterviewOutcome);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.Interviewer"/>
        /// </summary>
        public string Interviewer
        {
            get { return Entity != null ? Entity.Interviewer : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Interviewer, value))
                {
                    Entity.Interviewer = value;
                    RaisePropertyChanged(() => Interviewer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.InterviewerPosition"/>
        /// </summary>
        public string InterviewerPosition
        {
            get { return Entity != null ? Entity.InterviewerPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InterviewerPosition, value))
                {
                    Entity.InterviewerPosition = value;
                    RaisePropertyChanged(() => InterviewerPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.ReasonsForDecision"/>
        /// </summary>
        public string ReasonsForDecision
        {
            get { return Entity != null ? Entity.ReasonsForDecision : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonsForDecision, value))
                {
                    Entity.ReasonsForDecision = value;
                    RaisePropertyChanged(() => ReasonsForDecision);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.RejectReason"/>
        /// </summary>
        public int? RejectReason
        {
            get { return Entity != null ? Entity.RejectReason : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.RejectReason, value))
                {
                    // Storing a new RejectReason number does not change SelectedRejectReason, and
                    // setting SelectedRejectReason does not reach this setter either.
                    Entity.RejectReason = value;
                    RaisePropertyChanged(() => RejectReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // As in every setter here, notification follows the store so that listeners read
                // the new value, and AddConditionalIsDirty runs only when the value actually
                // changed.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing field for the picked candidate type, kept apart from Entity and not reset when
        /// Entity.CandidateType changes.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedCandidateType;
        /// <summary>
        /// The candidate type picked from its list; saved back to <see cref="CandidateType"/> by its BitValue.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedCandidateType
        {
            get { return _selectedCandidateType; }
            // Set receives the field by reference along with the new value and works on this view
            // model alone; unlike the entity properties above, no AddConditionalIsDirty call
            // appears here.
            set { Set(() => SelectedCandidateType, ref _selectedCandidateType, value); }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedRejectReason;
        /// <summary>
        /// The reject reason picked from its list; saved back to <see cref="RejectReason"/> by its BitValue.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedRejectReason
        {
            get { return _selectedRejectReason; }
            // Same Set pattern as SelectedCandidateType; the value stays on this view model and is
            // not copied into Entity.RejectReason by this setter.
            set { Set(() => SelectedRejectReason, ref _selectedRejectReason, value); }
        }

        /// <summary>
        /// Plain flag kept on the view model that is false until something sets it; nothing in this
        /// class derives it from InterviewOutcome.
        /// </summary>
        private bool _isOutcomeUnsuccessfull;
        /// <summary>
        /// Whether the interview outcome is the unsuccessful (not recommended) one.
        /// </summary>
        public bool IsOutcomeUnsuccessfull
        {
            get { return _isOutcomeUnsuccessfull; }
            // Changed only through Set, so it is independent of the wrapped entity and nothing in
            // this class saves it.
            set { Set(() => IsOutcomeUnsuccessfull, ref _isOutcomeUnsuccessfull, value); }
        }
    }
}
