///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentGeneralHazards. </summary>
	public class RiskAssessmentGeneralHazardsRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentGeneralHazardsRelations()
		{
		}
		/// <summary>Gets all relations of the RiskAssessmentGeneralHazardsEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list holds one relation per navigator, so an added or removed relation property
			// must be mirrored here for joins and prefetches to see it.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.JsaHazardEntityUsingRghId);
			toReturn.Add(this.MocHazardEntityUsingRghId);
			toReturn.Add(this.PPMRiskHazardEntityUsingRghId);
			toReturn.Add(this.RAGenHazardRiskFactorAnswerEntityUsingRghId);
			toReturn.Add(this.RiskAssessmentGenericBookmarkEntityUsingRghId);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRagId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGeneralHazardsEntity and JsaHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentGeneralHazards.RghId - JsaHazard.RghId
		/// </summary>
		public virtual IEntityRelation JsaHazardEntityUsingRghId
		{
			get
			{
				// The true flag marks this hazard as the primary key side; the name "JsaHazards"
				// is the navigator on this entity that holds the related rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaHazards", true);
				// Joins on RghId, so a JsaHazard whose RghId is null never matches a general
				// hazard.
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, JsaHazardFields.RghId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGeneralHazardsEntity and MocHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentGeneralHazards.RghId - MocHazard.RghId
		/// </summary>
		public virtual IEntityRelation MocHazardEntityUsingRghId
		{
			get
			{
				// Each getter builds a fresh relation on every read, so changing the returned
				// object never affects the next caller.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocHazards", true);
				// Pairs the hazard's RghId with MocHazard.RghId; a MocHazard row may match at most
				// one general hazard through this key.
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, MocHazardFields.RghId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGeneralHazardsEntity and PPMRiskHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentGeneralHazards.RghId - PPMRiskHazard.RghId
		/// </summary>
		public virtual IEntityRelation PPMRiskHazardEntityUsingRghId
		{
			get
			{
				// Same 1:n shape as the other RghId relations; the navigator name must match the
				// collection property on the entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMRiskHazards", true);
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, PPMRiskHazardFields.RghId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGeneralHazardsEntity and RAGenHazardRiskFactorAnswerEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentGeneralHazards.RghId - RAGenHazardRiskFactorAnswer.RghId
		/// </summary>
		public virtual IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRghId
		{
			get
			{
				// The answers hang off the general hazard by RghId, one hazard to many answers.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RAGenHazardRiskFactorAnswers", true);
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, RAGenHazardRiskFactorAnswerFields.RghId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGeneralHazardsEntity and RiskAssessmentGenericBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentGeneralHazards.RghId - RiskAssessmentGenericBookmark.RghId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentGenericBookmarkEntityUsingRghId
		{
			get
			{
				// A bookmark points back to its general hazard; the bookmark class declares the
				// inverse 1:1 relation over the same RghId pair.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RiskAssessmentGenericBookmarks", true);
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, RiskAssessmentGenericBookmarkFields.RghId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGenericBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGeneralHazardsEntity and RiskAssessmentActivityEntity over the 1:1 relation they have, using the relation between the fields:
		/// RiskAssessmentGeneralHazards.RagId - RiskAssessmentActivity.RagId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				// The false flag puts this hazard on the foreign key side, since it carries RagId
				// pointing at the activity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "RiskAssessmentActivity", false);
				// The primary key field comes first in the pair, so the activity's RagId leads
				// even though the relation is read from the hazard.
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, RiskAssessmentGeneralHazardsFields.RagId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets the inheritance relation object between the super type and subtype in the inheritance hierarchy: RiskAssessmentGeneralHazards and Not defined. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which sits on the FK side of the relation.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including null, falls to default and yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the inheritance relation object between the super type and subtype in the inheritance hierarchy: RiskAssessmentGeneralHazards and Not defined. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Also null for this type and for any subclass, as no super type is mapped.
			switch(this.GetType().Name)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentGeneralHazardsRelations
	{
		/// <summary>
		/// Built once at type load and shared; these instances are used for syncing, so they must
		/// not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation JsaHazardEntityUsingRghIdStatic = new RiskAssessmentGeneralHazardsRelations().JsaHazardEntityUsingRghId;
		internal static readonly IEntityRelation MocHazardEntityUsingRghIdStatic = new RiskAssessmentGeneralHazardsRelations().MocHazardEntityUsingRghId;
		internal static readonly IEntityRelation PPMRiskHazardEntityUsingRghIdStatic = new RiskAssessmentGeneralHazardsRelations().PPMRiskHazardEntityUsingRghId;
		internal static readonly IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRghIdStatic = new RiskAssessmentGeneralHazardsRelations().RAGenHazardRiskFactorAnswerEntityUsingRghId;
		internal static readonly IEntityRelation RiskAssessmentGenericBookmarkEntityUsingRghIdStatic = new RiskAssessmentGeneralHazardsRelations().RiskAssessmentGenericBookmarkEntityUsingRghId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new RiskAssessmentGeneralHazardsRelations().RiskAssessmentActivityEntityUsingRagId;
	}
}
