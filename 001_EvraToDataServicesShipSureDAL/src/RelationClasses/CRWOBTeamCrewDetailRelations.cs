namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBTeamCrewDetail. </summary>
	public class CRWOBTeamCrewDetailRelations
	{ 
		/// <summary>CTor</summary>
		public CRWOBTeamCrewDetailRelations()
		{
		}
		

		/// <summary>Gets all relations of the CRWOBTeamCrewDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The list order follows the property order below; each call builds a fresh relation,
			// so callers may change the list and its items without touching other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);
			relations.Add(this.CrewServiceDetailEntityUsingSetId);
			relations.Add(this.CRWOBTeamDetailEntityUsingCtdId);
			relations.Add(this.CRWOBTeamHierarchyEntityUsingCthId);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return relations;
		}

		

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamCrewDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamCrewDetail.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The false flag marks this side as not the PK side: this entity holds the foreign
				// key CrwId and many crew detail rows may point at one personal detail row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The PK-side field goes first and the FK-side field second; swapping them would
				// reverse the join direction the relation describes.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CrwId);
				// The PK-side entity is looked up with false and the FK side with true, matching
				// the ordering of the m:1 relation; both names must match the entity names the
				// provider knows, or no inheritance info is found.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamCrewDetailEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamCrewDetail.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// Joins on SetId, so a crew detail row is tied to at most one service detail row
				// through that key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.SetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamCrewDetailEntity and CRWOBTeamDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamCrewDetail.CtdId - CRWOBTeamDetail.CtdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamDetailEntityUsingCtdId
		{
			get
			{
				// A crew detail row belongs to one team detail through CtdId; the team detail
				// relations hold the matching 1:n relation over the same field pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBTeamDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CtdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamCrewDetailEntity and CRWOBTeamHierarchyEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamCrewDetail.CthId - CRWOBTeamHierarchy.CthId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamHierarchyEntityUsingCthId
		{
			get
			{
				// CthId links the crew detail directly to a hierarchy node as well as through its
				// team detail, so the two paths can be joined independently.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBTeamHierarchy", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.CthId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CthId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamCrewDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamCrewDetail.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The mapped name "Vessel" is the property name on the crew detail entity; it must
				// stay in step with the entity class for prefetch and sync to find it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamCrewDetailEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamCrewDetail.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// CrwIdTp joins to the temporary personal details table, separately from the CrwId
				// join above, so a row may link to either or both.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for the relation with the name specified, which targets the entity with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is on the PK side of the hierarchy.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is defined for this entity, so there is never a subtype
			// relation and every name yields null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which models the hierarchy from the supertype side.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null for the same reason: the entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBTeamCrewDetailRelations
	{
		/// <summary>
		/// Each static field gets its relation once, at class initialisation, and the same instance
		/// is then shared for syncing instead of being rebuilt on each access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CRWOBTeamCrewDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CRWOBTeamCrewDetailRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamDetailEntityUsingCtdIdStatic = new CRWOBTeamCrewDetailRelations().CRWOBTeamDetailEntityUsingCtdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamHierarchyEntityUsingCthIdStatic = new CRWOBTeamCrewDetailRelations().CRWOBTeamHierarchyEntityUsingCthId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CRWOBTeamCrewDetailRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new CRWOBTeamCrewDetailRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

	}
}
