/*
 * Hands out LLBLGen Pro field descriptors for the order stage status mapping entity, one static
 * read-only property per column, so query code can name a column without touching the factory or
 * the index enum directly. Each getter passes a member of ENTOrderStageStatusMappingFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. No property has a backing field,
 * so the class keeps no state and every read goes back to the factory. There is no required order
 * of calls, and an instance of the class offers nothing beyond the static members.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTOrderStageStatusMappingEntity</summary>
	public class ENTOrderStageStatusMappingFields
	{
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EosId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosId
		{
			// The global:: prefix makes the compiler resolve both the LLBLGen type and the factory
			// from the root namespace, so a nested namespace or type with a clashing name cannot
			// capture the lookup. The cast is an explicit reference cast: a null from the factory
			// comes back as null, and an object of another type throws InvalidCastException at the
			// moment the property is read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EosId);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmCreatedBy);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmCreatedOn);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmDeleted
		{
			// EsmDeleted, like the other flag columns here, is only described and never applied:
			// nothing in this class filters rows, so a caller that wants to skip deleted mappings
			// must build that predicate from this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmDeleted);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmId);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmInProgress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmInProgress
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmInProgress);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmIsActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmIsActive
		{
			// EsmIsActive and EsmIsOutstanding are returned the same way as every other column,
			// with no default value or meaning attached by this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmIsActive);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmIsOutstanding field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmIsOutstanding
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmIsOutstanding);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmSortOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmSortOrder
		{
			// EsmSortOrder only names the column; results are ordered by it only when a caller
			// adds a sort clause that uses the returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmSortOrder);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmUpdatedBy);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.EsmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsmUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.EsmUpdatedOn);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.PsoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsoId
		{
			// PsoId and EosId resolve through this entity's own index enum, so they address
			// columns of the mapping entity; ENTOrderStageFields.EosId is a different field from
			// this one even though the property names match.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.PsoId);}
		}
		/// <summary>Creates a new ENTOrderStageStatusMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every class in this group has a Rowguid, and the enum qualifier is the only thing
			// tying this one to the stage status mapping entity, so it must keep naming
			// ENTOrderStageStatusMappingFieldIndex.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStageStatusMappingFieldIndex.Rowguid);}
		}
	}
}
