namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ClientChartAuditLogEntity</summary>
	public class ClientChartAuditLogFields
	{
		/// <summary>Gets the EntityField2 object which maps onto field CcaEventDesc in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaEventDesc
		{
			// A new field instance comes back on every read; store it in a local when one query
			// uses it many times.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.CcaEventDesc);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CcaId in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.CcaId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CcaUpdatedBy in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.CcaUpdatedBy);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CcaUpdatedOn in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.CcaUpdatedOn);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CcaUpdatedUtc in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaUpdatedUtc
		{
			// This column is separate from CcaUpdatedOn; filters on time must choose which of the
			// two columns they compare against.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.CcaUpdatedUtc);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CceId in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CceId
		{
			// CceId also appears in ClientChartEventTypeFields; joins between the two tables use
			// the field from each class, which come from different index enums.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.CceId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field ClhId in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClhId
		{
			// ClhId exists on ClientChartDetail and ClientChartHeader too; predicates must take
			// the field from the class of the entity being filtered.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.ClhId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field RoleIdentifier in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.RoleIdentifier);}
		}


		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'ClientChartAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast to EntityField2 assumes that the factory returns that type for every index
			// it is given.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientChartAuditLogFieldIndex.Rowguid);}
		}
	}
}
