namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportGroupPermission. </summary>
	public class ReportGroupPermissionRelations
	{
		/// <summary>CTor</summary>
		public ReportGroupPermissionRelations()
		{
		}

		/// <summary>Gets all relations of the ReportGroupPermissionEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The permission row links one report group to one role, so both relations are
			// many-to-one.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportGroupEntityUsingRpgId, RoleEntityUsingRoleIdentifier, };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportGroupPermissionEntity and ReportGroupEntity over the m:1 relation they have, using the relation between the fields: ReportGroup.RpgId - ReportGroupPermission.RpgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgId
		{
			get
			{
				// "ReportGroup" names the single navigator on the permission entity and is keyed
				// on RpgId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReportGroup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupPermissionFields.RpgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupPermissionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportGroupPermissionEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: Role.RoleIdentifier - ReportGroupPermission.RoleIdentifier</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// The link to Role uses RoleIdentifier, not a numeric identifier, on both sides of
				// the pair.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// Role.RoleIdentifier is the key side; the permission row's RoleIdentifier refers
				// to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupPermissionFields.RoleIdentifier);
				// This relation starts at the permission row, which is the foreign key side, so
				// the Role lookup takes false and the permission lookup on the next line takes
				// true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupPermissionEntity", true);
				return relation;
			}
		}
		#endregion

			
		/// <summary>Retrieves the related entity modeled by a relation between a subtype and this entity. That relation has to be 'SubTypeEntity1:1-thisEntity:m', which means that the subtype is on the 'one'-side of the relation.</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is modelled for ReportGroupPermission, so this always returns null.
			return null;
		}

		/// <summary>Retrieves the related entity modeled by the relation which models this entity's supertype. This relation has to be 'thisEntity:m-SuperTypeEntity:1', which means that the supertype is on the 'one'-side of the relation</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticReportGroupPermissionRelations
	{
		/// <summary>
		/// Built once and shared for syncing; these relation objects are reused internally rather
		/// than rebuilt.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgIdStatic = new ReportGroupPermissionRelations().ReportGroupEntityUsingRpgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new ReportGroupPermissionRelations().RoleEntityUsingRoleIdentifier;
	}
}
