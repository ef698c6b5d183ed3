using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NoonCommentCategoryReasons. </summary>
	public class NoonCommentCategoryReasonsRelations
	{
		/// <summary>CTor</summary>
		public NoonCommentCategoryReasonsRelations() { }
		
		/// <summary>Gets all relations of the NoonCommentCategoryReasonsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>Ready to use list of relations, which can be used to construct prefetch paths and many more.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// This is the PK-side view of the NcrId link; NoonCommentRelations defines the reverse
			// ManyToOne over the same field pair.
			toReturn.Add(this.NoonCommentEntityUsingNcrId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdNoonCommentCategory);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between NoonCommentCategoryReasonsEntity and NoonCommentEntity over the 1:n relation they have, using the relation between the fields:
		/// NoonCommentCategoryReasons.NcrId - NoonComment.NcrId
		/// </summary>
		public virtual IEntityRelation NoonCommentEntityUsingNcrId
		{
			get
			{
				// The navigator name is plural and the type is OneToMany, so each category reason
				// maps to any number of NoonComments in this model.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "NoonComments", true);
				relation.AddEntityFieldPair(NoonCommentCategoryReasonsFields.NcrId, NoonCommentFields.NcrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentCategoryReasonsEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NoonCommentCategoryReasonsEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// NoonCommentCategoryReasons.PlkIdNoonCommentCategory - PosAttributeLookup.PlkId
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdNoonCommentCategory
		{
			get
			{
				// With the false flag, this entity is the FK side: PlkIdNoonCommentCategory points
				// at PosAttributeLookup.PlkId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				// The PK field goes first even from the FK side, so PosAttributeLookup.PlkId comes
				// before this entity's column.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, NoonCommentCategoryReasonsFields.PlkIdNoonCommentCategory);

				// The inheritance flags are inverted compared with a PK-side relation: false for
				// the lookup and true for this entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentCategoryReasonsEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, pointing to the 'NoonCommentCategoryReasons' sub-type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, pointing to the super-type of this type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationships to instances of the classes for querying and prefetching.</summary>
	internal static class StaticNoonCommentCategoryReasonsRelations
	{
		internal static readonly IEntityRelation NoonCommentEntityUsingNcrIdStatic = new NoonCommentCategoryReasonsRelations().NoonCommentEntityUsingNcrId;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdNoonCommentCategoryStatic = new NoonCommentCategoryReasonsRelations().PosAttributeLookupEntityUsingPlkIdNoonCommentCategory;
	}
}
