/*
 * Supplies EntityField2 handles for the columns of VPQVesTypeQuestionMappingEntity, each built by
 * passing one VPQVesTypeQuestionMappingFieldIndex member to EntityFieldFactory.Create and casting
 * the result. The class keeps no state and its getters do not depend on one another, so they can
 * be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VPQVesTypeQuestionMappingEntity</summary>
	public class VPQVesTypeQuestionMappingFields
	{
		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The explicit cast throws InvalidCastException here if the factory returns a
			// different type; a null result stays null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VgtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId
		{
			// Shares the name VgtId with VESInspectionTypeRestrictionFields; each resolves through
			// its own enum, so the class name decides the entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VgtId); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.ViqId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViqId
		{
			// ViqId also appears in VpqQuestionFields; a predicate comparing the two fields refers
			// to two different entities, not one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.ViqId); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VqmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VqmCreatedBy
		{
			// Evaluated again on each read; this class caches no field objects.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VqmCreatedBy); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VqmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VqmCreatedOn
		{
			// In LLBLGen an expression such as VqmCreatedOn > someDate builds a predicate object
			// through operator overloads, not a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VqmCreatedOn); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VqmDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VqmDeleted
		{
			// Renaming this property leaves the column unchanged; only the enum member passed to
			// Create selects it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VqmDeleted); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VqmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VqmId
		{
			// Appending | SortOperator.Descending to this field yields a sort clause.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VqmId); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VqmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VqmUpdatedBy
		{
			// No setter exists; callers receive whatever the factory yields for this enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VqmUpdatedBy); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VqmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VqmUpdatedOn
		{
			// Pairs with VqmUpdatedBy above; each is resolved on its own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VqmUpdatedOn); }
		}

		/// <summary>Creates a new VPQVesTypeQuestionMappingEntity.VtyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			// VtyId also appears in VESInspectionTypeRestrictionFields, where it is bound to a
			// different entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VPQVesTypeQuestionMappingFieldIndex.VtyId); }
		}
	}
}
