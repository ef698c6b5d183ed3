namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ClientChartEventTypeEntity</summary>
	public class ClientChartEventTypeFields
	{
		/// <summary>Gets the EntityField2 object which maps onto field CceId in table 'ClientChartEventType'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CceId
		{
			// The event type id is also held by ClientChartAuditLog as CceId; each class builds
			// its field from its own index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartEventTypeFieldIndex.CceId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CceName in table 'ClientChartEventType'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CceName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartEventTypeFieldIndex.CceName);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CceUpdatedOn in table 'ClientChartEventType'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CceUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartEventTypeFieldIndex.CceUpdatedOn);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field OceUpdatedBy in table 'ClientChartEventType'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OceUpdatedBy
		{
			// This name begins with Oce while the rest of the class uses Cce; keep it spelled to
			// match the enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartEventTypeFieldIndex.OceUpdatedBy);}
		}


		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'ClientChartEventType'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartEventTypeFieldIndex.Rowguid);}
		}
	}
}
