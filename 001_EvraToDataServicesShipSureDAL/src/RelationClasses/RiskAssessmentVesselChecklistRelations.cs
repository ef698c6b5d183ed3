using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentVesselChecklist. </summary>
	public class RiskAssessmentVesselChecklistRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselChecklistRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentVesselChecklistEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list mixes both directions: a one-to-many to the crew rows, then a many-to-one
			// to the vessel.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.RiskAssessmentVesselChecklistCrewEntityUsingRckId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentVesselChecklistEntity and the RiskAssessmentVesselChecklistCrewEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentVesselChecklist.RckId - RiskAssessmentVesselChecklistCrew.RckId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselChecklistCrewEntityUsingRckId
		{
			get
			{
				// The collection "RiskAssessmentVesselChecklistCrews" is the one-to-many mirror of
				// the crew class's many-to-one on RckId; true marks the checklist as the
				// primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentVesselChecklistCrews", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistFields.RckId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistCrewFields.RckId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistCrewEntity", false);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, representing a many-to-one relation between the RiskAssessmentVesselChecklistEntity and the RiskAssessmentVesselEntity using the relation between the fields: RiskAssessmentVesselChecklist.RavId - RiskAssessmentVessel.RavId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				// Many-to-one to the vessel via RavId, like the bookmark relation of the same
				// name; the two instances are separate objects.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentVessel", false);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselFields.RavId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselChecklistFields.RavId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the subtype relation with the subtype represented by the passed in subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity, for example 'AddressEntity'</param>
		/// <returns>Subtype relation if found, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no subtypes.
			return null;
		}
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the supertype relation of this entity, if there is any.</summary>
		/// <returns>Supertype relation if defined, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; no supertype.
			return null;
		}
	}
}
