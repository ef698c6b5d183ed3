/*
 * Produces LLBLGen Pro EntityField2 descriptors for the columns of CrewTrainingStatusEntity. Each
 * static getter gives its own CrewTrainingStatusFieldIndex member to EntityFieldFactory.Create and
 * casts the result, storing nothing, so every read calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingStatusEntity</summary>
	public class CrewTrainingStatusFields
	{
		/// <summary>Creates a new CrewTrainingStatusEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Resolved through CrewTrainingStatusFieldIndex, so this is a different column from
			// the Rowguid properties of the other field classes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstCancelled
		{
			// The cast throws InvalidCastException on read if the factory yields an object that is
			// not an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstCancelled);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstCreatedBy
		{
			// A null from the factory reaches the caller unchanged; nothing here checks the
			// result.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstCreatedBy);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstCreatedOn
		{
			// Keep the result in a local when one field is needed more than once in a query, to
			// avoid repeat factory calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstCreatedOn);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstDesc
		{
			// The index member, not the property name, picks the column, so the argument is what
			// must change to retarget TstDesc.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstDesc);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstId
		{
			// This is the entity's own TstId; CrewTrainingNeedFields.TstId returns a field of
			// CrewTrainingNeedEntity instead.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstId);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstSeqNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstSeqNo
		{
			// Static and getter-only: callers read CrewTrainingStatusFields.TstSeqNo without an
			// instance and cannot assign to it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstSeqNo);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstUpdatedBy
		{
			// Dropping the TstUpdatedBy index member breaks compilation here, keeping getter and
			// enum in step.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstUpdatedBy);}
		}
		/// <summary>Creates a new CrewTrainingStatusEntity.TstUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstUpdatedOn
		{
			// No state is shared, so reads from several threads contend on nothing in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingStatusFieldIndex.TstUpdatedOn);}
		}
	}
}
