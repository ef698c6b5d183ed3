using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMInventoryAttributeDetailEntity</summary>
	public class PPMInventoryAttributeDetailFields
	{
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.MlaIdAttribute field instance</summary>
		public static EntityField2 MlaIdAttribute { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.MlaIdAttribute);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PajCreatedBy field instance</summary>
		public static EntityField2 PajCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PajCreatedBy);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PajCreatedOn field instance</summary>
		public static EntityField2 PajCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PajCreatedOn);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PajUpdatedBy field instance</summary>
		public static EntityField2 PajUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PajUpdatedBy);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PajUpdatedOn field instance</summary>
		public static EntityField2 PajUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PajUpdatedOn);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PiaAttributeValue field instance</summary>
		public static EntityField2 PiaAttributeValue { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PiaAttributeValue);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PiaDataType field instance</summary>
		public static EntityField2 PiaDataType { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PiaDataType);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PiaDeleted field instance</summary>
		public static EntityField2 PiaDeleted { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PiaDeleted);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.PiaId field instance</summary>
		public static EntityField2 PiaId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.PiaId);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.UomId field instance</summary>
		public static EntityField2 UomId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.UomId);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.VesId);}}
		/// <summary>Creates a new PPMInventoryAttributeDetailEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryAttributeDetailFieldIndex.VivId);}}
	}
}
