/*
 * Builds LLBLGen Pro EntityField2 descriptors for the columns of
 * CrewTrainingMatrixTemplateValuesMappingEntity through static getters. Each getter hands its own
 * CrewTrainingMatrixTemplateValuesMappingFieldIndex member to EntityFieldFactory.Create and casts
 * the result; the class stores nothing, so the factory is called on every read.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixTemplateValuesMappingEntity</summary>
	public class CrewTrainingMatrixTemplateValuesMappingFields
	{
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is not the one in CrewTrainingMatrixHeaderTemplateExclusionFields: it
			// passes this entity's own index enum, so the two name different columns.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmtId
		{
			// TmtId also appears on the exclusion entity, but each class resolves it through its
			// own enum, so each field belongs to its own entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmtId);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvCancelled
		{
			// A cast failure here throws InvalidCastException only when TmvCancelled is read, not
			// when the class loads.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCancelled);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvCreatedBy
		{
			// Holding the result in a local avoids a second factory call when the same field is
			// needed in several parts of one query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvCreatedOn
		{
			// The getter validates nothing; a null from the factory passes through the cast as
			// null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedOn);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvFkmatchId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvFkmatchId
		{
			// Keep the property and its index argument matched when editing; the compiler checks
			// only that the member exists, not that it fits the property name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchId);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvFkmatchType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvFkmatchType
		{
			// Static access lets callers write
			// CrewTrainingMatrixTemplateValuesMappingFields.TmvFkmatchType directly, without an
			// instance.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchType);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvId
		{
			// Getter-only, so code can read this field but cannot replace what TmvId returns.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvId);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvUpdatedBy
		{
			// Reads share no state in this class, so calls from several threads add no contention
			// here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateValuesMappingEntity.TmvUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmvUpdatedOn
		{
			// A new column gets its own index member and a getter built the same way as this one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedOn);}
		}
	}
}
