using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentVesselReview.</summary>
	public class RiskAssessmentVesselReviewRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselReviewRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentVesselReviewEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity reaches only its hazard, so the list always holds a single relation.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(RiskAssessmentHazardsEntityUsingRahId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentVesselReviewEntity and RiskAssessmentHazardsEntity over the 1:1 relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RahId - RiskAssessmentVesselReview.RahId</summary>
		public virtual IEntityRelation RiskAssessmentHazardsEntityUsingRahId
		{
			get	
			{
				// False marks this side as the foreign key side: the review holds RahId pointing
				// at the hazard, so the review cannot be saved before its hazard has a key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "RiskAssessmentHazard", false);
				// The hazard field comes first because it is the primary key side, even though
				// this class describes the review.
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, RiskAssessmentVesselReviewFields.RahId);

				// More elements required for inheritance definition, fill in
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", false);
				// The flags are the reverse of the vessel relations because here the described
				// entity sits on the FK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselReviewEntity", true);				
				return relation;
			}
		}


		/// <summary>Returns the relation to the subtype specified. This entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">type of the subtype entity</param>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype.</summary>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentVesselReviewRelations
	{
		/// <summary>
		/// This is shared the same way as the vessel relations, built once through a throwaway
		/// instance, and must be left unchanged.
		/// </summary>
		internal static readonly IEntityRelation RiskAssessmentHazardsEntityUsingRahIdStatic = new RiskAssessmentVesselReviewRelations().RiskAssessmentHazardsEntityUsingRahId;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentVesselReviewRelations()
		{
		}
	}
}
