/*
 * Supplies LLBLGen Pro field objects for the entity that links order stages to document
 * categories. Every property is a static getter that forwards one
 * EntOrderStageDocCategoryMappingFieldIndex member to EntityFieldFactory.Create and casts what
 * comes back to EntityField2. There is no stored state, no constructor logic and no call order to
 * respect. The returned fields are the pieces LLBLGen Pro uses to build predicates, sort clauses
 * and projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntOrderStageDocCategoryMappingEntity</summary>
	public class EntOrderStageDocCategoryMappingFields
	{
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.DctId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DctId
		{
			// DctId and EosId are named like columns of other entities, but they resolve through
			// this entity's own index enum, so they are the link row's columns. Joining on them
			// takes a relation that this class does not provide.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.DctId);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EosId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosId
		{
			// This EosId is not interchangeable with ENTOrderStageFields.EosId: the two come from
			// different index enums and describe columns of different entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EosId);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EsdCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsdCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedBy);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EsdCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsdCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedOn);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EsdDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsdDeleted
		{
			// This class applies no filter on EsdDeleted. Excluding deleted links is left to
			// whatever predicate the caller builds from this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EsdDeleted);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EsdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsdId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EsdId);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EsdSortOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsdSortOrder
		{
			// The getter returns only a description of the sort column; rows come back ordered by
			// it only if a caller places this field in a sort clause.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EsdSortOrder);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EsdUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsdUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedBy);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.EsdUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EsdUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedOn);}
		}
		/// <summary>Creates a new EntOrderStageDocCategoryMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid shares its name with a property in each sibling class. The enum qualifier is
			// all that binds this one to the document category mapping entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntOrderStageDocCategoryMappingFieldIndex.Rowguid);}
		}
	}
}
