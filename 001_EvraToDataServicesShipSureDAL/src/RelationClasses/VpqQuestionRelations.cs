using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VpqQuestion. </summary>
	public class VpqQuestionRelations
	{		
		/// <summary>CTor</summary>
		public VpqQuestionRelations()
		{
		}

		/// <summary>Gets all relations of the VpqQuestionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The two one-to-many relations come first and the two many-to-one relations follow;
			// every entry is a new object from its getter.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VPQVesTypeQuestionMappingEntityUsingViqId);
			toReturn.Add(this.InspectionFindingEntityUsingViqId);
			toReturn.Add(this.VpqRiskRatingEntityUsingRitId);
			toReturn.Add(this.RiskAssessmentAreaEntityUsingNtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VpqQuestionEntity and VPQVesTypeQuestionMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// VpqQuestion.ViqId - VPQVesTypeQuestionMapping.ViqId
		/// </summary>
		public virtual IEntityRelation VPQVesTypeQuestionMappingEntityUsingViqId
		{
			get
			{
				// Questions link to vessel type mappings and to inspection findings through the
				// same key, ViqId, so both child sets hang off one question row.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VPQVesTypeQuestionMappings", true);

				// This field pair mirrors
				// VPQVesTypeQuestionMappingRelations.VpqQuestionEntityUsingViqId, which has the
				// same fields seen from the mapping side; a change to one must be made to the
				// other as well.
				relation.AddEntityFieldPair(VpqQuestionFields.ViqId, VPQVesTypeQuestionMappingFields.ViqId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VPQVesTypeQuestionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VpqQuestionEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields:
		/// VpqQuestion.ViqId - InspectionFinding.ViqId
		/// </summary>
		public virtual IEntityRelation InspectionFindingEntityUsingViqId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionFindings", true);

				relation.AddEntityFieldPair(VpqQuestionFields.ViqId, InspectionFindingFields.ViqId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VpqQuestionEntity and VpqRiskRatingEntity over the m:1 relation they have, using the relation between the fields:
		/// VpqQuestion.RitId - VpqRiskRating.RitId
		/// </summary>
		public virtual IEntityRelation VpqRiskRatingEntityUsingRitId
		{
			get
			{
				// The false flag marks the question as the foreign key side; RitId on the question
				// points to a single risk rating.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VpqRiskRating", false);

				// This pair mirrors VpqRiskRatingRelations.VpqQuestionEntityUsingRitId, with the
				// same fields from the rating side.
				relation.AddEntityFieldPair(VpqRiskRatingFields.RitId, VpqQuestionFields.RitId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqRiskRatingEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VpqQuestionEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// VpqQuestion.NtyId - RiskAssessmentArea.NtyId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				// The question's NtyId points to one risk assessment area; many questions may
				// share one area.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentArea", false);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, VpqQuestionFields.NtyId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null, as VpqQuestionEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as VpqQuestionEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVpqQuestionRelations
	{
		/// <summary>
		/// The static fields are filled once, when the class is first used, and then shared for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation VPQVesTypeQuestionMappingEntityUsingViqIdStatic = new VpqQuestionRelations().VPQVesTypeQuestionMappingEntityUsingViqId;
		internal static readonly IEntityRelation InspectionFindingEntityUsingViqIdStatic = new VpqQuestionRelations().InspectionFindingEntityUsingViqId;
		internal static readonly IEntityRelation VpqRiskRatingEntityUsingRitIdStatic = new VpqQuestionRelations().VpqRiskRatingEntityUsingRitId;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new VpqQuestionRelations().RiskAssessmentAreaEntityUsingNtyId;
	}
}
