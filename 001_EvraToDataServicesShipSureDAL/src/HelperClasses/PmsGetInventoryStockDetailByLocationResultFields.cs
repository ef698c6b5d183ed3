using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PmsGetInventoryStockDetailByLocationResultEntity</summary>
	public class PmsGetInventoryStockDetailByLocationResultFields
	{
		/// <summary>Creates a new PmsGetInventoryStockDetailByLocationResultEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(PmsGetInventoryStockDetailByLocationResultFieldIndex.VivId);}}
		/// <summary>Creates a new PmsGetInventoryStockDetailByLocationResultEntity.VivName field instance</summary>
		public static EntityField2 VivName { get { return (EntityField2)EntityFieldFactory.Create(PmsGetInventoryStockDetailByLocationResultFieldIndex.VivName);}}
		/// <summary>Creates a new PmsGetInventoryStockDetailByLocationResultEntity.LocationStock field instance</summary>
		public static EntityField2 LocationStock { get { return (EntityField2)EntityFieldFactory.Create(PmsGetInventoryStockDetailByLocationResultFieldIndex.LocationStock);}}
		/// <summary>Creates a new PmsGetInventoryStockDetailByLocationResultEntity.VesselStock field instance</summary>
		public static EntityField2 VesselStock { get { return (EntityField2)EntityFieldFactory.Create(PmsGetInventoryStockDetailByLocationResultFieldIndex.VesselStock);}}
	}
}
