namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PpmHseVesTaskRisk. 
	/// </summary>
	public class PpmHseVesTaskRiskRelations
	{
		/// <summary>CTor</summary>
		public PpmHseVesTaskRiskRelations()
		{
		}
	
		/// <summary>Gets all relations of the PpmHseVesTaskRiskEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Five m:1 links are added; two of them go to PpmHseType through different columns, so
			// they must stay separate relations.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkIdCrewRank);
			toReturn.Add(this.PpmHseTypeEntityUsingHsvImpact);
			toReturn.Add(this.PpmHseTypeEntityUsingHsvLikelehood);
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdSource);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PpmHseVesTaskRiskEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: PpmHseVesTaskRisk.RnkIdCrewRank - CrewRank.RnkId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdCrewRank
		{
			get
			{
				// "CrewRank" is the mapped field name; the FK column is RnkIdCrewRank while the PK
				// is CrewRank.RnkId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The column names differ between sides; PK field first, FK field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.RnkIdCrewRank);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmHseVesTaskRiskEntity and PpmHseTypeEntity over the m:1 relation they have, using the relation between the fields: PpmHseVesTaskRisk.HsvImpact - PpmHseType.HseId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseTypeEntityUsingHsvImpact
		{
			get
			{
				// "PpmHseTypeImpact" distinguishes this field from the likelihood link to the same
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmHseTypeImpact", false);
				// Joins HsvImpact to HseId; this is the reverse side of the impact collection on
				// PpmHseType.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseTypeFields.HseId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.HsvImpact);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmHseVesTaskRiskEntity and PpmHseTypeEntity over the m:1 relation they have, using the relation between the fields: PpmHseVesTaskRisk.HsvLikelehood - PpmHseType.HseId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseTypeEntityUsingHsvLikelehood
		{
			get
			{
				// "PpmHseTypeLikelehood" is the second field to the same entity, keyed on the
				// other column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmHseTypeLikelehood", false);
				// Joins HsvLikelehood to HseId; this is the reverse side of the likelihood
				// collection on PpmHseType.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseTypeFields.HseId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.HsvLikelehood);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmHseVesTaskRiskEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PpmHseVesTaskRisk.PstId - ScheduleTask.PstId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				// "ScheduleTask" is the mapped field name; both sides use PstId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmHseVesTaskRiskEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmHseVesTaskRisk.VlkIdSource - VesselAttributeLookup.VlkId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdSource
		{
			get
			{
				// The FK column VlkIdSource maps to VesselAttributeLookup.VlkId, so the names
				// differ between sides.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				// PK field first, FK field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.VlkIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", true);
				return relation;
			}
		}
	
		#endregion

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so null for any name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
