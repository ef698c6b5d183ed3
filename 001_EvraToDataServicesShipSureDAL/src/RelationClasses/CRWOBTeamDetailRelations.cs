namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBTeamDetail. </summary>
	public class CRWOBTeamDetailRelations
	{ 
		/// <summary>CTor</summary>
		public CRWOBTeamDetailRelations()
		{
		}
		

		/// <summary>Gets all relations of the CRWOBTeamDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Holds the one 1:n relation to crew details followed by the m:1 relations, in the
			// same order as the properties below.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CRWOBTeamCrewDetailEntityUsingCtdId);
			relations.Add(this.CrewVesselListEntityUsingSvlId);
			relations.Add(this.CRWOBTeamHierarchyEntityUsingCthId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}

		
		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamDetailEntity and CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamDetail.CtdId - CRWOBTeamCrewDetail.CtdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingCtdId
		{
			get
			{
				// OneToMany with true makes this the PK side; "CRWOBTeamCrewDetails" names the
				// collection of crew detail rows that share this team's CtdId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamCrewDetails", true);
				// Same field pair order as the m:1 relation on the crew detail side: the team's
				// CtdId is the PK and the crew detail's CtdId the FK.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CtdId);
				// The flags are reversed from the m:1 side, true for the PK entity and false for
				// the FK entity, since this relation is seen from the one side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamDetailEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamDetail.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// SvlId ties a team detail to a single crew vessel list row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.SvlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamDetailEntity and CRWOBTeamHierarchyEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamDetail.CthId - CRWOBTeamHierarchy.CthId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamHierarchyEntityUsingCthId
		{
			get
			{
				// Many team details can sit under one hierarchy node through CthId; the hierarchy
				// relations expose the reverse 1:n.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBTeamHierarchy", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.CthId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.CthId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamDetail.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The team detail keeps its own VesId, so it can be joined to a vessel without
				// going through the hierarchy.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for the relation with the name specified, which targets the entity with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is on the PK side of the hierarchy.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is in no hierarchy, so null is returned for any subtype name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which models the hierarchy from the supertype side.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null: the entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBTeamDetailRelations
	{
		/// <summary>
		/// Built once and reused for syncing; a change to a property above takes effect here only
		/// when the type is initialised again.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingCtdIdStatic = new CRWOBTeamDetailRelations().CRWOBTeamCrewDetailEntityUsingCtdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CRWOBTeamDetailRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamHierarchyEntityUsingCthIdStatic = new CRWOBTeamDetailRelations().CRWOBTeamHierarchyEntityUsingCthId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CRWOBTeamDetailRelations().VesselEntityUsingVesId;

	}
}
