/*
 * Gives callers fields of CrewCentralisedRequestPoolTypeMapEntity as LLBLGen Pro EntityField2
 * objects through static properties. Each getter hands a
 * CrewCentralisedRequestPoolTypeMapFieldIndex member to EntityFieldFactory.Create and casts what
 * comes back. Nothing is stored between calls, and the class has no instance members, so creating
 * an instance of it gains nothing.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewCentralisedRequestPoolTypeMapEntity
	/// </summary>
	public class CrewCentralisedRequestPoolTypeMapFields
	{
		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CplId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId
		{
			// CplId is the only property here whose name does not start with Cpt, yet it is built
			// the same way, and its enum member alone links it to the underlying field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CplId);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CptCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CptCancelled);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CptCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedBy);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CptCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedOn);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CptId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptId
		{
			// Reading the property is the only step needed before use. There is no initialisation
			// order, and the same index value is passed on every read of CptId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CptId);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CptType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptType
		{
			// Whatever values CptType can hold are defined outside this class. The getter makes no
			// check and carries no value, only the field description.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CptType);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CptUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedBy);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.CptUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedOn);}
		}

		/// <summary>Creates a new CrewCentralisedRequestPoolTypeMapEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast is checked only at runtime, so a wrong factory result surfaces as
			// InvalidCastException on the first read of Rowguid.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestPoolTypeMapFieldIndex.Rowguid);}
		}
	}
}
