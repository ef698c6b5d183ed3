namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceAuditLog.</summary>
	public class InvoiceAuditLogRelations
	{
		/// <summary>CTor</summary>
		public InvoiceAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceAuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of the list follows the order of the Add calls, which is event type first
			// and then purchase order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.InvoiceAuditEventTypeEntityUsingIatId);
			relations.Add(this.PurchorderEntityUsingCoyIdOrderNo);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between InvoiceAuditLogEntity and InvoiceAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceAuditLog.IatId - InvoiceAuditEventType.IatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAuditEventTypeEntityUsingIatId
		{
			get
			{
				// The third argument is false because this entity holds the foreign key IatId;
				// this mirrors the 1:n relation defined from the event-type side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceAuditEventType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditEventTypeFields.IatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.IatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceAuditLogEntity and PurchorderEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceAuditLog.CoyId - Purchorder.CoyId
		/// InvoiceAuditLog.OrderNo - Purchorder.OrdOrderNo
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrderNo
		{
			get
			{
				// This is a composite key: both field pairs must match for a log row to join to a
				// purchase order.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// The first field of each pair is the PK side, Purchorder, and the second is the
				// FK side, this log.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.CoyId);
				// The names differ across the two sides: OrderNo here joins to OrdOrderNo on
				// Purchorder, so renaming one side does not rename the other.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.OrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAuditLogEntity", true);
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
	internal static class StaticInvoiceAuditLogRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAuditEventTypeEntityUsingIatIdStatic = new InvoiceAuditLogRelations().InvoiceAuditEventTypeEntityUsingIatId;
		/// <summary>
		/// Each static field uses its own new factory instance; since the getters build a fresh
		/// relation each time, the cached objects share no state.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrderNoStatic = new InvoiceAuditLogRelations().PurchorderEntityUsingCoyIdOrderNo;
	}
}
