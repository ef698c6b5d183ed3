using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated
{
    /// <summary>
    /// A crew vessel state mapping details, as its views show and edit it.
    /// </summary>
    public class CrewVesselStateMappingDetailsViewModel : SelectableEntityWrapper<CrewVesselStateMappingDetails>
    {
        #region Constructors

        public CrewVesselStateMappingDetailsViewModel()
        {
        }

        public CrewVesselStateMappingDetailsViewModel(CrewVesselStateMappingDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {    AddEffectiveFromValidation();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewVesselStateMappingDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewVesselStateMappingDetails(), navigationContext, true, isStartMarkingDirty, true)
        {    AddEffectiveFromValidation();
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

        private string _vesselStateDesc;

        /// <summary>
        /// The owning list answers whether the start date falls outside every other active period.
        /// </summary>
        public event Predicate<CrewVesselStateMappingDetailsViewModel> VesselStateValidating;

        /// <summary>
        /// The owning list gives a vessel state's code and name by its id.
        /// </summary>
        public event Func<string, string> VesselStateDescByIdRequested;

        /// <summary>
        /// The code and name of the mapped vessel state (StateId).
        /// </summary>
        public string VesselStateDesc
        {
            get { return _vesselStateDesc; }
            set { Set(() => VesselStateDesc, ref _vesselStateDesc, value); }
        }

        /// <summary>
        /// Refreshes VesselStateDesc from the owning list without marking the row dirty.
        /// </summary>
        public void UpdateVesselStateDescInternally()
        {
            VesselStateDesc = VesselStateDescByIdRequested?.Invoke(Entity?.StateId);
        }

        private void AddEffectiveFromValidation()
        {
            AddPropertyValidation(() => EffectiveFrom, () =>
            {
                if (VesselStateValidating != null && !VesselStateValidating(this))
                    return "Effective From overlaps another active vessel state.";
                return null;
            });
        }
        #endregion
    }
}
