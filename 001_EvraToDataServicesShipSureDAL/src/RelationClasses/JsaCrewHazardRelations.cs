using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaCrewHazard. </summary>
	public class JsaCrewHazardRelations
	{
		/// <summary>CTor</summary>
		public JsaCrewHazardRelations()
		{
		}

		/// <summary>Gets all relations of the JsaCrewHazardEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order here follows the getters; the two risk-type relations both target the same
			// entity and differ only by FK field and navigator name.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaCrewListEntityUsingJclId);
			toReturn.Add(this.JsaHazardEntityUsingJahId);
			toReturn.Add(this.RAGenHazardAnswerTypeEntityUsingRhtId);
			toReturn.Add(this.RiskAssessmentRiskTypesEntityUsingJchLikelihood);
			toReturn.Add(this.RiskAssessmentRiskTypesEntityUsingJchSeverity);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewHazard.JclId - JsaCrewList.JclId (m:1)</summary>
		public virtual IEntityRelation JsaCrewListEntityUsingJclId
		{
			get
			{
				// Many crew hazard rows point at one crew list row through JclId;
				// JsaCrewListRelations defines the matching 1:n side with the same field pair.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaCrewList", false);
				relation.AddEntityFieldPair<EntityField2>(JsaCrewListFields.JclId, JsaCrewHazardFields.JclId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewHazard.JahId - JsaHazard.JahId (m:1)</summary>
		public virtual IEntityRelation JsaHazardEntityUsingJahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaHazard", false);
				relation.AddEntityFieldPair<EntityField2>(JsaHazardFields.JahId, JsaCrewHazardFields.JahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewHazard.RhtId - RAGenHazardAnswerType.RhtId (m:1)</summary>
		public virtual IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RAGenHazardAnswerType", false);
				relation.AddEntityFieldPair<EntityField2>(RAGenHazardAnswerTypeFields.RhtId, JsaCrewHazardFields.RhtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewHazard.JchLikelihood - RiskAssessmentRiskTypes.RatId (m:1)</summary>
		public virtual IEntityRelation RiskAssessmentRiskTypesEntityUsingJchLikelihood
		{
			get
			{
				// Likelihood and severity both reference RiskAssessmentRiskTypes.RatId, so each
				// needs its own navigator name; this one uses "RiskAssessmentRiskType".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentRiskType", false);
				relation.AddEntityFieldPair<EntityField2>(RiskAssessmentRiskTypesFields.RatId, JsaCrewHazardFields.JchLikelihood);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewHazard.JchSeverity - RiskAssessmentRiskTypes.RatId (m:1)</summary>
		public virtual IEntityRelation RiskAssessmentRiskTypesEntityUsingJchSeverity
		{
			get
			{
				// The "1" suffix keeps this navigator distinct from the likelihood one above; both
				// names must stay unique, or the two joins to the same table cannot be told apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentRiskType1", false);
				// The severity value is the FK column here, while the likelihood relation pairs
				// the same RatId with JchLikelihood.
				relation.AddEntityFieldPair<EntityField2>(RiskAssessmentRiskTypesFields.RatId, JsaCrewHazardFields.JchSeverity);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object to a subtype, returns null if it is unavailable</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so every input, including null, returns null.
			IEntityRelation result = null;
			
			switch(subTypeEntityName)
			{
				default:
					// No relations available
					break;
			}
			return result;
		}

		/// <summary> Gets the inheritance relation object to the parent type, returns null if it is unavailable.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for this entity.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaCrewHazardRelations
	{
		static StaticJsaCrewHazardRelations()
		{
		}
		/// <summary>
		/// Two static fields target RiskAssessmentRiskTypes; each must keep the getter with the
		/// matching FK field, or syncing will fill likelihood from severity or the reverse.
		/// </summary>
		internal static readonly IEntityRelation JsaCrewListEntityUsingJclIdStatic = new JsaCrewHazardRelations().JsaCrewListEntityUsingJclId;
		internal static readonly IEntityRelation JsaHazardEntityUsingJahIdStatic = new JsaCrewHazardRelations().JsaHazardEntityUsingJahId;
		internal static readonly IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtIdStatic = new JsaCrewHazardRelations().RAGenHazardAnswerTypeEntityUsingRhtId;
		internal static readonly IEntityRelation RiskAssessmentRiskTypesEntityUsingJchLikelihoodStatic = new JsaCrewHazardRelations().RiskAssessmentRiskTypesEntityUsingJchLikelihood;
		internal static readonly IEntityRelation RiskAssessmentRiskTypesEntityUsingJchSeverityStatic = new JsaCrewHazardRelations().RiskAssessmentRiskTypesEntityUsingJchSeverity;
	}
}
