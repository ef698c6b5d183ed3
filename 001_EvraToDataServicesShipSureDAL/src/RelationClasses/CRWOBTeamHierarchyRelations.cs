namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBTeamHierarchy. </summary>
	public class CRWOBTeamHierarchyRelations
	{ 
		/// <summary>CTor</summary>
		public CRWOBTeamHierarchyRelations()
		{
		}
		

		/// <summary>Gets all relations of the CRWOBTeamHierarchyEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The three 1:n relations, all on CthId, come before the m:1 relation to Vessel.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CRWOBTeamBerthAccessEntityUsingCthId);
			relations.Add(this.CRWOBTeamCrewDetailEntityUsingCthId);
			relations.Add(this.CRWOBTeamDetailEntityUsingCthId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}

		
		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamHierarchyEntity and CRWOBTeamBerthAccessEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamBerthAccess.CthId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamBerthAccessEntityUsingCthId
		{
			get
			{
				// The collection name "CRWOBTeamBerthAccesses" must match the collection property
				// on the hierarchy entity; berth access rows point at a node through CthId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamBerthAccesses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.CthId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamBerthAccessFields.CthId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamBerthAccessEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamHierarchyEntity and CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamCrewDetail.CthId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingCthId
		{
			get
			{
				// The hierarchy's CthId is the PK here; this is the reverse of
				// CRWOBTeamHierarchyEntityUsingCthId in the crew detail relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamCrewDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.CthId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CthId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamHierarchyEntity and CRWOBTeamDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamDetail.CthId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamDetailEntityUsingCthId
		{
			get
			{
				// The reverse of the team detail's m:1 relation to the hierarchy over the same
				// CthId pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.CthId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.CthId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamHierarchyEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each hierarchy node belongs to at most one vessel through VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for the relation with the name specified, which targets the entity with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is on the PK side of the hierarchy.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The hierarchy entity has no subtypes, so this is always null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which models the hierarchy from the supertype side.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, as no supertype exists.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBTeamHierarchyRelations
	{
		/// <summary>
		/// Shared instances created at type initialisation and reused when syncing related
		/// entities.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamBerthAccessEntityUsingCthIdStatic = new CRWOBTeamHierarchyRelations().CRWOBTeamBerthAccessEntityUsingCthId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingCthIdStatic = new CRWOBTeamHierarchyRelations().CRWOBTeamCrewDetailEntityUsingCthId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamDetailEntityUsingCthIdStatic = new CRWOBTeamHierarchyRelations().CRWOBTeamDetailEntityUsingCthId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CRWOBTeamHierarchyRelations().VesselEntityUsingVesId;

	}
}
