using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Data.Common;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMLandingFormItem. </summary>
	public class PPMLandingFormItemRelations
	{
		/// <summary>CTor</summary>
		public PPMLandingFormItemRelations()
		{
		}

		/// <summary>Gets all relations of the PPMLandingFormItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds the three one-to-many relations and the one-to-many extra info
			// relation first, then the many-to-one relations; it is rebuilt on each call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMLandingFormBasketEntityUsingLfiId);
			// The two history relations mirror LfiIdLanding and LfiIdReceived on the history side,
			// so an item sees the history rows that name it in either role.
			toReturn.Add(this.PPMLandingFormItemHistoryEntityUsingLfiIdLanding);
			toReturn.Add(this.PPMLandingFormItemHistoryEntityUsingLfiIdReceived);
			toReturn.Add(this.VesParticularExtraInfoEntityUsingLfiId);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingEnzId);
			// Three relations lead to the same lookup entity, for reason, receive status and
			// source; the aliases PpmAttributeLookup, PpmAttributeLookup1 and PpmAttributeLookup2
			// keep their navigators apart.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdReason);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdReceiveStatus);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PpmInventoryLocationEntityUsingPilId);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingLfdId);
			toReturn.Add(this.OrderLineEntityUsingRodIdOrderLine);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PPMLandingFormBasketEntity over the 1:n relation they have, using the relation between the fields: PPMLandingFormItem.LfiId - PPMLandingFormBasket.LfiId</summary>
		public virtual IEntityRelation PPMLandingFormBasketEntityUsingLfiId
		{
			get
			{
				// For one-to-many, true marks this item as the primary key side, and the navigator
				// name is plural because it yields a collection of baskets.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormBaskets", true);
				relation.AddEntityFieldPair(PPMLandingFormItemFields.LfiId, PPMLandingFormBasketFields.LfiId);
				// Here the item is the primary key side, so it gets true and the basket gets
				// false, the reverse of the many-to-one relations below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PPMLandingFormItemHistoryEntity over the 1:n relation they have, using the relation between the fields: PPMLandingFormItem.LfiId - PPMLandingFormItemHistory.LfiIdLanding</summary>
		public virtual IEntityRelation PPMLandingFormItemHistoryEntityUsingLfiIdLanding
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormItemHistories", true);
				relation.AddEntityFieldPair(PPMLandingFormItemFields.LfiId, PPMLandingFormItemHistoryFields.LfiIdLanding);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PPMLandingFormItemHistoryEntity over the 1:n relation they have, using the relation between the fields: PPMLandingFormItem.LfiId - PPMLandingFormItemHistory.LfiIdReceived</summary>
		public virtual IEntityRelation PPMLandingFormItemHistoryEntityUsingLfiIdReceived
		{
			get
			{
				// The alias ends in 1 to separate this collection from
				// "PPMLandingFormItemHistories", which is reached through LfiIdLanding; both join
				// on LfiId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmlandingFormItemHistories1", true);
				relation.AddEntityFieldPair(PPMLandingFormItemFields.LfiId, PPMLandingFormItemHistoryFields.LfiIdReceived);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and VesParticularExtraInfoEntity over the 1:n relation they have, using the relation between the fields: PPMLandingFormItem.LfiId - VesParticularExtraInfo.LfiId</summary>
		public virtual IEntityRelation VesParticularExtraInfoEntityUsingLfiId
		{
			get
			{
				// Extra vessel info rows refer to the item through their own LfiId, so one item
				// can have many of them.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesParticularExtraInfos", true);
				relation.AddEntityFieldPair(PPMLandingFormItemFields.LfiId, VesParticularExtraInfoFields.LfiId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and EnvmanOzonrecordEntity over the m:1 relation they have, using the relation between the fields: EnvmanOzonrecord.EnzId - PPMLandingFormItem.EnzId</summary>
		public virtual IEntityRelation EnvmanOzonrecordEntityUsingEnzId
		{
			get
			{
				// In a many-to-one relation the item holds the foreign key EnzId, so false marks
				// the item as not the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanOzonrecord", false);
				// The ozone record key comes first as the primary key side; an item with no EnzId
				// value has no ozone record to join.
				relation.AddEntityFieldPair(EnvmanOzonrecordFields.EnzId, PPMLandingFormItemFields.EnzId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItem.MlaIdReason</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdReason
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemFields.MlaIdReason);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItem.MlaIdReceiveStatus</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdReceiveStatus
		{
			get
			{
				// The alias "PpmAttributeLookup1" must stay distinct from the reason and source
				// navigators, even though all three join on MlaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup1", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemFields.MlaIdReceiveStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItem.MlaIdSource</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// The second suffix gives the source lookup its own navigator, so joining all
				// three lookups in one query does not confuse their aliases.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup2", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PpmInventoryLocationEntity over the m:1 relation they have, using the relation between the fields: PpmInventoryLocation.PilId - PPMLandingFormItem.PilId</summary>
		public virtual IEntityRelation PpmInventoryLocationEntityUsingPilId
		{
			get
			{
				// Each item points to one stock location through PilId, and many items may share a
				// location.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmInventoryLocation", false);
				relation.AddEntityFieldPair(PpmInventoryLocationFields.PilId, PPMLandingFormItemFields.PilId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and PPMLandingFormDetailEntity over the m:1 relation they have, using the relation between the fields: PPMLandingFormDetail.LfdId - PPMLandingFormItem.LfdId</summary>
		public virtual IEntityRelation PPMLandingFormDetailEntityUsingLfdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMLandingFormDetail", false);
				// This is the reverse of the item relation in the detail's static relations; the
				// detail's LfdId is the primary key that many items refer to.
				relation.AddEntityFieldPair(PPMLandingFormDetailFields.LfdId, PPMLandingFormItemFields.LfdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and OrderLineEntity over the m:1 relation they have, using the relation between the fields: OrderLine.RodId - PPMLandingFormItem.RodIdOrderLine</summary>
		public virtual IEntityRelation OrderLineEntityUsingRodIdOrderLine
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderLine", false);
				// RodIdOrderLine links the item to its order line, separate from the damaged goods
				// and incorrect items keys kept on the landing form detail.
				relation.AddEntityFieldPair(OrderLineFields.RodId, PPMLandingFormItemFields.RodIdOrderLine);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - PPMLandingFormItem.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The item carries its own VesId, separate from the vessel key on the landing form
				// detail, so both can be joined to vessels on their own.
				relation.AddEntityFieldPair(VesselFields.VesId, PPMLandingFormItemFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}

		/// <summary>This method will provide the relation object for the subType indicated by the parameter. If the relation is not available, it will return Nothing.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation if available, Nothing otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The item entity has no subtypes, so this returns null for any name.
			return null;
		}

		/// <summary>This method will provide the relation object towards the SuperType of this PPMLandingFormItem instance.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation if available, Nothing otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The item entity has no supertype, so no relation is returned.
			return null;
		}

#endregion
	}
}
