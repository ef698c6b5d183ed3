/*
 * Exposes the columns of VesPcInventoryDriveEntity as static read-only properties of type
 * EntityField2, the field object that LLBLGen Pro's adapter API takes in predicates, sort clauses
 * and projections. Every getter passes one member of VesPcInventoryDriveFieldIndex to
 * EntityFieldFactory.Create and casts the result, so the enum member, not the property name,
 * decides which column is meant. The class has no fields, so nothing is cached and the properties
 * may be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesPcInventoryDriveEntity</summary>
	public class VesPcInventoryDriveFields
	{
		/// <summary>Creates a new VesPcInventoryDriveEntity.PcdCapacity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdCapacity
		{
			// The direct cast throws InvalidCastException if the factory returns an object that is
			// not an EntityField2, while a null result passes through as null instead of failing
			// here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PcdCapacity)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PcdFree field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdFree
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PcdFree)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PcdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PcdId)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PcdName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PcdName)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PcdType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PcdType)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PcdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PcdUpdatedBy)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PcdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdUpdatedOn
		{
			// Only a field object is produced here and no value is assigned, so reading
			// PcdUpdatedOn or PcdUpdatedBy sets nothing on any entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PcdUpdatedOn)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PciGuId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciGuId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PciGuId)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.PciId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciId
		{
			// PciId and PciGuId here read VesPcInventoryDriveFieldIndex, not
			// VesPcInventoryFieldIndex, so they name columns of the drive entity;
			// VesPcInventoryFields.PciId is a different field bound to the inventory entity, and
			// the two classes must not be swapped when relating one entity to the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.PciId)));}
		}

		/// <summary>Creates a new VesPcInventoryDriveEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in each of these field classes, and each resolves against its own
			// entity's enum, so the class name picks the table.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryDriveFieldIndex.Rowguid)));}
		}
	}
}
