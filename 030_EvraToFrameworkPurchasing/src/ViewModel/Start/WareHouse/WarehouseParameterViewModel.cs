/*
 * Carries the warehouse chosen in the navigation lookup to each tab's Refresh: an id, a name and a
 * vessel id, each raising change notifications through Set. The navigation view fills only
 * WarehouseId and WarehouseName.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse
{
    public class WarehouseParameterViewModel : BaseViewModel
    {
        #region # Fields

        private string _warehouseId;
        private string _vesselId;
        private string _warehouseName;
        #endregion

        #region # Properties

        public string WarehouseId
        {
            get { return _warehouseId; }
            set { Set(() => WarehouseId, ref _warehouseId, value); }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string WarehouseName
        {
            get { return _warehouseName; }
            set { Set(() => WarehouseName, ref _warehouseName, value); }
        }

        #endregion
    }
}
