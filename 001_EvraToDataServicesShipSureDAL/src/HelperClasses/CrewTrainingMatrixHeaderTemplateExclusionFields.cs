/*
 * Supplies LLBLGen Pro EntityField2 descriptors for the columns of
 * CrewTrainingMatrixHeaderTemplateExclusionEntity through static getter-only properties. Each
 * getter passes its own CrewTrainingMatrixHeaderTemplateExclusionFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no fields and
 * caches nothing, so every read calls the factory again and no instance is needed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixHeaderTemplateExclusionEntity</summary>
	public class CrewTrainingMatrixHeaderTemplateExclusionFields
	{
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The enum member, not the property name, picks the column: renaming the property
			// keeps the mapping, while changing the argument moves it to another column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.TmtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmtId
		{
			// Reading TmtId twice calls the factory twice; keep one result in a local when the
			// same field is reused within a query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.TmtId);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The explicit cast throws InvalidCastException on read if the factory returns some
			// other type for the VesId index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VesId);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteActive
		{
			// Work happens only when the property is read, so any factory failure for this index
			// appears at the point of use, not when the class is first touched.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteActive);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteComments field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteComments
		{
			// No null check follows the cast; a null from the factory reaches the caller
			// unchanged.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteComments);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteCreatedBy
		{
			// The global:: prefix resolves each name from the root namespace, so a nearer type or
			// namespace with the same name cannot shadow it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteCreatedOn
		{
			// A new column needs an index member plus a getter in this same shape; a getter naming
			// a member that does not exist will not compile.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteCreatedOn);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteId
		{
			// The alphabetical order of the properties has no bearing on which column each
			// returns.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteId);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteIsPermanentExclude field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteIsPermanentExclude
		{
			// Getter-only, so callers cannot replace the field returned under this name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteIsPermanentExclude);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteToDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteToDate
		{
			// Renaming or removing the VteToDate index member breaks this line at compile time,
			// which keeps getter and enum in step.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteToDate);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteUpdatedBy
		{
			// Nothing shared is read or written here, so concurrent reads contend only inside the
			// factory, if anywhere.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixHeaderTemplateExclusionEntity.VteUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VteUpdatedOn
		{
			// The factory's result is passed straight back with no defaulting or validation of its
			// own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixHeaderTemplateExclusionFieldIndex.VteUpdatedOn);}
		}
	}
}
