/*
 * Presents a VesselOrdersByWarehouseResponse to views. VesselName and VesselId pass through to the
 * wrapped entity and mark the wrapper dirty on a real change. The order list and next position are
 * held only on this view model and are replaced whole through the base's Set, without touching the
 * entity.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel orders by warehouse response, as its views show and edit it.
    /// </summary>
    public class VesselOrdersByWarehouseResponseViewModel : BaseEntityWrapper<VesselOrdersByWarehouseResponse>
    {
        #region Constructors

        public VesselOrdersByWarehouseResponseViewModel()
        {
        }

        public VesselOrdersByWarehouseResponseViewModel(VesselOrdersByWarehouseResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselOrdersByWarehouseResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // Returns null when no entity is wrapped, and the setter then ignores any value.
            get { return Entity?.VesselName; }
            set
            {
                // An equal value, compared with Equals so that two nulls match, causes no
                // notification and no dirty mark.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselOrdersByWarehouseResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // Same guard as VesselName, applied to VesselId.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        private SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _selectedWarehouseOrderList;
        /// <summary>
        /// The orders of this vessel, once the logistics screen has loaded them.
        /// </summary>
        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> SelectedWarehouseOrderList
        {
            get { return _selectedWarehouseOrderList; }
            // The list is not stored on the entity and is never passed to AddConditionalIsDirty
            // here, so replacing it is not recorded as an edit by this class.
            set { Set(() => SelectedWarehouseOrderList, ref _selectedWarehouseOrderList, value); }
        }

        private VesselPostionViewModel _vesselNextPosition;
        /// <summary>
        /// The vessel's next position, as the logistics screen loads it.
        /// </summary>
        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            // Like the order list, the position is held on this view model rather than on the
            // entity.
            set { Set(() => VesselNextPosition, ref _vesselNextPosition, value); }
        }

        #endregion
    }
}
