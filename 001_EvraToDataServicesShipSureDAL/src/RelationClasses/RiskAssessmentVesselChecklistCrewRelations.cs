using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentVesselChecklistCrew. </summary>
	public class RiskAssessmentVesselChecklistCrewRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselChecklistCrewRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentVesselChecklistCrewEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list on every call, holding the three many-to-one relations to crew, rank
			// and checklist in property order.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.RiskAssessmentVesselChecklistEntityUsingRckId);
			return toReturn;
		}

		/// <summary>Returns an IEntityRelation object, representing a many-to-one relation between the RiskAssessmentVesselChecklistCrewEntity and the CrewPersonalDetailEntity using the relation between the fields: RiskAssessmentVesselChecklistCrew.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many-to-one with false: the checklist-crew row holds CrwId as a foreign key, and
				// "CrewPersonalDetail" names the single related entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The order is CrewPersonalDetail's key first, then the checklist-crew foreign
				// key; swapping them reverses the join.
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistCrewFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistCrewEntity", true);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, representing a many-to-one relation between the RiskAssessmentVesselChecklistCrewEntity and the CrewRankEntity using the relation between the fields: RiskAssessmentVesselChecklistCrew.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// A crew entry's rank is stored in its own RnkId, so the rank reached through this
				// relation need not match whatever rank may be kept elsewhere for that crew
				// member.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistCrewFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistCrewEntity", true);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, representing a many-to-one relation between the RiskAssessmentVesselChecklistCrewEntity and the RiskAssessmentVesselChecklistEntity using the relation between the fields: RiskAssessmentVesselChecklistCrew.RckId - RiskAssessmentVesselChecklist.RckId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselChecklistEntityUsingRckId
		{
			get
			{
				// This is the reverse side of RiskAssessmentVesselChecklistCrewEntityUsingRckId in
				// RiskAssessmentVesselChecklistRelations; both join on RckId and must agree on it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentVesselChecklist", false);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistFields.RckId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistCrewFields.RckId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistCrewEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the subtype relation with the subtype represented by the passed in subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity, for example 'AddressEntity'</param>
		/// <returns>Subtype relation if found, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no subtypes are mapped.
			return null;
		}
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the supertype relation of this entity, if there is any.</summary>
		/// <returns>Supertype relation if defined, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; no supertype is mapped.
			return null;
		}
	}
}
