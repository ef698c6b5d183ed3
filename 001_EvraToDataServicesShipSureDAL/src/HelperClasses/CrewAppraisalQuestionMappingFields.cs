/*
 * Exposes each column of the question-mapping entity as a static property that returns an LLBLGen
 * EntityField2, so callers can name a column when building predicates, sort clauses or projections
 * without holding an entity. Every getter follows the same path: it passes one
 * CrewAppraisalQuestionMappingFieldIndex member to EntityFieldFactory.Create and casts the result
 * to EntityField2. The class keeps no state, so no property depends on another and they can be
 * read in any order. Each read runs the factory again instead of reusing an earlier result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAppraisalQuestionMappingEntity</summary>
	public class CrewAppraisalQuestionMappingFields
	{
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AalIdAnswerType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalIdAnswerType
		{
			// The enum member, not the property name, decides which column comes back. A getter
			// added here must pass its own matching CrewAppraisalQuestionMappingFieldIndex member,
			// or it will describe whatever column that member stands for.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AalIdAnswerType);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AfmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfmId
		{
			// CrewAppraisalScaleFields also has an AfmId property. This getter uses the mapping
			// entity's index enum, so the two properties yield fields of different entities and
			// cannot be swapped for each other in a filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AfmId);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqlId
		{
			// CrewAppraisalQuestionnaireLibraryFields.AqlId is a separate field of the library
			// entity. A predicate that compares the two columns must take one from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqlId);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmCreatedBy);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmCreatedOn);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmDescription);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmId
		{
			// The cast is direct, not an "as" conversion. If the factory returned something other
			// than an EntityField2, reading this property would throw InvalidCastException rather
			// than return null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmId);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmIsCommentRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmIsCommentRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmIsCommentRequired);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmIsDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmIsDeleted);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmIsRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmIsRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmIsRequired);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmSequence
		{
			// Because every read calls the factory again, code that needs AqmSequence in several
			// expressions can read it once into a local and reuse that value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmSequence);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmUpdatedBy);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.AqmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AqmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.AqmUpdatedOn);}
		}
		
		/// <summary>Creates a new CrewAppraisalQuestionMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every entity with a helper class here has a Rowguid property. Only the index enum
			// passed to the factory ties this one to the mapping entity, so the class prefix used
			// at the call site matters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalQuestionMappingFieldIndex.Rowguid);}
		}
		
	}
}
