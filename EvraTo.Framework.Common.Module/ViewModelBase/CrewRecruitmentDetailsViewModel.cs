/*
 * Wraps a CrewRecruitmentDetails entity so views can bind to a candidate's names, RCC fields and
 * recruitment status. It offers three constructors: a parameterless one with no entity, one around
 * an existing entity with false as the third base argument, and one that builds a new, empty
 * entity with true there and delete confirmation always on. The entity-backed setters all run the
 * same guard and order: entity present, value differs, write, notify, then AddConditionalIsDirty.
 * IsRecruitmentStatusUpdatedFromPlanReliever is view-model state outside the entity.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew recruitment details, as its views show and edit it.
    /// </summary>
    public class CrewRecruitmentDetailsViewModel : BaseEntityWrapper<CrewRecruitmentDetails>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity; if Entity stays null, every entity-backed property reads null and
        /// ignores writes, while the plan-reliever flag still holds its value.
        /// </summary>
        public CrewRecruitmentDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an entity the caller already holds; isStartMarkingDirty and showDeleteConfirmation
        /// go to the base unchanged.
        /// </summary>
        public CrewRecruitmentDetailsViewModel(CrewRecruitmentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewRecruitmentDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewRecruitmentDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    // The entity is written before RaisePropertyChanged, so handlers that read
                    // CrewId back see the new value.
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                // An empty string and null differ under Equals, so clearing a name from null to
                // empty counts as a change and is marked.
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity?.CrewMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.RccId"/>
        /// </summary>
        public string RccId
        {
            get { return Entity?.RccId; }
            set
            {
                // Writing RccId does not touch RccReasonNotes or RccRejectionReasonId; each field
                // is set and marked on its own.
                if (Entity != null && !Equals(Entity.RccId, value))
                {
                    Entity.RccId = value;
                    RaisePropertyChanged(() => RccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.RccReasonNotes"/>
        /// </summary>
        public string RccReasonNotes
        {
            get { return Entity?.RccReasonNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.RccReasonNotes, value))
                {
                    Entity.RccReasonNotes = value;
                    RaisePropertyChanged(() => RccReasonNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.RccRejectionReasonId"/>
        /// </summary>
        public int? RccRejectionReasonId
        {
            // Entity?. on an int? field yields null both when no entity exists and when no reason
            // is set.
            get { return Entity?.RccRejectionReasonId; }
            set
            {
                // Equals boxes both int? values. 5 against 5 matches and nothing happens, while 5
                // against null is a change that is written and marked.
                if (Entity != null && !Equals(Entity.RccRejectionReasonId, value))
                {
                    Entity.RccRejectionReasonId = value;
                    RaisePropertyChanged(() => RccRejectionReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.RecruitmentStatusId"/>
        /// </summary>
        public string RecruitmentStatusId
        {
            get { return Entity?.RecruitmentStatusId; }
            set
            {
                // RecruitmentStatusId and RecruitmentStatus are separate entity fields; setting
                // one here leaves the other unchanged.
                if (Entity != null && !Equals(Entity.RecruitmentStatusId, value))
                {
                    Entity.RecruitmentStatusId = value;
                    RaisePropertyChanged(() => RecruitmentStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentDetails.RecruitmentStatus"/>
        /// </summary>
        public string RecruitmentStatus
        {
            // The ternary form gives the same null for a missing entity as the Entity?. form used
            // by the other getters.
            get { return Entity != null ? Entity.RecruitmentStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentStatus, value))
                {
                    Entity.RecruitmentStatus = value;
                    RaisePropertyChanged(() => RecruitmentStatus);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Held on the view model and not the entity, so this class never writes it into the
        /// CrewRecruitmentDetails record, and its setter does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isRecruitmentStatusUpdatedFromPlanReliever;
        /// <summary>
        /// Whether the status is edited from planning a reliever (the edit is reported under its
        /// own message token).
        /// </summary>
        public bool IsRecruitmentStatusUpdatedFromPlanReliever
        {
            get { return _isRecruitmentStatusUpdatedFromPlanReliever; }
            set { Set(() => IsRecruitmentStatusUpdatedFromPlanReliever, ref _isRecruitmentStatusUpdatedFromPlanReliever, value); }
        }
    }
}
