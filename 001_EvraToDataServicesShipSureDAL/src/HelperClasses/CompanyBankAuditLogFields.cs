namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CompanyBankAuditLogEntity</summary>
	public class CompanyBankAuditLogFields
	{
		/// <summary>Gets the EntityField2 object which maps onto field CbaEventDesc in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaEventDesc
		{
			// A new field object is built on each read, so filters on this log do not interfere
			// with one another.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.CbaEventDesc);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CbaId in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.CbaId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CbaUpdatedBy in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.CbaUpdatedBy);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CbaUpdatedOn in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.CbaUpdatedOn);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CbaUpdatedUtc in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaUpdatedUtc
		{
			// This column is apart from CbaUpdatedOn; date filters must name the one they mean.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.CbaUpdatedUtc);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CbeId in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbeId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.CbeId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field CoyId in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId here refers to CompanyBankAuditLog, not CHRTReceivable, because of the index
			// enum used.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.CoyId);}
		}

		/// <summary>Gets the EntityField2 object which maps onto field RoleIdentifier in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.RoleIdentifier);}
		}


		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'CompanyBankAuditLog'.</summary>
		/// <returns>EntityField2 object mapped onto the DbTable field.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast to EntityField2 throws at this getter if the factory returns another field
			// type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CompanyBankAuditLogFieldIndex.Rowguid);}
		}
	}
}
