namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ClientAccountMasterEntity</summary>
	public class ClientAccountMasterFields
	{
		/// <summary>Gets the EntityField2 object which maps onto field CamAccNo in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamAccNo
		{
			// The getter is static and keeps no state, so it can be read from any thread; each
			// call produces its own field object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CamAccNo);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CamActive in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamActive
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CamActive);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CamCreatedBy in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CamCreatedBy);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CamDesc in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CamDesc);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CamId in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamId
		{
			// The index enum, not the property name, decides the column; a property copied from
			// another class with an unchanged index would silently target the wrong column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CamId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CamUpdatedBy in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CamUpdatedBy);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CamUpdatedOn in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CamUpdatedOn);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CatCreatedOn in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCreatedOn
		{
			// This name uses the prefix Cat rather than Cam; it must stay exactly as the index
			// enum spells it, or the code will not compile.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.CatCreatedOn);}
		}


		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'ClientAccountMaster'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in several field classes; each one is tied to its own table only
			// through the enum type passed to Create.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientAccountMasterFieldIndex.Rowguid);}
		}
	}
}
