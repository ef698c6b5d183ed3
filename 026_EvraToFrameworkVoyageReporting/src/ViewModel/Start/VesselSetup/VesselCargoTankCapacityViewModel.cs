/*
 * Wraps one cargo tank record for the tank grid. Each editable property reads straight from the
 * entity and writes through Update, which stores the value, raises that property's change notice
 * and then calls AddConditionalIsDirty. CargoTankCollectionViewModel sets IsDeleted on a saved
 * tank instead of removing it from the list.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup
{
    /// <summary>
    /// One cargo tank of the vessel setup, as the tank grid edits it.
    /// </summary>
    public class VesselCargoTankCapacityViewModel : BaseEntityWrapper<VesselCargoTankCapacity>
    {
        /// <summary>
        /// The third base argument is true only for a tank whose VtaId is empty or blank, which the
        /// collection's delete treats as a tank that was never saved.
        /// </summary>
        public VesselCargoTankCapacityViewModel(VesselCargoTankCapacity entity, INavigationContext context)
            : base(entity, context, string.IsNullOrWhiteSpace(entity.VtaId), false)
        {
        }

        public VesselCargoTankCapacityViewModel()
        {
        }

        public string VtaId => Entity.VtaId;
        public string VesId => Entity.VesId;
        public bool? IsDeleted { get => Entity.IsDeleted; set => Update(() => Entity.IsDeleted = value, nameof(IsDeleted)); }
        public byte IsSlop { get => Entity.IsSlop; set => Update(() => Entity.IsSlop = value, nameof(IsSlop)); }
        public string TankName { get => Entity.TankName; set => Update(() => Entity.TankName = value, nameof(TankName)); }
        public string VloIdTankLocation { get => Entity.VloIdTankLocation; set => Update(() => Entity.VloIdTankLocation = value, nameof(VloIdTankLocation)); }
        public string VctId { get => Entity.VctId; set => Update(() => Entity.VctId = value, nameof(VctId)); }
        public string ThtId { get => Entity.ThtId; set => Update(() => Entity.ThtId = value, nameof(ThtId)); }
        public float? Volume { get => Entity.Volume; set => Update(() => Entity.Volume = value, nameof(Volume)); }
        public float? SpecificGravity { get => Entity.SpecificGravity; set => Update(() => Entity.SpecificGravity = value, nameof(SpecificGravity)); }
        public float? Weight { get => Entity.Weight; set => Update(() => Entity.Weight = value, nameof(Weight)); }
        public bool? VtaPropulsion { get => Entity.VtaPropulsion; set => Update(() => Entity.VtaPropulsion = value, nameof(VtaPropulsion)); }

        /// <summary>
        /// Every setter above goes through here, so a write always stores into the entity before
        /// the notice goes out, and listeners read the new value. The old value is not compared, so
        /// writing an equal value still raises the notice and calls AddConditionalIsDirty.
        /// </summary>
        private void Update(Action set, string propertyName)
        {
            set();
            RaisePropertyChanged(propertyName);
            AddConditionalIsDirty();
        }
    }
}
