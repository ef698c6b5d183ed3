namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>
	/// Field Creation Class for entity AccCompanyAuditLogEntity
	/// </summary>
	public class AccCompanyAuditLogFields
	{
		/// <summary>
		/// Creates a new AalEvent field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalEvent
		{
			// Each read calls the factory again, so every use gets a fresh field object; cache it
			// in a local when one field appears several times in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.AalEvent);}
		}
		/// <summary>
		/// Creates a new AalId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalId
		{
			// The field index passed to the factory must name a member of this entity's own index
			// enum; one from another entity's enum gives a field for the wrong table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.AalId);}
		}
		/// <summary>
		/// Creates a new AalUpdatedBy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.AalUpdatedBy);}
		}
		/// <summary>
		/// Creates a new AalUpdatedOn field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.AalUpdatedOn);}
		}
		/// <summary>
		/// Creates a new AalUpdatedUtc field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AalUpdatedUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.AalUpdatedUtc);}
		}
		/// <summary>
		/// Creates a new AatId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AatId
		{
			// The audit log shares the AatId name with the event type entity, which makes it
			// usable as the join column between the two in a relation or predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.AatId);}
		}
		/// <summary>
		/// Creates a new CoyId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId recurs across these entities under the same name, so company filters can be
			// built the same way against each table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.CoyId);}
		}
		/// <summary>
		/// Creates a new RoleIdentifier field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.RoleIdentifier);}
		}
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast assumes the factory returns an EntityField2 for this index; an index the
			// factory does not map to that type makes the cast throw InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccCompanyAuditLogFieldIndex.Rowguid);}
		}
	}
}
