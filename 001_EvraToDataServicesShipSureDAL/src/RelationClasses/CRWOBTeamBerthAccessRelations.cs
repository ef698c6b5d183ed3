namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBTeamBerthAccess. </summary>
	public class CRWOBTeamBerthAccessRelations
	{
		/// <summary>CTor</summary>
		public CRWOBTeamBerthAccessRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBTeamBerthAccessEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// All three relations are many-to-one; berth access rows only hold foreign keys and
			// have no child collections here.
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			toReturn.Add(this.CRWOBTeamHierarchyEntityUsingCthId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamBerthAccessEntity and CrewVesselListEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamBerthAccess.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// The false flag says this berth access entity is the foreign-key side, holding
				// SvlId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamBerthAccessFields.SvlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamBerthAccessEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamBerthAccessEntity and CRWOBTeamHierarchyEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamBerthAccess.CthId - CRWOBTeamHierarchy.CthId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamHierarchyEntityUsingCthId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBTeamHierarchy", false);
				// Team hierarchy is the primary-key side; each access row points to one hierarchy
				// row through CthId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.CthId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamBerthAccessFields.CthId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamBerthAccessEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBTeamBerthAccessEntity and VesselEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamBerthAccess.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// This relation uses the same "Vessel" navigator name as the one in
				// CrwOBPeriodHeaderRelations. The names only need to be unique within one entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamBerthAccessFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamBerthAccessEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		#region Custom Relation code
		/// <summary>Gets the subtype relation for the passed in subtype entity name</summary>
		/// <param name="subTypeEntityName">Subtype entity name to check</param>
		/// <returns>null, as there are no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so there is no subtype relation and null
			// is always returned.
			return null;
		} 

		/// <summary>Gets the relation to the supertype</summary>
		/// <returns>null, as there is no supertype relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBTeamBerthAccessRelations
	{
		/// <summary>
		/// These are cached once and shared for syncing; the getters above still build a new
		/// instance on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CRWOBTeamBerthAccessRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamHierarchyEntityUsingCthIdStatic = new CRWOBTeamBerthAccessRelations().CRWOBTeamHierarchyEntityUsingCthId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CRWOBTeamBerthAccessRelations().VesselEntityUsingVesId;
	}
}
