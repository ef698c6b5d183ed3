using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MapLandedItemDetailForODSProjectionEntity</summary>
	public class MapLandedItemDetailForODSProjectionFields
	{
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.VesselId field instance</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.VesselId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.VivId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.PartName field instance</summary>
		public static EntityField2 PartName { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.PartName);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.Maker field instance</summary>
		public static EntityField2 Maker { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.Maker);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.DrawingPosition field instance</summary>
		public static EntityField2 DrawingPosition { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.DrawingPosition);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.PlateSheetNumber field instance</summary>
		public static EntityField2 PlateSheetNumber { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.PlateSheetNumber);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.ComponentId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.ComponentName);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.OdsgasTypeId field instance</summary>
		public static EntityField2 OdsgasTypeId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.OdsgasTypeId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.OdsgasType field instance</summary>
		public static EntityField2 OdsgasType { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.OdsgasType);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.SsnId field instance</summary>
		public static EntityField2 SsnId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.SsnId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.SerialNumber field instance</summary>
		public static EntityField2 SerialNumber { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.SerialNumber);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.PilId field instance</summary>
		public static EntityField2 PilId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.PilId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.LocationId field instance</summary>
		public static EntityField2 LocationId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.LocationId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.LocationName field instance</summary>
		public static EntityField2 LocationName { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.LocationName);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.ConditionId field instance</summary>
		public static EntityField2 ConditionId { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.ConditionId);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.Condition field instance</summary>
		public static EntityField2 Condition { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.Condition);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.Volume field instance</summary>
		public static EntityField2 Volume { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.Volume);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.TotalRecords);}}
		/// <summary>Creates a new MapLandedItemDetailForODSProjectionEntity.ManufacturerName field instance</summary>
		public static EntityField2 ManufacturerName { get { return (EntityField2)EntityFieldFactory.Create(MapLandedItemDetailForODSProjectionFieldIndex.ManufacturerName);}}
	}
}
