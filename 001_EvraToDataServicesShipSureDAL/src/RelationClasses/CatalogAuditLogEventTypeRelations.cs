namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogAuditLogEventType. </summary>
	public class CatalogAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public CatalogAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The one-to-many link to the audit log rows is the only relation of this entity.
			toReturn.Add(this.CatalogAuditLogEntityUsingCaeId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogAuditLogEventTypeEntity and CatalogAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// CatalogAuditLogEventType.CaeId - CatalogAuditLog.CaeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogAuditLogEntityUsingCaeId
		{
			// A new relation object is returned on each read, so callers can alter it freely.
			get
			{
				// "CatalogAuditLogs" is the plural collection name on the event type entity; true
				// marks the event type as the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogAuditLogs", true);
				// CaeId on the event type is matched with CaeId on the log rows, primary key side
				// first.
				relation.AddEntityFieldPair(HelperClasses.CatalogAuditLogEventTypeFields.CaeId, HelperClasses.CatalogAuditLogFields.CaeId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogAuditLogEventTypeRelations
	{
		/// <summary>
		/// This static copy is the matching side of CatalogAuditLogEntityUsingCaeIdStatic in
		/// StaticCatalogAuditLogRelations, taken from the opposite direction.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogAuditLogEntityUsingCaeIdStatic = new CatalogAuditLogEventTypeRelations().CatalogAuditLogEntityUsingCaeId;

		/// <summary>CTor</summary>
		static StaticCatalogAuditLogEventTypeRelations()
		{
		}
	}
}
