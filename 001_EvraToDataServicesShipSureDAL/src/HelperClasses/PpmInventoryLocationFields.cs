using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmInventoryLocationEntity</summary>
	public class PpmInventoryLocationFields
	{
		/// <summary>Creates a new PpmInventoryLocationEntity.MlaId field instance</summary>
		public static EntityField2 MlaId { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.MlaId);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.PilDeleted field instance</summary>
		public static EntityField2 PilDeleted { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.PilDeleted);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.PilEstPrice field instance</summary>
		public static EntityField2 PilEstPrice { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.PilEstPrice);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.PilId field instance</summary>
		public static EntityField2 PilId { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.PilId);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.PilQuantity field instance</summary>
		public static EntityField2 PilQuantity { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.PilQuantity);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.PilUpdatedBy field instance</summary>
		public static EntityField2 PilUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.PilUpdatedBy);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.PilUpdatedOn field instance</summary>
		public static EntityField2 PilUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.PilUpdatedOn);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.PltId field instance</summary>
		public static EntityField2 PltId { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.PltId);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmInventoryLocationEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationFieldIndex.VivId);}}
	}
}
