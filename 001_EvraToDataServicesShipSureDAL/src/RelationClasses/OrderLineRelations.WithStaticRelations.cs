using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderLine. </summary>
	public partial class OrderLineRelations
	{
		/// <summary>CTor</summary>
		public OrderLineRelations()
		{
		}

		/// <summary>Gets all relations of the OrderLineEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds new relation objects through the property getters, so callers may
			// change the returned list or its entries without touching any other caller's copy.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PPMLandingFormItemEntityUsingRodIdOrderLine);
			toReturn.Add(this.SupOrderLineEntityUsingRodId);
			toReturn.Add(this.OrderLineSplitInfoEntityUsingRodId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLanding);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLanding);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdId);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdId);
			toReturn.Add(this.OrderDeliveryEntityUsingOdvId);
			toReturn.Add(this.PurchorderEntityUsingCoyIdOrdOrderNo);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PPMLandingFormItemEntity over the 1:1 relation they have, using the relation between the fields: OrderLine.RodId - PPMLandingFormItem.RodId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingRodIdOrderLine
		{
			get
			{
				// The final false marks this 1:1 relation as not being from the foreign key side;
				// OrderLine holds the primary key RodId and PPMLandingFormItem refers to it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PPMLandingFormItem", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.RodIdOrderLine);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				// The true flag asks for inheritance info of PPMLandingFormItemEntity, which
				// GetSubTypeRelation treats as a subtype of OrderLine over this same RodId
				// pairing.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and SupOrderLineEntity over the 1:1 relation they have, using the relation between the fields: OrderLine.RodId - SupOrderLine.RodId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupOrderLineEntityUsingRodId
		{
			get
			{
				// OrderLine is the primary key side here; SupOrderLine carries RodId as its
				// foreign key, so the field pair lists OrderLine first.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SupOrderLine", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupOrderLineFields.RodId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and OrderLineSplitInfoEntity over the 1:1 relation they have, using the relation between the fields: OrderLine.RodId - OrderLineSplitInfo.RodId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineSplitInfoEntityUsingRodId
		{
			get
			{
				// The same RodId pairing is used as for SupOrderLine, so one order line has at
				// most one split info row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "OrderLineSplitInfo", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineSplitInfoFields.RodId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineSplitInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and AccountMasterEntity over the 1:1 relation they have, using the relation between the fields: OrderLine.AccId - AccountMaster.AccId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// Unlike the other 1:1 relations, neither side asks for inheritance info with the
				// true flag, so AccountMaster is resolved as a plain type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: OrderLine.MlaIdDamagedGoodRejectLanding - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLanding
		{
			get
			{
				// For m:1 relations the primary key field of the lookup goes first in the field
				// pair and the OrderLine foreign key goes second; swapping them reverses the join
				// direction.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.MlaIdDamagedGoodRejectLanding);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: OrderLine.MlaIdIncorrectItemRejectLanding - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLanding
		{
			get
			{
				// The trailing underscore in the field name keeps it apart from the damaged-goods
				// relation to the same lookup entity; both relations join
				// PpmAttributeLookup.MlaId, so they need separate names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.MlaIdIncorrectItemRejectLanding);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PPMLandingFormDetailEntity over the m:1 relation they have, using the relation between the fields: OrderLine.RodDamagedGoodsLfdId - PPMLandingFormDetail.LfdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdId
		{
			get
			{
				// OrderLine is the foreign key side, so it gets the true inheritance flag below
				// and PPMLandingFormDetail gets false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMLandingFormDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.LfdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodDamagedGoodsLfdId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PPMLandingFormDetailEntity over the m:1 relation they have, using the relation between the fields: OrderLine.RodIncorrectItemsLfdId - PPMLandingFormDetail.LfdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdId
		{
			get
			{
				// The underscore suffix keeps this relation apart from the damaged-goods relation,
				// because both join on PPMLandingFormDetail.LfdId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMLandingFormDetail_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.LfdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.RodIncorrectItemsLfdId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and OrderDeliveryEntity over the m:1 relation they have, using the relation between the fields: OrderLine.OdvId - OrderDelivery.OdvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingOdvId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDelivery", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.OdvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.OdvId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and PurchorderEntity over the m:1 relation they have, using the relation between the fields: OrderLine.CoyId - Purchorder.CoyId, OrderLine.OrdOrderNo - Purchorder.OrdOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// The purchase order key has two parts, CoyId and OrdOrderNo. Both field pairs are
				// needed; with only one, lines would match orders of other companies that share an
				// order number.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.OrdOrderNo);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields: OrderLine.VivId - VesInventory.VivId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.VivId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderLineEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: OrderLine.PtrId - Vesparticular.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.PtrId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", true);
				return relation;
			}
		}				
		#endregion

		/// <summary>Retrieves the related entity of type 'PPM_LANDING_FORM_ITEM', using a relation of type '1:1'</summary>
		/// <param name="subTypeEntityName">Name of the entity, is tested case insensitively. Has to be "PPMLandingFormItem"</param>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The comparison uses the exact text and is case sensitive, despite the summary above.
			// Any name other than "PPMLandingFormItem", including null, returns null.
			switch(subTypeEntityName)
			{
				case "PPMLandingFormItem":
					return this.PPMLandingFormItemEntityUsingRodIdOrderLine;

				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of a super type, using a relation of a subtype in the hierarchy.</summary>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// OrderLine has no super type in this hierarchy, so there is never a relation to
			// return.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderLineRelations
	{
		/// <summary>
		/// Each static field builds its relation once, when the type is first used, and shares it
		/// for syncing; these instances must not be changed after they are created.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingRodIdOrderLineStatic = new OrderLineRelations().PPMLandingFormItemEntityUsingRodIdOrderLine;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupOrderLineEntityUsingRodIdStatic = new OrderLineRelations().SupOrderLineEntityUsingRodId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineSplitInfoEntityUsingRodIdStatic = new OrderLineRelations().OrderLineSplitInfoEntityUsingRodId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new OrderLineRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLandingStatic = new OrderLineRelations().PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLanding;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLandingStatic = new OrderLineRelations().PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLanding;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdIdStatic = new OrderLineRelations().PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdIdStatic = new OrderLineRelations().PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingOdvIdStatic = new OrderLineRelations().OrderDeliveryEntityUsingOdvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNoStatic = new OrderLineRelations().PurchorderEntityUsingCoyIdOrdOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new OrderLineRelations().VesInventoryEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new OrderLineRelations().VesparticularEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticOrderLineRelations()
		{
		}
	}
}
