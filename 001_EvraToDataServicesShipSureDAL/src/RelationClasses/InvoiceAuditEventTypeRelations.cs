namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceAuditEventType.</summary>
	public class InvoiceAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public InvoiceAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is created on each call, holding the one 1:n link to the audit log rows
			// that use this event type.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.InvoiceAuditLogEntityUsingIatId);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between InvoiceAuditEventTypeEntity and InvoiceAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceAuditEventType.IatId - InvoiceAuditLog.IatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAuditLogEntityUsingIatId
		{
			get
			{
				// The third argument is true because this entity is the PK side;
				// "InvoiceAuditLogs" is the plural name used for the related collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceAuditLogs", true);
				// IatId is the PK here and the FK in InvoiceAuditLog; the m:1 relation in
				// InvoiceAuditLogRelations uses the same pair in the same order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditEventTypeFields.IatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.IatId);
				// The flags are the reverse of the m:1 side: true for this PK-side entity and
				// false for the log.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given sub type; this entity has no sub types, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}

		/// <summary>Returns the relation to the super type; this entity has no super type, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceAuditEventTypeRelations
	{
		/// <summary>
		/// Evaluated once and shared; each read of the instance property returns a new object, so
		/// the static copy is the one reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAuditLogEntityUsingIatIdStatic = new InvoiceAuditEventTypeRelations().InvoiceAuditLogEntityUsingIatId;
	}
}
