///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentGenericBookmark. </summary>
	public class RiskAssessmentGenericBookmarkRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentGenericBookmarkRelations()
		{
		}
		/// <summary>Gets all relations of the RiskAssessmentGenericBookmarkEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Three relations, all to parents this bookmark references by foreign key.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.BookmarkLookupEntityUsingBklId);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRagId);
			toReturn.Add(this.RiskAssessmentGeneralHazardsEntityUsingRghId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGenericBookmarkEntity and BookmarkLookupEntity over the 1:1 relation they have, using the relation between the fields:
		/// RiskAssessmentGenericBookmark.BklId - BookmarkLookup.BklId
		/// </summary>
		public virtual IEntityRelation BookmarkLookupEntityUsingBklId
		{
			get
			{
				// The bookmark is on the foreign key side of BklId, which the false flag and the
				// fk-side inheritance lookup both reflect.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "BookmarkLookup", false);
				// BookmarkLookup.BklId is the primary key side; the pair order must stay primary
				// key first.
				relation.AddEntityFieldPair(BookmarkLookupFields.BklId, RiskAssessmentGenericBookmarkFields.BklId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", false);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGenericBookmarkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGenericBookmarkEntity and RiskAssessmentActivityEntity over the 1:1 relation they have, using the relation between the fields:
		/// RiskAssessmentGenericBookmark.RagId - RiskAssessmentActivity.RagId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				// The bookmark carries RagId, so the activity is the primary key side of this
				// join.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "RiskAssessmentActivity", false);
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, RiskAssessmentGenericBookmarkFields.RagId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGenericBookmarkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentGenericBookmarkEntity and RiskAssessmentGeneralHazardsEntity over the 1:1 relation they have, using the relation between the fields:
		/// RiskAssessmentGenericBookmark.RghId - RiskAssessmentGeneralHazards.RghId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghId
		{
			get
			{
				// The navigator name is singular "RiskAssessmentGeneralHazard", not the entity's
				// plural name; it must match the property on the bookmark entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "RiskAssessmentGeneralHazard", false);
				// Inverse of the 1:n relation declared from the general hazard over the same RghId
				// pair.
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, RiskAssessmentGenericBookmarkFields.RghId);
				/* InheritanceInfoPkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the pk side.*/
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", false);
				/* InheritanceInfoFkSideEntity is a special filter for TypeDefault fields and inheritance. We have to make a filter on TypeDefault
					* field's value : Check on the fk side.*/
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGenericBookmarkEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets the inheritance relation object between the super type and subtype in the inheritance hierarchy: RiskAssessmentGenericBookmark and Not defined. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which sits on the FK side of the relation.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped, so any name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the inheritance relation object between the super type and subtype in the inheritance hierarchy: RiskAssessmentGenericBookmark and Not defined. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type is mapped; the result is null whatever the runtime type.
			switch(this.GetType().Name)
			{
				default:
					return null;
			}
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentGenericBookmarkRelations
	{
		/// <summary>
		/// Static instances created once and reused for syncing; each comes from a throwaway
		/// relations object.
		/// </summary>
		internal static readonly IEntityRelation BookmarkLookupEntityUsingBklIdStatic = new RiskAssessmentGenericBookmarkRelations().BookmarkLookupEntityUsingBklId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new RiskAssessmentGenericBookmarkRelations().RiskAssessmentActivityEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghIdStatic = new RiskAssessmentGenericBookmarkRelations().RiskAssessmentGeneralHazardsEntityUsingRghId;
	}
}
