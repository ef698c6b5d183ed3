using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: JsaBookmark. 
	/// </summary>
	public class JsaBookmarkRelations
	{
		/// <summary>CTor</summary>
		public JsaBookmarkRelations()
		{
		}

		/// <summary>Gets all relations of the JsaBookmarkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The five relations are all m:1, so a bookmark row can reference one lookup, hazard,
			// risk assessment, assessment hazard and vessel row at once.
			toReturn.Add(this.BookmarkLookupEntityUsingBklId);
			toReturn.Add(this.JsaHazardEntityUsingJahId);
			toReturn.Add(this.JsaRiskAssessmentEntityUsingJraId);
			toReturn.Add(this.RiskAssessmentHazardsEntityUsingRahId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between JsaBookmarkEntity and BookmarkLookupEntity over the m:1 relation they have, using the relation between the fields: JsaBookmark.BklId - BookmarkLookup.BklId</summary>
		public virtual IEntityRelation BookmarkLookupEntityUsingBklId
		{
			get
			{
				// The name "BookmarkLookup" is the single reference on the bookmark side; false
				// marks the bookmark side as not holding the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BookmarkLookup", false);
				// The lookup's BklId is the PK side and the bookmark's BklId the FK side, as in
				// all the relations in this class.
				relation.AddEntityFieldPair(BookmarkLookupFields.BklId, JsaBookmarkFields.BklId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", false);
				// The bookmark is the FK side in every relation here, so it always gets true and
				// the referenced entity false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaBookmarkEntity and JsaHazardEntity over the m:1 relation they have, using the relation between the fields: JsaBookmark.JahId - JsaHazard.JahId</summary>
		public virtual IEntityRelation JsaHazardEntityUsingJahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaHazard", false);
				// Hazard and assessment hazard are separate targets, joined on JahId and RahId
				// respectively.
				relation.AddEntityFieldPair(JsaHazardFields.JahId, JsaBookmarkFields.JahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaBookmarkEntity and JsaRiskAssessmentEntity over the m:1 relation they have, using the relation between the fields: JsaBookmark.JraId - JsaRiskAssessment.JraId</summary>
		public virtual IEntityRelation JsaRiskAssessmentEntityUsingJraId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaRiskAssessment", false);
				relation.AddEntityFieldPair(JsaRiskAssessmentFields.JraId, JsaBookmarkFields.JraId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaBookmarkEntity and RiskAssessmentHazardsEntity over the m:1 relation they have, using the relation between the fields: JsaBookmark.RahId - RiskAssessmentHazards.RahId</summary>
		public virtual IEntityRelation RiskAssessmentHazardsEntityUsingRahId
		{
			get
			{
				// The member name is singular, "RiskAssessmentHazard", while the entity is
				// RiskAssessmentHazardsEntity; code that looks the relation up by name must use
				// the singular form.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentHazard", false);
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, JsaBookmarkFields.RahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaBookmarkEntity and RiskAssessmentVesselEntity over the m:1 relation they have, using the relation between the fields: JsaBookmark.RavId - RiskAssessmentVessel.RavId</summary>
		public virtual IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				// The vessel link uses RavId on both sides, joining each bookmark to at most one
				// RiskAssessmentVessel row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentVessel", false);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, JsaBookmarkFields.RavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", true);

				return relation;
			}
		}
		
		#endregion
	
		/// <summary>Returns the relation for the subTypeEntityName specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>An IEntityRelation with the relation information for the specified sub type, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// JsaBookmark has no subtypes, so this always returns null whatever name is passed.
			return null;
		}
	
		/// <summary>Retrieves the relation object which represents the supertype relation.</summary>
		/// <returns>The supertype relation, or null.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaBookmarkRelations
	{
		/// <summary>
		/// Each static field is read from a throwaway JsaBookmarkRelations instance once, when the
		/// class is first used, and the result is then shared by all users.
		/// </summary>
		internal static readonly IEntityRelation BookmarkLookupEntityUsingBklIdStatic = new JsaBookmarkRelations().BookmarkLookupEntityUsingBklId;
		internal static readonly IEntityRelation JsaHazardEntityUsingJahIdStatic = new JsaBookmarkRelations().JsaHazardEntityUsingJahId;
		internal static readonly IEntityRelation JsaRiskAssessmentEntityUsingJraIdStatic = new JsaBookmarkRelations().JsaRiskAssessmentEntityUsingJraId;
		internal static readonly IEntityRelation RiskAssessmentHazardsEntityUsingRahIdStatic = new JsaBookmarkRelations().RiskAssessmentHazardsEntityUsingRahId;
		internal static readonly IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new JsaBookmarkRelations().RiskAssessmentVesselEntityUsingRavId;

		/// <summary>CTor</summary>
		static StaticJsaBookmarkRelations()
		{
		}
	}
}
