/*
 * Lets views show and edit an objective set for a crew member in an appraisal by wrapping the
 * objective entity. Entity-backed properties read through to it, giving null or false when no
 * entity is wrapped. Their setters write only a changed value to a present entity, then raise the
 * change notice and call AddConditionalIsDirty. The list number and the objective type are held
 * only in this view model, and IsAddedFromOffice is a read-only alias of IsAddedByOffice.
 */
using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An objective set for a crew member in an appraisal.
    /// </summary>
    public class CrewObjectiveDetailViewModel : BaseEntityWrapper<CrewObjectiveDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing objective; the base's third argument is false here and true in the
        /// constructor for a new one, whose delete confirmation is fixed at true.
        /// </summary>
        public CrewObjectiveDetailViewModel(CrewObjectiveDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewObjectiveDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewObjectiveDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Uses the base's parameterless constructor; every property below copes with a missing
        /// entity, returning null or false and ignoring sets.
        /// </summary>
        public CrewObjectiveDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewObjectiveDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                // An unchanged value is ignored, so retyping the same description neither notifies
                // nor dirties the record.
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveDetail.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity?.DueDate; }
            set
            {
                // DateTime? values compare through Equals by ticks with Kind ignored, so a due
                // date that differs only in Kind is treated as unchanged.
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveDetail.IsAgreed"/>
        /// </summary>
        public bool? IsAgreed
        {
            get { return Entity?.IsAgreed; }
            set
            {
                // Null, false and true differ here: setting false over an unset value counts as a
                // change.
                if (Entity != null && !Equals(Entity.IsAgreed, value))
                {
                    Entity.IsAgreed = value;
                    RaisePropertyChanged(() => IsAgreed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveDetail.CojId"/>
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
        /// <see cref="CrewObjectiveDetail.StatusDescription"/>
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
        /// <see cref="CrewObjectiveDetail.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                // Writable like the other fields, so an edit to the creator also dirties the
                // record.
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveDetail.CreatedOn"/>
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
        /// <see cref="CrewObjectiveDetail.IsAddedByOffice"/>
        /// </summary>
        public bool IsAddedByOffice
        {
            // Reads false with no entity, the same as an objective not added by the office.
            get { return Entity != null ? Entity.IsAddedByOffice : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAddedByOffice, value))
                {
                    Entity.IsAddedByOffice = value;
                    // Only this property's notice is raised; no notice goes out for
                    // IsAddedFromOffice, so a view bound to it does not refresh here.
                    RaisePropertyChanged(() => IsAddedByOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveDetail.IsObjectiveReviewed"/>
        /// </summary>
        public bool IsObjectiveReviewed
        {
            get { return Entity != null ? Entity.IsObjectiveReviewed : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsObjectiveReviewed, value))
                {
                    // Marking the objective reviewed is an ordinary edit: it notifies and dirties
                    // the record like any other field.
                    Entity.IsObjectiveReviewed = value;
                    RaisePropertyChanged(() => IsObjectiveReviewed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectiveDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            // Spells out default(string), which gives null when no entity is wrapped, as the
            // Entity?. getters do.
            get { return Entity != null ? Entity.StatusId : default(string); }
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
        /// <see cref="CrewObjectiveDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // Stored on the entity, so a change here dirties the record.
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
        /// <see cref="CrewObjectiveDetail.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    // Compared as strings through Equals, so the check is case-sensitive: "a" over
                    // "A" counts as a change.
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held only here, not on the entity; its setter raises a notice without dirtying the
        /// record.
        /// </summary>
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
        /// Whether the objective was added from the office (<see cref="IsAddedByOffice"/>).
        /// </summary>
        public bool IsAddedFromOffice
        {
            // Recomputed from IsAddedByOffice on each read, so it carries no state of its own.
            get { return IsAddedByOffice; }
        }

        /// <summary>
        /// Held only here, with no check on its value: any string can be stored.
        /// </summary>
        private string _objectiveType;
        /// <summary>
        /// Where the objective was set, as the list shows it ("Onboard" or "Onshore").
        /// </summary>
        public string ObjectiveType
        {
            get { return _objectiveType; }
            set { Set(() => ObjectiveType, ref _objectiveType, value); }
        }
        #endregion
    }
}
