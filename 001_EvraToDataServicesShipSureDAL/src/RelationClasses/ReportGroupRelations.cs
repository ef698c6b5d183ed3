namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportGroup. </summary>
	public class ReportGroupRelations
	{
		/// <summary>CTor</summary>
		public ReportGroupRelations()
		{
		}

		/// <summary>Gets all relations of the ReportGroupEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The group is self-referencing: ReportGroupEntityUsingRpgParentNode gives the child
			// groups, and ReportGroupEntityUsingRpgIdRpgParentNode gives the parent group over the
			// same pair of fields.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportEntityUsingRpgId, ReportGroupEntityUsingRpgParentNode, ReportGroupLocationEntityUsingRpgId, ReportGroupPermissionEntityUsingRpgId, ReportGroupEntityUsingRpgIdRpgParentNode, };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportGroupEntity and ReportEntity over the 1:n relation they have, using the relation between the fields: ReportGroup.RpgId - Report.RpgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRpgId
		{
			get
			{
				// From the group side, "Reports" is the collection of reports whose RpgId points
				// to this group.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Reports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RpgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportGroupEntity and ReportGroupEntity over the 1:n relation they have, using the relation between the fields: ReportGroup.RpgId - ReportGroup.RpgParentNode</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgParentNode
		{
			get
			{
				// The same entity sits on both sides. RpgId is the parent's key, and RpgParentNode
				// on the child rows points to it, so "ReportGroups" lists the direct children.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportGroups", true);
				// A group whose RpgParentNode matches no RpgId has no parent in this relation.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgParentNode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", true);
				// For a self relation, only the flag tells the two sides apart: true here marks
				// the starting side as the key side, and false on this line marks the child rows.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportGroupEntity and ReportGroupLocationEntity over the 1:n relation they have, using the relation between the fields: ReportGroup.RpgId - ReportGroupLocation.RpgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupLocationEntityUsingRpgId
		{
			get
			{
				// "ReportGroupLocations" lists the location rows tied to this group through RpgId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportGroupLocations", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupLocationFields.RpgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupLocationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportGroupEntity and ReportGroupPermissionEntity over the 1:n relation they have, using the relation between the fields: ReportGroup.RpgId - ReportGroupPermission.RpgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupPermissionEntityUsingRpgId
		{
			get
			{
				// "ReportGroupPermissions" lists the role permission rows tied to this group
				// through RpgId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportGroupPermissions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupPermissionFields.RpgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupPermissionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportGroupEntity and ReportGroupEntity over the m:1 relation they have, using the relation between the fields: ReportGroup.RpgId - ReportGroup.RpgParentNode</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgIdRpgParentNode
		{
			get
			{
				// This is the reverse of the child-groups relation: seen from a child,
				// "ReportGroup" is its single parent, found through its own RpgParentNode.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReportGroup", false);
				// The field pair is the same as in the child-groups relation; only the relation
				// type and the flags differ.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgParentNode);
				// The flags are swapped compared with ReportGroupEntityUsingRpgParentNode, because
				// this relation starts at the child, which holds the foreign key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", true);
				return relation;
			}
		}
		#endregion

			
		/// <summary>Retrieves the related entity modeled by a relation between a subtype and this entity. That relation has to be 'SubTypeEntity1:1-thisEntity:m', which means that the subtype is on the 'one'-side of the relation.</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are modelled for ReportGroup, so this always returns null.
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
	internal static class StaticReportGroupRelations
	{
		/// <summary>
		/// There is one shared static relation for each of the five instance relations, with the
		/// same names plus a "Static" suffix.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRpgIdStatic = new ReportGroupRelations().ReportEntityUsingRpgId;
		/// <summary>
		/// The shared child-groups and parent-group relations use the same fields, so they must be
		/// used with the right direction.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgParentNodeStatic = new ReportGroupRelations().ReportGroupEntityUsingRpgParentNode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupLocationEntityUsingRpgIdStatic = new ReportGroupRelations().ReportGroupLocationEntityUsingRpgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupPermissionEntityUsingRpgIdStatic = new ReportGroupRelations().ReportGroupPermissionEntityUsingRpgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgIdRpgParentNodeStatic = new ReportGroupRelations().ReportGroupEntityUsingRpgIdRpgParentNode;
	}
}
