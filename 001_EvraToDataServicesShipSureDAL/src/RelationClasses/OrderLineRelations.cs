namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderLine. </summary>
	public class OrderLineRelations
	{
		/// <summary>CTor</summary>
		public OrderLineRelations()
		{
		}

		/// <summary>Gets all relations of the OrderLineEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Twelve relations: three 1:n or 1:1 relations where OrderLine is the primary key
			// side, then nine m:1 relations where it holds the foreign key.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.PPMLandingFormItemEntityUsingRodIdOrderLine);
			relations.Add(this.SupOrderLineEntityUsingRodId);
			relations.Add(this.OrderLineSplitInfoEntityUsingRodId);
			relations.Add(this.AccountMasterEntityUsingAccId);
			// Two separate relations point to PpmAttributeLookup through different OrderLine
			// columns, so a join has to pick the relation by its name, not by the target entity.
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLanding);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLanding);
			// In the same way, PPMLandingFormDetail is reached through two columns, one for
			// damaged goods and one for incorrect items.
			relations.Add(this.PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdId);
			relations.Add(this.PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdId);
			relations.Add(this.OrderDeliveryEntityUsingOdvId);
			relations.Add(this.PurchorderEntityUsingCoyIdOrdOrderNo);
			relations.Add(this.VesInventoryEntityUsingVivId);
			relations.Add(this.VesparticularEntityUsingPtrId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PPMLandingFormItemEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderLine.RodId - PPMLandingFormItem.RodIdOrderLine
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingRodIdOrderLine
		{
			get
			{
				// The foreign key field on the landing form item is RodIdOrderLine, not RodId; the
				// pair links OrderLine.RodId to that field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormItems", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.RodIdOrderLine);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and SupOrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderLine.RodId - SupOrderLine.RodId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupOrderLineEntityUsingRodId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupOrderLines", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupOrderLineFields.RodId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and OrderLineSplitInfoEntity over the 1:1 relation they have, using the relation between the fields:
		/// OrderLine.RodId - OrderLineSplitInfo.RodId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineSplitInfoEntityUsingRodId
		{
			get
			{
				// A OneToOne relation with this side as the primary key side; the split info row
				// uses the same RodId as its order line, so there is at most one per line.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "OrderLineSplitInfo", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineSplitInfoFields.RodId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineSplitInfoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.AccId - AccountMaster.AccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.MlaIdDamagedGoodRejectLanding - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLanding
		{
			get
			{
				// The navigator name differs from the target entity name so that the two lookup
				// relations to PpmAttributeLookup get distinct properties.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupDamagedGoodRejectReason", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.MlaIdDamagedGoodRejectLanding);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.MlaIdIncorrectItemRejectLanding - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLanding
		{
			get
			{
				// This relation has the same target and the same primary key field as the
				// damaged-goods relation; only the OrderLine column and the navigator name tell
				// them apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupIncorrectItemRejectReason", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.MlaIdIncorrectItemRejectLanding);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PPMLandingFormDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.RodDamagedGoodsLfdId - PPMLandingFormDetail.LfdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdId
		{
			get
			{
				// The navigator name is spelled "Ppmlanding..." while the entity is
				// "PPMLanding..."; code that looks up a navigator by name must use this exact
				// spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmlandingFormDetailDamagedGoodLandingItem", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.LfdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodDamagedGoodsLfdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PPMLandingFormDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.RodIncorrectItemsLfdId - PPMLandingFormDetail.LfdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdId
		{
			get
			{
				// This is the incorrect-items link to a landing form detail; it is a separate
				// relation from the damaged-goods one but reaches the same LfdId key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmlandingFormDetailIncorrectLandingItem", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.LfdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodIncorrectItemsLfdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and OrderDeliveryEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.OdvId - OrderDelivery.OdvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingOdvId
		{
			get
			{
				// An order line has its own OdvId column, apart from the header's OfhFrom link to
				// the same delivery table.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDelivery", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.OdvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.OdvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PurchorderEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.CoyId - Purchorder.CoyId
		/// OrderLine.OrdOrderNo - Purchorder.OrdOrderNo
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				// This is a composite key: a match needs both CoyId and OrdOrderNo, so the same
				// order number under another CoyId matches a different purchase order.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// The two field pairs are added in the same order for both sides (CoyId, then
				// OrdOrderNo), so the joined columns stay lined up.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.CoyId);
				// If this pair were left out, the join would use CoyId alone and match every
				// purchase order of that company.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.VivId - VesInventory.VivId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.VivId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderLine.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRealtion with the specified sub type entity name, which has a relation with OrderLineEntity, if such a sub type and relation is present, otherwise null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub or super types exist for OrderLine, so both inheritance lookups return null
			// whatever argument is passed.
			return null;
		}

		/// <summary>Returns the IEntityRelation with a specified super type entity name, which has a relation with OrderLineEntity, if such a super type and relation is present, otherwise null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
