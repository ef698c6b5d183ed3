using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsCrewArMappedAllotment. </summary>
	public class ApsCrewArMappedAllotmentRelations
	{
		/// <summary>Returns all IEntityRelation objects, which form the relations of which this entity is a part of.</summary>
		/// <returns>extensive collection of IEntityRelations objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list holds three m:1 relations only; this entity has no 1:n children.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment);
			toReturn.Add(this.ApsCrewArEntityUsingAarIdCrewAr);
			toReturn.Add(this.ApsListItemEntityUsingAliIdMappedAllotmentStatus);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewArMappedAllotmentEntity and ApsCrewAllotmentEntity over the m:1 relation they have, using the relation between the fields: ApsCrewArMappedAllotment.AcaIdCrewAllotment - ApsCrewAllotment.AcaId</summary>
		public virtual IEntityRelation ApsCrewAllotmentEntityUsingAcaIdCrewAllotment
		{
			get
			{
				// "ApsCrewAllotment" is the navigator on the mapped-allotment side, and false
				// marks it as the FK side of this m:1.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsCrewAllotment", false);
				// ApsCrewAllotment.AcaId is the PK field and is listed first, as in the 1:n
				// relation on ApsCrewAllotmentRelations.
				relation.AddEntityFieldPair(ApsCrewAllotmentFields.AcaId, ApsCrewArMappedAllotmentFields.AcaIdCrewAllotment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArMappedAllotmentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewArMappedAllotmentEntity and ApsCrewArEntity over the m:1 relation they have, using the relation between the fields: ApsCrewArMappedAllotment.AarIdCrewAr - ApsCrewAr.AarId</summary>
		public virtual IEntityRelation ApsCrewArEntityUsingAarIdCrewAr
		{
			get
			{
				// The navigator name "ApsCrewAr" also appears on ApsCrewAllotmentRelations, but
				// each is scoped to its own entity, so there is no clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsCrewAr", false);
				relation.AddEntityFieldPair(ApsCrewArFields.AarId, ApsCrewArMappedAllotmentFields.AarIdCrewAr);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArMappedAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewArMappedAllotmentEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsCrewArMappedAllotment.AliIdMappedAllotmentStatus - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdMappedAllotmentStatus
		{
			get
			{
				// Only one relation here targets ApsListItemEntity, so the plain name
				// "ApsListItem" is enough without a number suffix.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsCrewArMappedAllotmentFields.AliIdMappedAllotmentStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArMappedAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
