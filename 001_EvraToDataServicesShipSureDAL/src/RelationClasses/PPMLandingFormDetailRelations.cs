using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PPMLandingFormDetail. </summary>
	public class PPMLandingFormDetailRelations
	{
		/// <summary>CTor</summary>
		public PPMLandingFormDetailRelations()
		{
		}

		/// <summary>Gets all relations of the PPMLandingFormDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property getter returns a new relation object, so the list and its entries
			// belong only to the caller. Unlike the basket relations, this class has no static
			// cache of shared instances.
			var relations = new List<IEntityRelation>();
			// The first three entries are one-to-many relations that start from the detail's
			// LfdId. All the others are many-to-one relations that follow foreign keys held on the
			// detail.
			relations.Add(PPMLandingFormItemEntityUsingLfdId);
			// Two separate relations to OrderLine use different FK columns, RodDamagedGoodsLfdId
			// and RodIncorrectItemsLfdId. This lets one detail be linked to damaged-goods order
			// lines and to incorrect-item order lines independently.
			relations.Add(OrderLineEntityUsingRodDamagedGoodsLfdId);
			relations.Add(OrderLineEntityUsingRodIncorrectItemsLfdId);
			relations.Add(CompanyEntityUsingCmpIdFwdTo);
			relations.Add(CompanyEntityUsingCmpIdLandedWith);
			relations.Add(CrewPersonalDetailEntityUsingCrwId);
			relations.Add(CrewRankEntityUsingRnkId);
			relations.Add(PpmAttributeLookupEntityUsingMlaIdStatus);
			relations.Add(PpmAttributeLookupEntityUsingMlaIdType);
			// UsrIdAckByReceievingCompany is joined to both UserDetail and VesselUser, so one key
			// value can resolve against either table. The misspelled name has to stay as it is,
			// because the field constant uses that spelling.
			relations.Add(UserDetailEntityUsingUsrIdAckByReceievingCompany);
			relations.Add(PortEntityUsingPrtId);
			relations.Add(VesselEntityUsingVesId);
			relations.Add(VesselUserEntityUsingUsrIdAckByReceievingCompany);
			relations.Add(CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and PPMLandingFormItemEntity over the 1:n relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.LfdId - PPMLandingFormItem.LfdId
		/// </summary>
		public virtual IEntityRelation PPMLandingFormItemEntityUsingLfdId
		{
			get
			{
				// The final true marks the detail as the PK side of this relation.
				// "PPMLandingFormItems" is the plural collection navigator used on the detail.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMLandingFormItems", true);
				// The detail's LfdId is the PK and comes first, followed by the item's LfdId as
				// the FK. A detail with no items gives an empty collection.
				relation.AddEntityFieldPair(PPMLandingFormDetailFields.LfdId, PPMLandingFormItemFields.LfdId);
				// For one-to-many relations the inheritance flags are flipped compared with m:1:
				// the PK side passes true and the FK side passes false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and OrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.LfdId - OrderLine.RodDamagedGoodsLfdId
		/// </summary>
		public virtual IEntityRelation OrderLineEntityUsingRodDamagedGoodsLfdId
		{
			get
			{
				// The aliases "OrderLinesDamagedGoodLandingItem" and
				// "OrderLinesIncorrectLandingItem" keep the two OrderLine joins apart when both
				// are used in one query.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderLinesDamagedGoodLandingItem", true);
				relation.AddEntityFieldPair(PPMLandingFormDetailFields.LfdId, OrderLineFields.RodDamagedGoodsLfdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and OrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.LfdId - OrderLine.RodIncorrectItemsLfdId
		/// </summary>
		public virtual IEntityRelation OrderLineEntityUsingRodIncorrectItemsLfdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderLinesIncorrectLandingItem", true);
				relation.AddEntityFieldPair(PPMLandingFormDetailFields.LfdId, OrderLineFields.RodIncorrectItemsLfdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.CmpIdFwdTo - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdFwdTo
		{
			get
			{
				// The CmpIdFwdTo relation is aliased "Company" and the CmpIdLandedWith relation is
				// aliased "Company1". A numeric suffix like this is the only thing that tells the
				// two joins apart, so neither name should be reused for another company relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, PPMLandingFormDetailFields.CmpIdFwdTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.CmpIdLandedWith - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdLandedWith
		{
			get
			{
				// "Company1" belongs to CmpIdLandedWith. Swapping it with the FwdTo alias would
				// swap which company each navigator returns.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company1", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, PPMLandingFormDetailFields.CmpIdLandedWith);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, PPMLandingFormDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PPMLandingFormDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.MlaIdStatus - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				// The status relation is aliased "PpmAttributeLookup" and the type relation is
				// aliased "PpmAttributeLookup1". Each alias stays tied to the field it joins.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormDetailFields.MlaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.MlaIdType - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdType
		{
			get
			{
				// MlaIdType joins to the same MlaId column as MlaIdStatus, so only this alias
				// separates the two joins.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup1", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormDetailFields.MlaIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.UsrIdAckByReceievingCompany - UserDetail.UsrId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrIdAckByReceievingCompany
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				// This is the same FK field that the VesselUser relation further down uses.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, PPMLandingFormDetailFields.UsrIdAckByReceievingCompany);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.PrtId - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, PPMLandingFormDetailFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMLandingFormDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.UsrIdAckByReceievingCompany - VesselUser.UsrId
		/// </summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrIdAckByReceievingCompany
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				// The VesselUser relation reuses the acknowledgement user field for its join. If
				// both joins are included, a row comes back only when the id matches in both
				// tables.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, PPMLandingFormDetailFields.UsrIdAckByReceievingCompany);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormDetailEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormDetail.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// CrwIdTp points to the temporary crew record, while CrwId points to the permanent
				// one. They are separate foreign keys with separate relations.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, PPMLandingFormDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets all relations for the this entity inthis assembly, which represent navigators whose source is this entity as a sub type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the hierarchy relations for. In this entity assembly it's always "PPMLandingFormDetailEntity", but in inheriting ones it can be something different.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no subtype relations
			return null;
		}

		/// <summary>Gets all relations for this entity in this assembly, which represent navigators whose source is this entity as the super type. This method is only usefull in inheriting entity relation factories, where a super type in an entity inheritance and in the current entity overwrites this method.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no supertype relation
			return null;
		}
	}
}
