/*
 * Wraps a CrewDetailsForLineupResponse so a line-up view can show an onsigner's crew id, sign-on
 * date and service id, and let the user tick the crew member. The entity-backed properties write
 * to the entity, raise a change notice and call AddConditionalIsDirty, but only when Entity exists
 * and the value differs. The two selection flags live only in this view model: they are never
 * written to the entity and never call AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew details for lineup response, as its views show and edit it.
    /// </summary>
    public class CrewDetailsForLineupResponseViewModel : BaseEntityWrapper<CrewDetailsForLineupResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the caller's entity to the base with false as its third argument. The other two
        /// flags pass through and default to true.
        /// </summary>
        public CrewDetailsForLineupResponseViewModel(CrewDetailsForLineupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDetailsForLineupResponse.OnsignerCrewId"/>
        /// </summary>
        public string OnsignerCrewId
        {
            // With no entity the getter returns null, and the setter below is ignored.
            get { return Entity != null ? Entity.OnsignerCrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnsignerCrewId, value))
                {
                    Entity.OnsignerCrewId = value;
                    RaisePropertyChanged(() => OnsignerCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDetailsForLineupResponse.OnsignerCrewSignOn"/>
        /// </summary>
        public DateTime? OnsignerCrewSignOn
        {
            // With no entity the getter returns null, the same as a missing sign-on date.
            get { return Entity != null ? Entity.OnsignerCrewSignOn : default(DateTime?); }
            set
            {
                // Equal dates, including null over null, skip the write, the notice and the dirty
                // mark.
                if (Entity != null && !Equals(Entity.OnsignerCrewSignOn, value))
                {
                    Entity.OnsignerCrewSignOn = value;
                    RaisePropertyChanged(() => OnsignerCrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDetailsForLineupResponse.OnsignerServiceId"/>
        /// </summary>
        public string OnsignerServiceId
        {
            get { return Entity != null ? Entity.OnsignerServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnsignerServiceId, value))
                {
                    Entity.OnsignerServiceId = value;
                    RaisePropertyChanged(() => OnsignerServiceId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Backing fields for the two ticks. They start false and are not part of the entity, so a
        /// new wrapper around the same entity always starts unticked.
        /// </summary>
        private bool _isOnsignerCrewSelected;
        private bool _isOffsignerCrewSelected;

        /// <summary>
        /// The crew member is ticked to join the line-up as an onsigner.
        /// </summary>
        public bool IsOnsignerCrewSelected
        {
            get { return _isOnsignerCrewSelected; }
            // Set stores the value and notifies. Nothing here clears IsOffsignerCrewSelected, so
            // both ticks can be true at once.
            set { Set(() => IsOnsignerCrewSelected, ref _isOnsignerCrewSelected, value); }
        }

        /// <summary>
        /// The crew member is ticked to join the line-up as an offsigner.
        /// </summary>
        public bool IsOffsignerCrewSelected
        {
            get { return _isOffsignerCrewSelected; }
            // Independent of the onsigner tick, and not copied to the entity.
            set { Set(() => IsOffsignerCrewSelected, ref _isOffsignerCrewSelected, value); }
        }
        #endregion
    }
}
