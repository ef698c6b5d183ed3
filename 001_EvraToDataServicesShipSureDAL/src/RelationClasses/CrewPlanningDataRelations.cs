namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanningData. </summary>
	public class CrewPlanningDataRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanningDataRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanningDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// A new list is built per call, so callers own the returned list.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Four relations are added in property order: crew member, rank, crew vessel list,
			// vessel. Add any new relation to both the list and a property.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewPlanningDataEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningData.CrwId - CrewPersonalDetail.CrwId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			// Every read builds a new relation. The cached copy is
			// CrewPersonalDetailEntityUsingCrwIdStatic.
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The key side, CrewPersonalDetail.CrwId, goes first and the planning row's CrwId
				// second, as in every pair in this library.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.CrwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPlanningDataEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningData.RnkId - CrewRank.RnkId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			// Every read builds a new relation. The cached copy is CrewRankEntityUsingRnkIdStatic.
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The planning row's RnkId must refer to an existing CrewRank RnkId. The rank key
				// goes first.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.RnkId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPlanningDataEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningData.SvlId - CrewVesselList.SvlId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlId
		{
			// Every read builds a new relation. The cached copy is
			// CrewVesselListEntityUsingSvlIdStatic.
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				// The planning row links to a CrewVesselList row through SvlId, with the list's
				// key first.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.SvlId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPlanningDataEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningData.VesId - Vessel.VesId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			// Every read builds a new relation. The cached copy is VesselEntityUsingVesIdStatic.
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The planning row also carries VesId directly, so it links to Vessel by that
				// column on its own, apart from the CrewVesselList link.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.VesId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", true);
				return relation;
			}
		}

		/// <summary>
		/// Returns a new IEntityRelation object which represents the sub type / type-of relation to the given subTypeEntityName.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>if the passed in subtype is a known subtype of the type represented by this class, the IEntityRelation for it, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewPlanningData has no subtypes, so this returns null whatever name is passed.
			return null;
		}

		/// <summary>
		/// Returns a new IEntityRelation object which represents the relation to the super type / base type.
		/// </summary>
		/// <returns>IEntityRelation instance if there is a super/base type for this type, otherwise null.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no base type, so this always returns null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Used to cache all statics Relation collections instances in this library, to avoid constant recreation of these static elements by user code.</summary>
	internal static class StaticCrewPlanningDataRelations
	{
		/// <summary>
		/// The empty static constructor makes the four cached relations below be built on first
		/// access to this class, and only then.
		/// </summary>
		static StaticCrewPlanningDataRelations()
		{
		}

		/// <summary>Relation static accessor container class for CrewPlanningData.CrwId - CrewPersonalDetail.CrwId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPlanningDataRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>Relation static accessor container class for CrewPlanningData.RnkId - CrewRank.RnkId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewPlanningDataRelations().CrewRankEntityUsingRnkId;

		/// <summary>Relation static accessor container class for CrewPlanningData.SvlId - CrewVesselList.SvlId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewPlanningDataRelations().CrewVesselListEntityUsingSvlId;

		/// <summary>Relation static accessor container class for CrewPlanningData.VesId - Vessel.VesId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CrewPlanningDataRelations().VesselEntityUsingVesId;
	}
}
