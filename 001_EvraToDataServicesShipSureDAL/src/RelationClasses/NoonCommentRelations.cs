using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NoonComment. </summary>
	public class NoonCommentRelations
	{
		/// <summary>CTor</summary>
		public NoonCommentRelations() { }
		
		/// <summary>Gets all relations of the NoonCommentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>Ready to use list of relations, which can be used to construct prefetch paths and many more.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.NoonCommentCategoryReasonsEntityUsingNcrId);
			// The name keeps the spelling PlkIdComentCategory from the field it joins on; renaming
			// it would break callers that reference the property.
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdComentCategory);
			toReturn.Add(this.PosseapassageEntityUsingPosIdSpaIdVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between NoonCommentEntity and NoonCommentCategoryReasonsEntity over the m:1 relation they have, using the relation between the fields:
		/// NoonComment.NcrId - NoonCommentCategoryReasons.NcrId
		/// </summary>
		public virtual IEntityRelation NoonCommentCategoryReasonsEntityUsingNcrId
		{
			get
			{
				// This is the inverse of
				// NoonCommentCategoryReasonsRelations.NoonCommentEntityUsingNcrId, declared
				// ManyToOne from the comment's side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "NoonCommentCategoryReason", false);
				relation.AddEntityFieldPair(NoonCommentCategoryReasonsFields.NcrId, NoonCommentFields.NcrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentCategoryReasonsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NoonCommentEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// NoonComment.PlkIdComentCategory - PosAttributeLookup.PlkId
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdComentCategory
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, NoonCommentFields.PlkIdComentCategory);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between NoonCommentEntity and PosseapassageEntity over the m:1 relation they have, using the relation between the fields:
		/// NoonComment.PosId,NoonComment.SpaId,NoonComment.VesId - Posseapassage.PosId,Posseapassage.SpaId,Posseapassage.VesId
		/// </summary>
		public virtual IEntityRelation PosseapassageEntityUsingPosIdSpaIdVesId
		{
			get
			{
				// This is a composite key: all three pairs below must be present, or the join
				// would match passages from other vessels or positions.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posseapassage", false);
				// Each pair lists the Posseapassage PK field first and then the NoonComment FK
				// field, in the same field order on both sides.
				relation.AddEntityFieldPair(PosseapassageFields.PosId, NoonCommentFields.PosId);
				relation.AddEntityFieldPair(PosseapassageFields.SpaId, NoonCommentFields.SpaId);
				relation.AddEntityFieldPair(PosseapassageFields.VesId, NoonCommentFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, pointing to the 'NoonComment' sub-type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// NoonComment takes part in no inheritance hierarchy, so this always returns null.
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
	internal static class StaticNoonCommentRelations
	{
		/// <summary>
		/// These fields are shared relation instances, created once when the static class
		/// initializes.
		/// </summary>
		internal static readonly IEntityRelation NoonCommentCategoryReasonsEntityUsingNcrIdStatic = new NoonCommentRelations().NoonCommentCategoryReasonsEntityUsingNcrId;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdComentCategoryStatic = new NoonCommentRelations().PosAttributeLookupEntityUsingPlkIdComentCategory;
		internal static readonly IEntityRelation PosseapassageEntityUsingPosIdSpaIdVesIdStatic = new NoonCommentRelations().PosseapassageEntityUsingPosIdSpaIdVesId;
	}
}
