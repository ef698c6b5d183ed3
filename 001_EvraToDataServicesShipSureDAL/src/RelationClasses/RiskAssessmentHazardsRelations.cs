///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentHazards. </summary>
	public class RiskAssessmentHazardsRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentHazardsRelations()
		{
		}
		/// <summary>Gets all relations of the RiskAssessmentHazardsEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Seven relations: six child collections keyed by RahId and one parent vessel reached
			// by RavId.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.JsaBookmarkEntityUsingRahId);
			toReturn.Add(this.JsaHazardEntityUsingRahId);
			toReturn.Add(this.MocBookmarkEntityUsingRahId);
			toReturn.Add(this.MocHazardEntityUsingRahId);
			toReturn.Add(this.RiskAssessmentVesselBookmarkEntityUsingRahId);
			toReturn.Add(this.RiskAssessmentVesselReviewEntityUsingRahId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentHazardsEntity and JsaBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RahId - JsaBookmark.RahId
		/// </summary>
		public virtual IEntityRelation JsaBookmarkEntityUsingRahId
		{
			get
			{
				// This hazard is the primary key side; JsaBookmark rows refer to it through RahId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaBookmarks", true);
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, JsaBookmarkFields.RahId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentHazardsEntity and JsaHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RahId - JsaHazard.RahId
		/// </summary>
		public virtual IEntityRelation JsaHazardEntityUsingRahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaHazards", true);
				// JsaHazard has both RahId here and RghId in the general hazard relations, so one
				// row can link to both kinds of hazard.
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, JsaHazardFields.RahId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentHazardsEntity and MocBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RahId - MocBookmark.RahId
		/// </summary>
		public virtual IEntityRelation MocBookmarkEntityUsingRahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocBookmarks", true);
				// A MocBookmark row with a null RahId never joins to any hazard.
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, MocBookmarkFields.RahId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentHazardsEntity and MocHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RahId - MocHazard.RahId
		/// </summary>
		public virtual IEntityRelation MocHazardEntityUsingRahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocHazards", true);
				// MocHazard, like JsaHazard, is also reached from the general hazard through
				// RghId.
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, MocHazardFields.RahId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentHazardsEntity and RiskAssessmentVesselBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RahId - RiskAssessmentVesselBookmark.RahId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentVesselBookmarkEntityUsingRahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RiskAssessmentVesselBookmarks", true);
				// Vessel bookmarks and reviews both hang off the hazard's RahId, one hazard to
				// many rows.
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, RiskAssessmentVesselBookmarkFields.RahId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentHazardsEntity and RiskAssessmentVesselReviewEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RahId - RiskAssessmentVesselReview.RahId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentVesselReviewEntityUsingRahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RiskAssessmentVesselReviews", true);
				// Reviews are children of the hazard; joining through here yields one row per
				// review.
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, RiskAssessmentVesselReviewFields.RahId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", true);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselReviewEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentHazardsEntity and RiskAssessmentVesselEntity over the m:1 relation they have, using the relation between the fields:
		/// RiskAssessmentHazards.RavId - RiskAssessmentVessel.RavId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				// Many hazards may share one vessel, so this is declared m:1 from the hazard
				// side; the false flag makes the hazard the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentVessel", false);
				// The vessel's RavId is the primary key and must stay first in the pair.
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, RiskAssessmentHazardsFields.RavId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets the inheritance relation object between the super type and subtype in the inheritance hierarchy: RiskAssessmentHazards and Not defined. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which sits on the FK side of the relation.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype mapping exists, so the result is always null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the inheritance relation object between the super type and subtype in the inheritance hierarchy: RiskAssessmentHazards and Not defined. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null for any runtime type, as the hierarchy has no super type.
			switch(this.GetType().Name)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentHazardsRelations
	{
		/// <summary>
		/// Shared relation instances used for syncing, created once when the static class is first
		/// used.
		/// </summary>
		internal static readonly IEntityRelation JsaBookmarkEntityUsingRahIdStatic = new RiskAssessmentHazardsRelations().JsaBookmarkEntityUsingRahId;
		internal static readonly IEntityRelation JsaHazardEntityUsingRahIdStatic = new RiskAssessmentHazardsRelations().JsaHazardEntityUsingRahId;
		internal static readonly IEntityRelation MocBookmarkEntityUsingRahIdStatic = new RiskAssessmentHazardsRelations().MocBookmarkEntityUsingRahId;
		internal static readonly IEntityRelation MocHazardEntityUsingRahIdStatic = new RiskAssessmentHazardsRelations().MocHazardEntityUsingRahId;
		internal static readonly IEntityRelation RiskAssessmentVesselBookmarkEntityUsingRahIdStatic = new RiskAssessmentHazardsRelations().RiskAssessmentVesselBookmarkEntityUsingRahId;
		internal static readonly IEntityRelation RiskAssessmentVesselReviewEntityUsingRahIdStatic = new RiskAssessmentHazardsRelations().RiskAssessmentVesselReviewEntityUsingRahId;
		internal static readonly IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new RiskAssessmentHazardsRelations().RiskAssessmentVesselEntityUsingRavId;
	}

}
