namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	/// <summary>Implements the relations factory for the entity: EntCatalogAuditLog. </summary>
	public class EntCatalogAuditLogRelations
	{
		/// <summary>Returns a new IEntityRelation object, between EntCatalogAuditLogEntity and EntCatalogAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields: EntCatalogAuditLog.RenteviaId - EntCatalogAuditLogEventType.RenteviaId</summary>
		public virtual IEntityRelation EntCatalogAuditLogEventTypeEntityUsingRenteviaId
		{
			get
			{
				// This is the reverse of the relation on line 244 and uses the same RenteviaId pair,
				// with the audit log now as the start entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "EntCatalogAuditLogEventType", false);
				// The event type's key is still listed first, matching line 245, so both
				// directions join on the same columns.
				relation.AddEntityFieldPair(EntCatalogAuditLogEventTypeFields.RenteviaId, EntCatalogAuditLogFields.RenteviaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogAuditLogEntity and EntCatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: EntCatalogAuditLog.EchId - EntCatalogHeader.EchId</summary>
		public virtual IEntityRelation EntCatalogHeaderEntityUsingEchId
		{
			get
			{
				// Audit log rows link to a catalogue header through EchId; "EntCatalogHeader"
				// names the single header on the log.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "EntCatalogHeader", false);
				relation.AddEntityFieldPair(EntCatalogHeaderFields.EchId, EntCatalogAuditLogFields.EchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntCatalogAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: EntCatalogAuditLog.EclRoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingEclRoleIdentifier
		{
			get
			{
				// The field names on the two sides are different: the log's EclRoleIdentifier
				// matches the role's RoleIdentifier.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				// The role's key comes first as the primary key side, even though the field names
				// are not the same on each side.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, EntCatalogAuditLogFields.EclRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				// The audit log is the start entity and holds the foreign key, so it takes true
				// here.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogAuditLogEntity", true);

				return relation;
			}
		}

		/// <summary>CTor</summary>
		public EntCatalogAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the EntCatalogAuditLogEntity as a list with IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// These are the three m:1 relations, listed in the order they are declared; all of
			// them point from the audit log to a single parent record.
			relations.Add(EntCatalogAuditLogEventTypeEntityUsingRenteviaId);
			relations.Add(EntCatalogHeaderEntityUsingEchId);
			relations.Add(RoleEntityUsingEclRoleIdentifier);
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
	internal static class StaticEntCatalogAuditLogRelations
	{
		internal static readonly IEntityRelation EntCatalogAuditLogEventTypeEntityUsingRenteviaIdStatic = new EntCatalogAuditLogRelations().EntCatalogAuditLogEventTypeEntityUsingRenteviaId;
		internal static readonly IEntityRelation EntCatalogHeaderEntityUsingEchIdStatic = new EntCatalogAuditLogRelations().EntCatalogHeaderEntityUsingEchId;
		internal static readonly IEntityRelation RoleEntityUsingEclRoleIdentifierStatic = new EntCatalogAuditLogRelations().RoleEntityUsingEclRoleIdentifier;

	}
}
