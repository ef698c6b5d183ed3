/*
 * Hands out LLBLGen Pro EntityField2 objects for the fields of CrewMarlinsInterviewerEntity
 * through static read-only properties, one property per field. Each getter passes a member of
 * CrewMarlinsInterviewerFieldIndex to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class holds no state and stores nothing, so every read makes its own Create
 * call. Callers put the returned fields into predicates, sort clauses and other query parts.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarlinsInterviewerEntity</summary>
	public class CrewMarlinsInterviewerFields
	{
		/// <summary>Creates a new CrewMarlinsInterviewerEntity.MriCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MriCancelled
		{
			// Because the cast is explicit, a Create result of any other type throws
			// InvalidCastException here on the first read of the property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsInterviewerFieldIndex.MriCancelled); }
		}

		/// <summary>Creates a new CrewMarlinsInterviewerEntity.MriFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MriFirstName
		{
			// The enum member picks the field, not the property name, so a getter naming the wrong
			// member would return another field without any error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsInterviewerFieldIndex.MriFirstName); }
		}

		/// <summary>Creates a new CrewMarlinsInterviewerEntity.MriId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MriId
		{
			// Passes CrewMarlinsInterviewerFieldIndex.MriId, and a fresh Create call runs on each
			// read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsInterviewerFieldIndex.MriId); }
		}

		/// <summary>Creates a new CrewMarlinsInterviewerEntity.MriLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MriLastName
		{
			// Static like its siblings, so it is written as
			// CrewMarlinsInterviewerFields.MriLastName inside an expression and needs no instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsInterviewerFieldIndex.MriLastName); }
		}

		/// <summary>Creates a new CrewMarlinsInterviewerEntity.MriUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MriUpdatedBy
		{
			// Passes CrewMarlinsInterviewerFieldIndex.MriUpdatedBy; the Mri prefix is on every
			// field of this entity except Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsInterviewerFieldIndex.MriUpdatedBy); }
		}

		/// <summary>Creates a new CrewMarlinsInterviewerEntity.MriUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MriUpdatedOn
		{
			// Passes CrewMarlinsInterviewerFieldIndex.MriUpdatedOn, which is paired with
			// MriUpdatedBy in the same way that the other field classes pair theirs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsInterviewerFieldIndex.MriUpdatedOn); }
		}

		/// <summary>Creates a new CrewMarlinsInterviewerEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every field class here has a Rowguid, but each one indexes its own enum, so this
			// field belongs only to CrewMarlinsInterviewerEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsInterviewerFieldIndex.Rowguid); }
		}

	}

}
