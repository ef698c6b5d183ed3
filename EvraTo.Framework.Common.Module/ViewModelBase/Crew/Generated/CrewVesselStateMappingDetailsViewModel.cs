using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated
{
    /// <summary>
    /// A crew vessel state mapping details, as its views show and edit it.
    /// </summary>
    public class CrewVesselStateMappingDetailsViewModel : BaseEntityWrapper<CrewVesselStateMappingDetails>
    {
        #region Constructors

        public CrewVesselStateMappingDetailsViewModel()
        {
        }

        public CrewVesselStateMappingDetailsViewModel(CrewVesselStateMappingDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewVesselStateMappingDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewVesselStateMappingDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewVesselStateMappingDetails.IsActive"/>
        /// </summary>
        public bool IsActive
        {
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
        /// <see cref="CrewVesselStateMappingDetails.EffectiveFrom"/>
        /// </summary>
        public DateTime? EffectiveFrom
        {
            get { return Entity?.EffectiveFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.EffectiveFrom, value))
                {
                    Entity.EffectiveFrom = value;
                    RaisePropertyChanged(() => EffectiveFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewVesselStateMappingDetails.EffectiveTo"/>
        /// </summary>
        public DateTime? EffectiveTo
        {
            get { return Entity?.EffectiveTo; }
            set
            {
                if (Entity != null && !Equals(Entity.EffectiveTo, value))
                {
                    Entity.EffectiveTo = value;
                    RaisePropertyChanged(() => EffectiveTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewVesselStateMappingDetails.VesselStateMappingId"/>
        /// </summary>
        public string VesselStateMappingId
        {
            get { return Entity?.VesselStateMappingId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselStateMappingId, value))
                {
                    Entity.VesselStateMappingId = value;
                    RaisePropertyChanged(() => VesselStateMappingId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewVesselStateMappingDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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
