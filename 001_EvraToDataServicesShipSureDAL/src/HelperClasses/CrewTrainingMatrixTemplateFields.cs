/*
 * Exposes LLBLGen field objects for the CrewTrainingMatrixTemplate entity, one static getter per
 * field. Each getter hands its CrewTrainingMatrixTemplateFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The template type class also has
 * fields named Active, CreatedBy, CreatedDate, Description, Id, Rowguid, UpdatedBy and
 * UpdatedDate, but those getters pass a different enum, so the objects are not interchangeable
 * between the two classes. No state is kept, so getters can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixTemplateEntity</summary>
	public class CrewTrainingMatrixTemplateFields
	{
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Active field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
		{
			// Active from this class maps through CrewTrainingMatrixTemplateFieldIndex, so it
			// cannot stand in for the template type's Active field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Active);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Core field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Core
		{
			// The argument, not the property name, picks the field. Renaming Core keeps the
			// mapping, but changing the argument repoints every caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Core);}
		}

		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// If the factory returns a non-EntityField2 object, the cast throws
			// InvalidCastException here. A null result is passed through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.CreatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			// Nothing is cached, so repeated reads repeat the factory call. Store the reference
			// when one object must be changed and reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			// Same name as a getter in the template type class, but it is tied to this entity
			// through its index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Description);}
		}

		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
		{
			// Forwards the Flag member, and any exception from the factory for it reaches the
			// caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Flag);}
		}

		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// The property Id and enum member Id match, which keeps what callers type aligned with
			// the field they receive.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Id);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// Follows the shared factory-then-cast path with the Name member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Name);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes
		{
			// Passes Notes from this entity's enum, so the field object belongs to this entity
			// alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Notes);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.RankEquivalents field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankEquivalents
		{
			// RankEquivalents uses the same path as its neighbours, with the enum member and the
			// property name kept identical.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.RankEquivalents);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in every field class shown, and this one is bound to this entity by
			// the index type it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.TmtRecruitment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmtRecruitment
		{
			// TmtRecruitment is the one prefixed name in this class, and it maps through this
			// entity's index like the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.TmtRecruitment);}
		}

		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			// The cast is only checked at run time, so a mismatch in the factory output first
			// shows up when this is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.UpdatedBy);}
		}
		/// <summary>Creates a new CrewTrainingMatrixTemplateEntity.UpdatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedDate
		{
			// Last getter here, passing UpdatedDate to the factory and returning the cast result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewTrainingMatrixTemplateFieldIndex.UpdatedDate);}
		}
	}
}
