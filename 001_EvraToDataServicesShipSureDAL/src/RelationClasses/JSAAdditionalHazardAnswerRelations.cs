using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JSAAdditionalHazardAnswer. </summary>
	public class JSAAdditionalHazardAnswerRelations
	{
		/// <summary>CTor</summary>
		public JSAAdditionalHazardAnswerRelations()
		{
		}

		/// <summary>Gets all relation objects, embedded in a list</summary>
		/// <returns>Filled list with all relation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two of the four relations target RiskAssessmentRiskTypesEntity, one through the
			// likelihood field and one through the severity field, so both must stay in the list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaHazardEntityUsingJahId);
			toReturn.Add(this.RAGenHazardAnswerTypeEntityUsingRhtId);
			toReturn.Add(this.RiskAssessmentRiskTypesEntityUsingRatIdLikelihood);
			toReturn.Add(this.RiskAssessmentRiskTypesEntityUsingRatIdSeverity);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between JSAAdditionalHazardAnswerEntity and JsaHazardEntity over the m:1 relation they have, using the relation between the fields:
		/// JSAAdditionalHazardAnswer.JahId - JsaHazard.JahId
		/// </summary>
		public virtual IEntityRelation JsaHazardEntityUsingJahId
		{
			get
			{
				// The answer is the FK side, so this entity's inheritance info is requested with
				// true while JsaHazard is looked up with false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaHazard", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaHazardFields.JahId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.JahId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between JSAAdditionalHazardAnswerEntity and RAGenHazardAnswerTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// JSAAdditionalHazardAnswer.RhtId - RAGenHazardAnswerType.RhtId
		/// </summary>
		public virtual IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RAGenHazardAnswerType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardAnswerTypeFields.RhtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.RhtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between JSAAdditionalHazardAnswerEntity and RiskAssessmentRiskTypesEntity over the m:1 relation they have, using the relation between the fields:
		/// JSAAdditionalHazardAnswer.RatIdLikelihood - RiskAssessmentRiskTypes.RatId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentRiskTypesEntityUsingRatIdLikelihood
		{
			get
			{
				// Uses the property name "RiskAssessmentRiskType" for the likelihood link; the
				// severity link uses "RiskAssessmentRiskType1" so the two navigators stay
				// distinct.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentRiskType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.RatIdLikelihood);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between JSAAdditionalHazardAnswerEntity and RiskAssessmentRiskTypesEntity over the m:1 relation they have, using the relation between the fields:
		/// JSAAdditionalHazardAnswer.RatIdSeverity - RiskAssessmentRiskTypes.RatId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentRiskTypesEntityUsingRatIdSeverity
		{
			get
			{
				// The suffix 1 keeps this name from clashing with the likelihood relation, since
				// both reach the same entity; renaming either must keep them distinct.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentRiskType1", false);
				// Same PK field RatId as the likelihood relation, but joined to RatIdSeverity, so
				// one answer can reference two different risk type rows.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.RatIdSeverity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", true);
				return relation;
			}
		}


		/// <summary>Returns the IEntityRelation object for the relation with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub types exist for this entity, so every name yields null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which relates this type (entity) to its super type (entity). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJSAAdditionalHazardAnswerRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaHazardEntityUsingJahIdStatic = new JSAAdditionalHazardAnswerRelations().JsaHazardEntityUsingJahId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtIdStatic = new JSAAdditionalHazardAnswerRelations().RAGenHazardAnswerTypeEntityUsingRhtId;
		/// <summary>
		/// Likelihood and severity each get a static instance because they join on different FK
		/// fields and cannot share one relation object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRatIdLikelihoodStatic = new JSAAdditionalHazardAnswerRelations().RiskAssessmentRiskTypesEntityUsingRatIdLikelihood;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRatIdSeverityStatic = new JSAAdditionalHazardAnswerRelations().RiskAssessmentRiskTypesEntityUsingRatIdSeverity;
	}
}
