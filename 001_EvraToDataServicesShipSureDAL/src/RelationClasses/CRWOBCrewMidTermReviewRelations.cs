using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBCrewMidTermReview. </summary>
	public class CRWOBCrewMidTermReviewRelations
	{
		/// <summary>Returns all IEntityRelation objects, which contain the relation info required to join between the entity this factory produces (CRWOBCrewMidTermReviewEntity) and the entity passed to it. </summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			// The review links to a crew record only through the reviewer, so this single relation
			// is the full list.
			List<IEntityRelation>	relations = new List<IEntityRelation>();
			relations.Add(this.CrewPersonalDetailEntityUsingCrwIdReviewer);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewMidTermReviewEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBCrewMidTermReview.CrwIdReviewer</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwIdReviewer
		{
			get
			{	
				// The mapped name is "CrewPersonalDetail", even though the field is the reviewer.
				// Any second link to the same crew table would need a different name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The reviewer column CrwIdReviewer is paired with CrwId. The join finds the
				// reviewing crew member, not the crew member under review.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CRWOBCrewMidTermReviewFields.CrwIdReviewer);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewMidTermReviewEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a relation for a specific subtype, thus INHERITANCE relations.</summary>
		/// <returns>IEntityRelation for the actual sub-type relation in the inheritance structure. Used to support INHERITANCE relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		

		/// <summary>Returns the IEntityRelation object for the relation to the supertype, thus INHERITANCE relations.</summary>
		/// <returns>IEntityRelation for relation to the supertype in the inheritance structure. Used to support INHERITANCE relations.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBCrewMidTermReviewRelations
	{
		/// <summary>
		/// This is built once at type initialization and reused for syncing. Changes to the getter
		/// only reach it after restart.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdReviewerStatic = new CRWOBCrewMidTermReviewRelations().CrewPersonalDetailEntityUsingCrwIdReviewer;

		/// <summary>CTor</summary>
		static StaticCRWOBCrewMidTermReviewRelations()
		{
		}
	}
}
