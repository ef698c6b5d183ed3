using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VpqRiskRating. </summary>
	public class VpqRiskRatingRelations
	{		
		/// <summary>CTor</summary>
		public VpqRiskRatingRelations()
		{
		}

		/// <summary>Gets all relations of the VpqRiskRatingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The rating is the parent of both questions and inspections, but on inspections the
			// matching field is named RitIdRiskRating and not RitId.
			toReturn.Add(this.VpqQuestionEntityUsingRitId);
			toReturn.Add(this.InspectionEntityUsingRitIdRiskRating);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VpqRiskRatingEntity and VpqQuestionEntity over the 1:n relation they have, using the relation between the fields:
		/// VpqRiskRating.RitId - VpqQuestion.RitId
		/// </summary>
		public virtual IEntityRelation VpqQuestionEntityUsingRitId
		{
			get
			{
				// The navigator name is plural, "VpqQuestions", because the rating holds a
				// collection of questions.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VpqQuestions", true);

				relation.AddEntityFieldPair(VpqRiskRatingFields.RitId, VpqQuestionFields.RitId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqRiskRatingEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VpqRiskRatingEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields:
		/// VpqRiskRating.RitId - Inspection.RitIdRiskRating
		/// </summary>
		public virtual IEntityRelation InspectionEntityUsingRitIdRiskRating
		{
			get
			{
				// The key on the Inspection side is RitIdRiskRating; joining on a field named
				// RitId would not match this relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Inspections", true);

				relation.AddEntityFieldPair(VpqRiskRatingFields.RitId, InspectionFields.RitIdRiskRating);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqRiskRatingEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns null, as VpqRiskRatingEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as VpqRiskRatingEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVpqRiskRatingRelations
	{
		/// <summary>
		/// Both static fields come from one getter call each, and they are reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation VpqQuestionEntityUsingRitIdStatic = new VpqRiskRatingRelations().VpqQuestionEntityUsingRitId;
		internal static readonly IEntityRelation InspectionEntityUsingRitIdRiskRatingStatic = new VpqRiskRatingRelations().InspectionEntityUsingRitIdRiskRating;
	}
}
