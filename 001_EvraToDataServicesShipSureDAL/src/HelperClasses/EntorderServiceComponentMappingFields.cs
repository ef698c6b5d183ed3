/*
 * Returns LLBLGen Pro field objects for the order service component mapping entity, one static
 * property per column. Each getter hands its EntorderServiceComponentMappingFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. Nothing is cached, so reads are
 * independent and may happen in any order. Besides the entity's own Esc columns, it exposes four
 * columns with Ep prefixes, which go through the same enum and factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntorderServiceComponentMappingEntity</summary>
	public class EntorderServiceComponentMappingFields
	{
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EpiIdService field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpiIdService
		{
			// EpiIdService belongs to this mapping entity's index enum despite its prefix, so a
			// predicate on it filters mapping rows.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EpiIdService);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EpoOrderNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo
		{
			// This class does no conversion or normalising of EpoOrderNo; the getter only returns
			// the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EpoOrderNo);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EppId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EppId
		{
			// EppId and EppIdEntPurchOrder are distinct members of the same enum. Picking the
			// wrong one still compiles and returns a valid field, just for the other column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EppId);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EppIdEntPurchOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EppIdEntPurchOrder
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EppIdEntPurchOrder);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EscCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EscCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EscCreatedBy);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EscCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EscCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EscCreatedOn);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EscDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EscDeleted
		{
			// EscDeleted is only described. No getter here excludes deleted rows, so that filter
			// has to come from the caller.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EscDeleted);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EscId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EscId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EscId);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EscUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EscUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EscUpdatedBy);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.EscUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EscUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.EscUpdatedOn);}
		}
		/// <summary>Creates a new EntorderServiceComponentMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid ends the alphabetical run. Nothing here enumerates the index enum
			// automatically, so every new column needs its own getter naming its own index member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntorderServiceComponentMappingFieldIndex.Rowguid);}
		}
	}
}
