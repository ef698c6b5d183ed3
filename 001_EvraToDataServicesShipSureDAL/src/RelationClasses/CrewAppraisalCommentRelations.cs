using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalComment. </summary>
	public class CrewAppraisalCommentRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalCommentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalCommentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of freshly built relation objects, so callers may
			// change the list or the relations without affecting other callers or the static
			// copies.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CRWOBAppraisalCommentsDetailEntityUsingActId);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdCategory);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdCommentType);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdFilledBy);
			toReturn.Add(this.CrewAppraisalFormMaintainerEntityUsingAfmId);
			return toReturn;
		}

	
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalCommentEntity and CRWOBAppraisalCommentsDetailEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalComment.ActId - CRWOBAppraisalCommentsDetails.ActId</summary>
		public virtual IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingActId
		{
			get
			{
				// The flag true marks the PK side as the start of the relation. The name
				// "CRWOBAppraisalCommentsDetails" is the field name that the relation is mapped
				// onto, so it must match the collection property name.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisalCommentsDetails", true);
				// The field pair is given PK first, then FK. ActId on this entity is the key that
				// the detail rows point back to.
				relation.AddEntityFieldPair(CrewAppraisalCommentFields.ActId, CRWOBAppraisalCommentsDetailFields.ActId);

				// For a 1:n relation this entity is the PK side, so it gets true here and the
				// detail entity gets false below. Swapping the flags describes the relation from
				// the wrong end.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalCommentEntity and CrewAppraisalAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalComment.AalIdCategory - CrewAppraisalAttributeLookup.AalId</summary>
		public virtual IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdCategory
		{
			get
			{
				// The name "CrewAppraisalAttributeLookup" must stay distinct from the other two
				// lookup relations. All three join the same lookup table, so only the mapped name
				// tells them apart.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalAttributeLookup", false);
				// For m:1 the lookup's AalId is listed first as the PK field, even though the
				// relation is read from this entity's foreign key.
				relation.AddEntityFieldPair(CrewAppraisalAttributeLookupFields.AalId, CrewAppraisalCommentFields.AalIdCategory);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalCommentEntity and CrewAppraisalAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalComment.AalIdCommentType - CrewAppraisalAttributeLookup.AalId</summary>
		public virtual IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdCommentType
		{
			get
			{
				// The trailing underscore keeps this name apart from the category and filled-by
				// relations to the same lookup entity. Renaming it can clash with them.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalAttributeLookup_", false);
				relation.AddEntityFieldPair(CrewAppraisalAttributeLookupFields.AalId, CrewAppraisalCommentFields.AalIdCommentType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalCommentEntity and CrewAppraisalAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalComment.AalIdFilledBy - CrewAppraisalAttributeLookup.AalId</summary>
		public virtual IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdFilledBy
		{
			get
			{
				// The suffix "1" is the third distinct name for a relation to
				// CrewAppraisalAttributeLookup. Each of the three foreign keys needs its own
				// mapped name.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalAttributeLookup1", false);
				relation.AddEntityFieldPair(CrewAppraisalAttributeLookupFields.AalId, CrewAppraisalCommentFields.AalIdFilledBy);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalCommentEntity and CrewAppraisalFormMaintainerEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalComment.AfmId - CrewAppraisalFormMaintainer.AfmId</summary>
		public virtual IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmId
		{
			get
			{
				// A comment belongs to at most one form through AfmId. This is the reverse of the
				// 1:n relation declared on CrewAppraisalFormMaintainerRelations.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalFormMaintainer", false);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalCommentFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", true);
				return relation;
			}
		}



		/// <summary>Returns a new IEntityRelation instance which represents the sub type represented in subTypeEntityName. If a relationship is possible it will
		/// return the relation object, otherwise, it will return null</summary>
		/// <param name="subTypeEntityName">Name of the sub type to return.</param>
		/// <returns>Valid IEntityRelation object if a relation between the current entity and the subtype represented in subTypeEntityName is possible, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes no part in an inheritance hierarchy, so there is never a subtype
			// relation, whatever name is passed.
			return null;

		}

		/// <summary>Returns a new IEntityRelation instance which represents the super type of this entity type, if this entity type is a subtype. If not, it
		/// will return null.</summary>
		/// <returns>IEntityRelation instance if this type represented in subTypeEntityName is a subtype and has a supertype. If there is no supertype, null is returned.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, null is always returned here.
			return null;

		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalCommentRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and then shared. It is
		/// kept apart from the per-call instances that the public getters return.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingActIdStatic = new CrewAppraisalCommentRelations().CRWOBAppraisalCommentsDetailEntityUsingActId;
		internal static readonly IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdCategoryStatic = new CrewAppraisalCommentRelations().CrewAppraisalAttributeLookupEntityUsingAalIdCategory;
		internal static readonly IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdCommentTypeStatic = new CrewAppraisalCommentRelations().CrewAppraisalAttributeLookupEntityUsingAalIdCommentType;
		internal static readonly IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdFilledByStatic = new CrewAppraisalCommentRelations().CrewAppraisalAttributeLookupEntityUsingAalIdFilledBy;
		internal static readonly IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmIdStatic = new CrewAppraisalCommentRelations().CrewAppraisalFormMaintainerEntityUsingAfmId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalCommentRelations() { }
	}
}
