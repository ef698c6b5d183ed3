namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	/// <summary>Implements the relations factory for the entity: EntCatalogAuditLogEventType. </summary>
	public class EntCatalogAuditLogEventTypeRelations
	{
		/// <summary>Returns a new IEntityRelation object, between EntCatalogAuditLogEventTypeEntity and EntCatalogAuditLogEntity over the 1:n relation they have, using the relation between the fields: EntCatalogAuditLogEventType.RenteviaId - EntCatalogAuditLog.RenteviaId</summary>
		public virtual IEntityRelation EntCatalogAuditLogEntityUsingRenteviaId
		{
			get 
			{
				// One event type can be linked to many audit log rows, and "EntCatalogAuditLogs"
				// names that collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EntCatalogAuditLogs", true);
				// The event type's RenteviaId is the primary key side, and the audit log's RenteviaId is the
				// foreign key that points to it.
				relation.AddEntityFieldPair(EntCatalogAuditLogEventTypeFields.RenteviaId, EntCatalogAuditLogFields.RenteviaId);
				// The event type is the start entity here, so it takes true; line 304 builds the
				// reverse relation from the audit log side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEntity", false);
	
				return relation;
			}
		}

		/// <summary>CTor</summary>
		public EntCatalogAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the EntCatalogAuditLogEventTypeEntity as a list with IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(EntCatalogAuditLogEntityUsingRenteviaId);
			return relations;
		}

		/// <summary>Gets a new IEntityRelation object which represents the relation the entity with the name specified has with its supertype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the supertype relation for.</param>
		/// <returns>IEntityRelation if subTypeEntityName points to an existing subtype entity and that entity has a supertype, otherwise null </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Gets a new IEntityRelation object which represents the relation this entity has with its supertype.</summary>
		/// <returns>IEntityRelation if this entity has a supertype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntCatalogAuditLogEventTypeRelations
	{
		/// <summary>
		/// This is read once and shared; each new call to the property still returns a new,
		/// separate object.
		/// </summary>
		internal static readonly IEntityRelation EntCatalogAuditLogEntityUsingRenteviaIdStatic = new EntCatalogAuditLogEventTypeRelations().EntCatalogAuditLogEntityUsingRenteviaId;

	}
}
