/*
 * Gives LLBLGen field objects for the CrewTrainingMatrixTemplateType entity through static
 * getters. Each getter passes a CrewTrainingMatrixTemplateTypeFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. Every name in this class also
 * exists in the template field class, so the index type, not the name, keeps the two entities
 * apart. The class stores nothing and needs no initialisation before use.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixTemplateTypeEntity</summary>
	public class CrewTrainingMatrixTemplateTypeFields
	{
		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.Active field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
		{
			// Bound to CrewTrainingMatrixTemplateTypeFieldIndex, so it differs from the template
			// class's Active even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.Active);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// The enum member argument decides the field, and editing it redirects every caller of
			// CreatedBy.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.CreatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			// An explicit cast narrows the factory result, and a wrong type throws
			// InvalidCastException while null passes unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			// Without a cached value, each read repeats the factory call. Keep the reference if
			// the same object must be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.Description);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// The property and enum member share the name Id, so the two line up.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.Id);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here maps through this entity's own index enum, separate from the same-named
			// getters elsewhere.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			// Exceptions raised by the factory for UpdatedBy pass straight out of this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateTypeEntity.UpdatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedDate
		{
			// Final getter, following the same factory-then-cast path with UpdatedDate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedDate);}
		}
	}
}
