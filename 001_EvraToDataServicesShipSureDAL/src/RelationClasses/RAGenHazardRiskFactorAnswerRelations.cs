/*
 * Describes to the LLBLGen Pro runtime how a risk-factor answer row links to its parent rows. It
 * links to one answer-type row and one general-hazard row, and to three rows of the risk-types
 * table through three separate foreign-key fields. Each property getter builds a new many-to-one
 * EntityRelation on every read, pairs a parent primary-key field with a field on this entity, and
 * attaches inheritance info from the shared provider singleton. GetAllRelations gathers all five
 * relations in a fixed order. The internal static class builds one instance of each at type
 * initialization so the same objects can be reused.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: RAGenHazardRiskFactorAnswer.
	/// </summary>
	public class RAGenHazardRiskFactorAnswerRelations
	{
		/// <summary>CTor</summary>
		public RAGenHazardRiskFactorAnswerRelations()
		{
		}

		/// <summary>Gets all relations of the RAGenHazardRiskFactorAnswerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is created on each call, so a caller can add to or remove from it without
			// changing what later calls return; each Add below also runs a getter, so every call
			// yields five new relation objects.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.RAGenHazardAnswerTypeEntityUsingRhtId);
			toReturn.Add(this.RiskAssessmentGeneralHazardsEntityUsingRghId);
			// Three entries point at RiskAssessmentRiskTypesEntity; they differ only in which
			// field of this entity holds the key, so code that picks a relation by target type
			// alone would find three matches.
			toReturn.Add(this.RiskAssessmentRiskTypesEntityUsingRhaLikelihood);
			toReturn.Add(this.RiskAssessmentRiskTypesEntityUsingRhaRisk);
			toReturn.Add(this.RiskAssessmentRiskTypesEntityUsingRhaSeverity);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object to the RAGenHazardAnswerTypeEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtId
		{
			get
			{
				// The mapped name given here differs from the names used for the three risk-type
				// relations, so each relation keeps its own navigator name on this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RAGenHazardAnswerType", false);
				// The parent's key field comes first and this entity's field second; RhtId on the
				// answer type is matched to RhtId here, so a join reads answer-type RhtId equal to
				// risk-factor answer RhtId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardAnswerTypeFields.RhtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhtId);
				// In every getter here the inheritance lookup for this entity passes true and the
				// one for the related entity passes false, whichever side holds the primary key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the RiskAssessmentGeneralHazardsEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentGeneralHazard", false);
				// The general-hazard key RghId is matched to RghId on this entity, giving one
				// hazard row per answer row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentGeneralHazardsFields.RghId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RghId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the RiskAssessmentRiskTypesEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRhaLikelihood
		{
			get
			{
				// The mapped name carries no suffix here; the next two getters add 1 and 2 because
				// all three relations land on the same target type and need distinct names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentRiskType", false);
				// RatId on the risk-types entity is paired with RhaLikelihood, so the likelihood
				// column stores a risk-type key rather than a value of its own.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhaLikelihood);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the RiskAssessmentRiskTypesEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRhaRisk
		{
			get
			{
				// Same target and key field as the likelihood relation, but joined through
				// RhaRisk; renaming the suffix would change the navigator this relation maps to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentRiskType1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhaRisk);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the RiskAssessmentRiskTypesEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRhaSeverity
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentRiskType2", false);
				// RhaSeverity is the third field that refers to RatId; a row can point at one, two
				// or three different risk-type rows through these three fields.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhaSeverity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a subtype relation between the RAGenHazardRiskFactorAnswerEntity and the passed in entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>A valid SD.LLBLGen.Pro.ORMSupportClasses.DynamicRelation instance if a subtype relation was found, or null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null whatever name is passed, including null or empty, since no subtype
			// relation is defined for this entity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super type relation of this entity, which represents the hierarchy upward.</summary>
		/// <returns>Found relation, or null if none.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so callers walking the hierarchy upward stop at this entity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRAGenHazardRiskFactorAnswerRelations
	{
		/// <summary>
		/// These readonly fields are set once when the static class is first initialized, each
		/// through a short-lived Relations instance whose getter builds the object; all users share
		/// the same instance, so changing it would affect every user.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtIdStatic = new RAGenHazardRiskFactorAnswerRelations().RAGenHazardAnswerTypeEntityUsingRhtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghIdStatic = new RAGenHazardRiskFactorAnswerRelations().RiskAssessmentGeneralHazardsEntityUsingRghId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRhaLikelihoodStatic = new RAGenHazardRiskFactorAnswerRelations().RiskAssessmentRiskTypesEntityUsingRhaLikelihood;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRhaRiskStatic = new RAGenHazardRiskFactorAnswerRelations().RiskAssessmentRiskTypesEntityUsingRhaRisk;
		/// <summary>
		/// Field names add the Static suffix to the getter names, one field per getter, matching
		/// the five relations that GetAllRelations returns.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentRiskTypesEntityUsingRhaSeverityStatic = new RAGenHazardRiskFactorAnswerRelations().RiskAssessmentRiskTypesEntityUsingRhaSeverity;
	}
}
