namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogAuditLog. </summary>
	public class CatalogAuditLogRelations
	{
		/// <summary>CTor</summary>
		public CatalogAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogAuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Three many-to-one links are listed, each pointing from a log row to one parent
			// record.
			toReturn.Add(this.CatalogAuditLogEventTypeEntityUsingCaeId);
			toReturn.Add(this.CatalogHeaderEntityUsingCatId);
			toReturn.Add(this.RoleEntityUsingCalRoleIdentifier);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogAuditLogEntity and CatalogAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CatalogAuditLog.CaeId - CatalogAuditLogEventType.CaeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogAuditLogEventTypeEntityUsingCaeId
		{
			get
			{
				// false marks the log row as the foreign key side; "CatalogAuditLogEventType" is
				// the single-valued member name on the log entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogAuditLogEventType", false);
				// The field order stays primary key first even in the m:1 form, so the event type
				// field comes before the log field.
				relation.AddEntityFieldPair(HelperClasses.CatalogAuditLogEventTypeFields.CaeId, HelperClasses.CatalogAuditLogFields.CaeId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogAuditLogEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// CatalogAuditLog.CatId - CatalogHeader.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogHeader", false);
				// CatId links each log row to exactly one catalogue header, the reverse of the
				// header's one-to-many CatalogAuditLogs link.
				relation.AddEntityFieldPair(HelperClasses.CatalogHeaderFields.CatId, HelperClasses.CatalogAuditLogFields.CatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CatalogAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// CatalogAuditLog.CalRoleIdentifier - Role.RoleIdentifier
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCalRoleIdentifier
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The fields differ in name: CalRoleIdentifier on the log matches RoleIdentifier
				// on Role, so the pair cannot be inferred from names alone.
				relation.AddEntityFieldPair(HelperClasses.RoleFields.RoleIdentifier, HelperClasses.CatalogAuditLogFields.CalRoleIdentifier);
				// Role is marked false because it is the primary key side of this many-to-one
				// link.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogAuditLogEntity", true);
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
	internal static class StaticCatalogAuditLogRelations
	{
		/// <summary>
		/// These three shared relations are built once, in field order, when the class is first
		/// used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogAuditLogEventTypeEntityUsingCaeIdStatic = new CatalogAuditLogRelations().CatalogAuditLogEventTypeEntityUsingCaeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new CatalogAuditLogRelations().CatalogHeaderEntityUsingCatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCalRoleIdentifierStatic = new CatalogAuditLogRelations().RoleEntityUsingCalRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticCatalogAuditLogRelations()
		{
		}
	}
}
