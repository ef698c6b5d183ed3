/*
 * Exposes one team of a vessel's onboard team structure as bindable properties over the wrapped
 * entity: its id, parent id, name, description, order, active flag, vessel and the list of member
 * berths. Each property reads from Entity. When an entity is present and the value has changed,
 * the setter writes it back, notifies and then calls AddConditionalIsDirty. Two constructors wrap
 * either a given entity, passing false as the third base argument, or a freshly created one,
 * passing true.
 */
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A onboard crew team detail, as its views show and edit it.
    /// </summary>
    public class OnboardCrewTeamDetailViewModel : BaseEntityWrapper<OnboardCrewTeamDetail>
    {
        #region Constructors

        /// <summary>
        /// The given entity is passed on as it is; a null here is not replaced, and the properties
        /// then read defaults and drop writes.
        /// </summary>
        public OnboardCrewTeamDetailViewModel(OnboardCrewTeamDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty onboard crew team detail; the caller fills it in.
        /// </summary>
        public OnboardCrewTeamDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OnboardCrewTeamDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Relies on the base's parameterless constructor; every property guards against a null
        /// Entity.
        /// </summary>
        public OnboardCrewTeamDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.CthId"/>
        /// </summary>
        public string CthId
        {
            get { return Entity != null ? Entity.CthId : default(string); }
            set
            {
                // Unchanged values return early, so writing the same id again neither notifies nor
                // calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CthId, value))
                {
                    Entity.CthId = value;
                    RaisePropertyChanged(() => CthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // Non-nullable, so a missing entity reads as false, and an inactive team looks the
            // same as no team.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.ParentCthId"/>
        /// </summary>
        public string ParentCthId
        {
            // ParentCthId is stored as given; nothing here checks that it names an existing team
            // or differs from CthId.
            get { return Entity != null ? Entity.ParentCthId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentCthId, value))
                {
                    Entity.ParentCthId = value;
                    RaisePropertyChanged(() => ParentCthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.TeamMemberDetail"/>
        /// </summary>
        public List<OnboardAvailableBerthResponse> TeamMemberDetail
        {
            // The list is returned by reference, so a view that adds or removes members changes
            // the entity's list directly, with no notification and no AddConditionalIsDirty.
            get { return Entity != null ? Entity.TeamMemberDetail : default(List<OnboardAvailableBerthResponse>); }
            set
            {
                // Equals on a List compares references: assigning a different list with the same
                // members counts as a change, while assigning the same list again does not.
                if (Entity != null && !Equals(Entity.TeamMemberDetail, value))
                {
                    Entity.TeamMemberDetail = value;
                    RaisePropertyChanged(() => TeamMemberDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.TeamName"/>
        /// </summary>
        public string TeamName
        {
            get { return Entity != null ? Entity.TeamName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TeamName, value))
                {
                    Entity.TeamName = value;
                    RaisePropertyChanged(() => TeamName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.TeamSeqNo"/>
        /// </summary>
        public int TeamSeqNo
        {
            // Reads 0 with no entity; nothing here keeps sequence numbers unique or within a
            // range.
            get { return Entity != null ? Entity.TeamSeqNo : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.TeamSeqNo, value))
                {
                    Entity.TeamSeqNo = value;
                    RaisePropertyChanged(() => TeamSeqNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewTeamDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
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
