/*
 * Read-only wrapper over a vessel inventory equipment entity. It exposes the part name, makers
 * reference, drawing position and unit of measure from the entity's VesInventory, plus an optional
 * vessel particular that only the second constructor sets.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class VesselInventoryEquipViewModel : BaseWrapper<VesInventoryEquipEntity>
    {
        private VesparticularViewModel _vesselParticular;
        public VesparticularViewModel VesselParticular
        {
            get { return _vesselParticular; }
        }
        public string PartName
        {
            get
            {
                // Each part getter reads Entity.VesInventory directly, so the related inventory
                // entity must be loaded; a null VesInventory throws NullReferenceException.
                return Entity.VesInventory.VivName;
            }
        }
        public string MakersReference
        {
            get
            {
                return Entity.VesInventory.VivMakersRef;
            }
        }
        public string DrawingPosition
        {
            get
            {
                return Entity.VesInventory.VivDrawingPos;
            }
        }
        public string UOM
        {
            get
            {
                return Entity.VesInventory.MunId;
            }
        }
        /// <summary>
        /// This constructor leaves VesselParticular null.
        /// </summary>
        public VesselInventoryEquipViewModel(VesInventoryEquipEntity entity, INavigationContext navigationContext) :
            base(entity, navigationContext)
        {
        }
        public VesselInventoryEquipViewModel(VesInventoryEquipEntity entity, INavigationContext navigationContext, VesparticularViewModel component) :
            base(entity, navigationContext)
        {
            _vesselParticular = component;
        }
    }
}
