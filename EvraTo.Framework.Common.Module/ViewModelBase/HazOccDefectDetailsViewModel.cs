/*
 * Wraps a HazOccDefectDetails entity for views that show and edit a defect. The defect id, vessel
 * id and vessel name pass straight through to the entity, and each changed write raises a change
 * notice and marks the wrapper dirty. DamageFormLabel is held only in this wrapper, so it never
 * reaches the entity and never marks it dirty.
 */
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A haz occ defect details, as its views show and edit it.
    /// </summary>
    public class HazOccDefectDetailsViewModel : BaseEntityWrapper<HazOccDefectDetails>
    {
        #region Constructors

        public HazOccDefectDetailsViewModel(HazOccDefectDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HazOccDefectDetails.DefectId"/>
        /// </summary>
        public string DefectId
        {
            // Returns null when no entity is wrapped, since default(string) is null.
            get { return Entity != null ? Entity.DefectId : default(string); }
            set
            {
                // An equal string, or null over null, leaves the entity untouched and skips the
                // notice and dirty marking. With no entity the write is dropped.
                if (Entity != null && !Equals(Entity.DefectId, value))
                {
                    Entity.DefectId = value;
                    RaisePropertyChanged(() => DefectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazOccDefectDetails.VesselId"/>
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

        /// <summary>
        /// <see cref="HazOccDefectDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for a label kept only on the wrapper, not on the entity.
        /// </summary>
        private string _damageFormLabel;
        /// <summary>
        /// The label of the defect's damage form.
        /// </summary>
        public string DamageFormLabel
        {
            get { return _damageFormLabel; }
            // Stored through the base's Set rather than on the entity, so unlike the properties
            // above it does not call AddConditionalIsDirty.
            set { Set(() => DamageFormLabel, ref _damageFormLabel, value); }
        }
        #endregion
    }
}
