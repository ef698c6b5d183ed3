/*
 * Wraps one hold, capacity-and-dimension or car deck row for the editable collections. It exposes
 * the row's id and a deleted flag, which the collections set on a saved row instead of removing
 * it.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup
{
    /// <summary>
    /// One cargo hold, capacity and dimension row or car deck row of the vessel setup.
    /// </summary>
    public class VesselCargoContainerHoldsAndCapacityDimensionViewModel : BaseEntityWrapper<VesselCargoContainerHoldsAndCapacityDimension>
    {
        /// <summary>
        /// The third base argument is true only when VchId is empty or blank, which is the same
        /// test the collections' delete uses to spot a row that was never saved.
        /// </summary>
        public VesselCargoContainerHoldsAndCapacityDimensionViewModel(VesselCargoContainerHoldsAndCapacityDimension entity, INavigationContext context)
            : base(entity, context, string.IsNullOrWhiteSpace(entity.VchId), false)
        {
        }

        public VesselCargoContainerHoldsAndCapacityDimensionViewModel()
        {
        }

        public string VchId => Entity.VchId;

        public bool? IsDeleted
        {
            get => Entity.IsDeleted;
            set
            {
                // The entity is written before the notice, so a handler reading IsDeleted already
                // gets the new value.
                Entity.IsDeleted = value;
                RaisePropertyChanged(nameof(IsDeleted));
                AddConditionalIsDirty();
            }
        }
    }
}
