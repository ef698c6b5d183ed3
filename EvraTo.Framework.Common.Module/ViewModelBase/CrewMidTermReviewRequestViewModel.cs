/*
 * Wraps a mid term review request, exposing the reviewee set id and the vessel id as guarded
 * pass-through properties. One constructor wraps an existing entity. The other creates an empty
 * entity, passes true as the third base argument and always turns on delete confirmation.
 */
using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew mid term review request, as its views show and edit it.
    /// </summary>
    public class CrewMidTermReviewRequestViewModel : BaseEntityWrapper<CrewMidTermReviewRequest>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is false here; the new-record constructor below passes true.
        /// </summary>
        public CrewMidTermReviewRequestViewModel(CrewMidTermReviewRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewMidTermReviewRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewMidTermReviewRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMidTermReviewRequest.SetIdReviewee"/>
        /// </summary>
        public string SetIdReviewee
        {
            // The null-conditional read returns null when no entity is wrapped.
            get { return Entity?.SetIdReviewee; }
            set
            {
                // Setting the same string, or null over null, does nothing; a different value is
                // stored, announced and followed by AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SetIdReviewee, value))
                {
                    Entity.SetIdReviewee = value;
                    RaisePropertyChanged(() => SetIdReviewee);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMidTermReviewRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // Same guard as SetIdReviewee; without an entity the new vessel id is dropped
                // silently.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
