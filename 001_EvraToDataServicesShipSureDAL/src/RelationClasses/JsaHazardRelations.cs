using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaHazard. </summary>
	public class JsaHazardRelations
	{
		/// <summary>CTor</summary>
		public JsaHazardRelations()
		{
		}

		/// <summary>Gets all relations of the JsaHazardEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The order here follows the property order below; callers that walk this list see
			// one-to-many relations first, then the many-to-one relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(JSAAdditionalHazardAnswerEntityUsingJahId);
			toReturn.Add(JsaBookmarkEntityUsingJahId);
			toReturn.Add(JsaCrewHazardEntityUsingJahId);
			toReturn.Add(JsaFurtherControlMeasureEntityUsingJahId);
			toReturn.Add(JsaJobDetailEntityUsingJjdId);
			toReturn.Add(JsaRiskAssessmentEntityUsingJraId);
			toReturn.Add(RAGenHazardAnswerTypeEntityUsingRhtId);
			toReturn.Add(RiskAssessmentActivityEntityUsingRagId);
			toReturn.Add(RiskAssessmentGeneralHazardsEntityUsingRghId);
			toReturn.Add(RiskAssessmentHazardsEntityUsingRahId);
			toReturn.Add(RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and JSAAdditionalHazardAnswerEntity over the 1:n relation they have, using the relation between the fields: JsaHazard.JahId - JSAAdditionalHazardAnswer.JahId</summary>
		public virtual IEntityRelation JSAAdditionalHazardAnswerEntityUsingJahId
		{
			get
			{
				// "JSAAdditionalHazardAnswers" is the field name used for this navigator and must
				// match the collection property on the hazard entity, so renaming one side alone
				// breaks the mapping.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JSAAdditionalHazardAnswers", true);
				relation.AddEntityFieldPair(JsaHazardFields.JahId, JSAAdditionalHazardAnswerFields.JahId);
				// On this one-to-many relation the hazard is the primary key side, so the lookup
				// flags are the reverse of those on the many-to-one relations further down.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and JsaBookmarkEntity over the 1:n relation they have, using the relation between the fields: JsaHazard.JahId - JsaBookmark.JahId</summary>
		public virtual IEntityRelation JsaBookmarkEntityUsingJahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaBookmarks", true);
				relation.AddEntityFieldPair(JsaHazardFields.JahId, JsaBookmarkFields.JahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and JsaCrewHazardEntity over the 1:n relation they have, using the relation between the fields: JsaHazard.JahId - JsaCrewHazard.JahId</summary>
		public virtual IEntityRelation JsaCrewHazardEntityUsingJahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewHazards", true);
				relation.AddEntityFieldPair(JsaHazardFields.JahId, JsaCrewHazardFields.JahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and JsaFurtherControlMeasureEntity over the 1:n relation they have, using the relation between the fields: JsaHazard.JahId - JsaFurtherControlMeasure.JahId</summary>
		public virtual IEntityRelation JsaFurtherControlMeasureEntityUsingJahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaFurtherControlMeasures", true);
				// This is the reverse of the relation defined on JsaFurtherControlMeasureRelations
				// over the same JahId pair; changing the key on one side requires the matching
				// change on the other.
				relation.AddEntityFieldPair(JsaHazardFields.JahId, JsaFurtherControlMeasureFields.JahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaFurtherControlMeasureEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields: JsaJobDetail.JjdId - JsaHazard.JjdId</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				// The boolean passed here is false for every many-to-one relation and true for
				// every one-to-many relation in this class, so a new relation should follow the
				// same pattern for its direction.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				// The job detail key JjdId comes first because job detail is the primary key side;
				// the hazard holds JjdId as its foreign key.
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaHazardFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and JsaRiskAssessmentEntity over the m:1 relation they have, using the relation between the fields: JsaRiskAssessment.JraId - JsaHazard.JraId</summary>
		public virtual IEntityRelation JsaRiskAssessmentEntityUsingJraId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaRiskAssessment", false);
				relation.AddEntityFieldPair(JsaRiskAssessmentFields.JraId, JsaHazardFields.JraId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and RAGenHazardAnswerTypeEntity over the m:1 relation they have, using the relation between the fields: RAGenHazardAnswerType.RhtId - JsaHazard.RhtId</summary>
		public virtual IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RAGenHazardAnswerType", false);
				relation.AddEntityFieldPair(RAGenHazardAnswerTypeFields.RhtId, JsaHazardFields.RhtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and RiskAssessmentActivityEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - JsaHazard.RagId</summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentActivity", false);
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, JsaHazardFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and RiskAssessmentGeneralHazardsEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentGeneralHazards.RghId - JsaHazard.RghId</summary>
		public virtual IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghId
		{
			get
			{
				// The navigator name is singular, "RiskAssessmentGeneralHazard", while the entity
				// and field types are plural; the string must match the navigator property rather
				// than the entity name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentGeneralHazard", false);
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, JsaHazardFields.RghId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and RiskAssessmentHazardsEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentHazards.RahId - JsaHazard.RahId</summary>
		public virtual IEntityRelation RiskAssessmentHazardsEntityUsingRahId
		{
			get
			{
				// The navigator name here is singular as well, while the entity type
				// RiskAssessmentHazardsEntity is plural.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentHazard", false);
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, JsaHazardFields.RahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaHazardEntity and RiskAssessmentVesselEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentVessel.RavId - JsaHazard.RavId</summary>
		public virtual IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentVessel", false);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, JsaHazardFields.RavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation to a subtype. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, so callers must handle a missing subtype relation for any name,
			// including null or empty.
			return null;
		}

		/// <summary>Returns the IEntityRelation of the SuperType of this Entity. Returns null if this entity has no super type</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null, because no supertype relation is defined for this entity.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaHazardRelations
	{
		/// <summary>
		/// Each field creates its own factory instance. These shared relations are created once per
		/// application domain, the first time the class is used.
		/// </summary>
		internal static readonly IEntityRelation JSAAdditionalHazardAnswerEntityUsingJahIdStatic = new JsaHazardRelations().JSAAdditionalHazardAnswerEntityUsingJahId;
		internal static readonly IEntityRelation JsaBookmarkEntityUsingJahIdStatic = new JsaHazardRelations().JsaBookmarkEntityUsingJahId;
		internal static readonly IEntityRelation JsaCrewHazardEntityUsingJahIdStatic = new JsaHazardRelations().JsaCrewHazardEntityUsingJahId;
		internal static readonly IEntityRelation JsaFurtherControlMeasureEntityUsingJahIdStatic = new JsaHazardRelations().JsaFurtherControlMeasureEntityUsingJahId;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaHazardRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation JsaRiskAssessmentEntityUsingJraIdStatic = new JsaHazardRelations().JsaRiskAssessmentEntityUsingJraId;
		internal static readonly IEntityRelation RAGenHazardAnswerTypeEntityUsingRhtIdStatic = new JsaHazardRelations().RAGenHazardAnswerTypeEntityUsingRhtId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new JsaHazardRelations().RiskAssessmentActivityEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghIdStatic = new JsaHazardRelations().RiskAssessmentGeneralHazardsEntityUsingRghId;
		internal static readonly IEntityRelation RiskAssessmentHazardsEntityUsingRahIdStatic = new JsaHazardRelations().RiskAssessmentHazardsEntityUsingRahId;
		internal static readonly IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new JsaHazardRelations().RiskAssessmentVesselEntityUsingRavId;

		/// <summary>CTor</summary>
		static StaticJsaHazardRelations()
		{
		}
	}
}
