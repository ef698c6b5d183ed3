/*
 * Builds LLBLGen Pro field objects for the EntPurchInventoryPartsUsed entity, with one static
 * getter per column that forwards an EntPurchInventoryPartsUsedFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. Callers use these typed
 * properties in place of column names when they compose queries. The properties are listed
 * alphabetically, and since this class holds no state of its own, they can be read in any order
 * with no setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class (factory) for the EntPurchInventoryPartsUsed entity.</summary>
	public class EntPurchInventoryPartsUsedFields
	{
		/// <summary>Creates a new EntPurchInventoryPartsUsed.EilId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilId
		{
			// EilId also exists on EntPurchInventoryLocationFields, but this getter passes
			// EntPurchInventoryPartsUsedFieldIndex.EilId, so the field it yields belongs to the
			// parts-used entity. Code that compares the two columns needs both properties, one
			// from each class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.EilId)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.EpiId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpiId
		{
			// The argument's enum type fixes the entity and its member fixes the column, so a
			// getter copied into another field class also needs its enum type changed, or it keeps
			// producing this entity's field under the new class name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.EpiId)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuAdjustReason field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuAdjustReason
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuAdjustReason)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuCreatedBy)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuCreatedOn)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuId)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuQuantityUsed field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuQuantityUsed
		{
			// The property type is EntityField2 for every getter here, whatever the column holds,
			// so this signature says nothing about whether the quantity is stored as an integer or
			// a decimal.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuQuantityUsed)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuRob field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuRob
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuRob)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuRobafter field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuRobafter
		{
			// IpuRobafter has a lower-case a in both the property and the enum member; because C#
			// names are case-sensitive, a reference written IpuRobAfter does not compile against
			// either.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuRobafter)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedBy)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.IpuUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpuUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedOn)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.PatIdSource field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdSource
		{
			// PatIdSource also appears on EntPurchInventoryValueFields; the two are built from
			// different enum types and so stand for different entities' columns, even though the
			// names match.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.PatIdSource)); }
		}
		/// <summary>Creates a new EntPurchInventoryPartsUsed.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// As with every getter here, reading Rowguid costs one factory call and one cast per
			// access; code that uses the same field many times, for example inside a loop, can
			// read it once into a local.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryPartsUsedFieldIndex.Rowguid)); }
		}
	}
}
