using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewProjectedBudgetEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewProjectedBudgetEntities1
		{
			// Every prefetch element in this class follows the same pattern. A new element is
			// built on each read of the property, so callers may add a filter, sorter or sub-path
			// to the returned element without changing what the next caller gets. The field name
			// passed to GetRelationsForField and the property name near the end must both be the
			// collection field this path fills. If they drift apart, related rows are read through
			// one relation and merged into a different collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory))), GetRelationsForField("BudgetCrewProjectedBudgetEntities1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity, 0, null, null, null, null, "BudgetCrewProjectedBudgetEntities1", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewProjectionPercentageEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewProjectionPercentageEntities
		{
			// Same construction as the other paths, with the relation looked up under
			// "BudgetCrewProjectionPercentageEntities".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectionPercentageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectionPercentageEntityFactory))), GetRelationsForField("BudgetCrewProjectionPercentageEntities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectionPercentageEntity, 0, null, null, null, null, "BudgetCrewProjectionPercentageEntities", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewTrainingCostsEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewTrainingCosts
		{
			// The field name "BudgetCrewTrainingCosts" has no singular/plural split from the
			// property. The property name and the field string must stay identical.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewTrainingCostsEntityFactory))), GetRelationsForField("BudgetCrewTrainingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, 0, null, null, null, null, "BudgetCrewTrainingCosts", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetDistributionDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetDistributionDetails
		{
			// Uses the "BudgetDistributionDetails" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetDistributionDetailEntityFactory))), GetRelationsForField("BudgetDistributionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, 0, null, null, null, null, "BudgetDistributionDetails", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetMasterVsOperationalCostDiffEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetMasterVsOperationalCostDiffs
		{
			// Uses the "BudgetMasterVsOperationalCostDiffs" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetMasterVsOperationalCostDiffEntityFactory))), GetRelationsForField("BudgetMasterVsOperationalCostDiffs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMasterVsOperationalCostDiffEntity, 0, null, null, null, null, "BudgetMasterVsOperationalCostDiffs", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSummaryOperationalTotalEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSummaryOperationalTotals
		{
			// Uses the first of two relations to BudgetSummaryOperationalTotalEntity. The other
			// one is reached through the underscored field.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory))), GetRelationsForField("BudgetSummaryOperationalTotals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryOperationalTotalEntity, 0, null, null, null, null, "BudgetSummaryOperationalTotals", RelationType.OneToMany); } }
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSummaryOperationalTotalEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSummaryOperationalTotals_
		{
			// The trailing underscore is the only thing that separates this path from
			// PrefetchPathBudgetSummaryOperationalTotals. Both load
			// BudgetSummaryOperationalTotalEntity, but each goes through the relation named by its
			// own field string. Renaming either string, or dropping the underscore, makes both
			// paths resolve to the same relation and fill the same collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory))), GetRelationsForField("BudgetSummaryOperationalTotals_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryOperationalTotalEntity, 0, null, null, null, null, "BudgetSummaryOperationalTotals_", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSummaryTotalEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSummaryTotals
		{
			// Uses the "BudgetSummaryTotals" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryTotalEntityFactory))), GetRelationsForField("BudgetSummaryTotals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryTotalEntity, 0, null, null, null, null, "BudgetSummaryTotals", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetTechnicalCostEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalCosts
		{
			// Uses the "BudgetTechnicalCosts" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalCostEntityFactory))), GetRelationsForField("BudgetTechnicalCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, 0, null, null, null, null, "BudgetTechnicalCosts", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetTechnicalProjectedBudgetEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalProjectedBudgets
		{
			// Uses the "BudgetTechnicalProjectedBudgets" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalProjectedBudgetEntityFactory))), GetRelationsForField("BudgetTechnicalProjectedBudgets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, 0, null, null, null, null, "BudgetTechnicalProjectedBudgets", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetVictualingCostEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetVictualingCosts
		{
			// The field string keeps the spelling "BudgetVictualingCosts". Changing the spelling
			// here without changing the field breaks the lookup.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetVictualingCostEntityFactory))), GetRelationsForField("BudgetVictualingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, 0, null, null, null, null, "BudgetVictualingCosts", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CmpGroupAssociateEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCmpGroupAssociate
		{
			// The property name is singular, yet the relation is one-to-many, so the result fills
			// a collection and not a single entity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpGroupAssociateEntityFactory))), GetRelationsForField("CmpGroupAssociate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpGroupAssociateEntity, 0, null, null, null, null, "CmpGroupAssociate", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			// Uses the "DefectWorkOrders" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))), GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntInvCompRecoveryDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntInvCompRecoveryDetails
		{
			// Uses the "EntInvCompRecoveryDetails" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntInvCompRecoveryDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvCompRecoveryDetailEntityFactory))), GetRelationsForField("EntInvCompRecoveryDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvCompRecoveryDetailEntity, 0, null, null, null, null, "EntInvCompRecoveryDetails", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTOrderLineEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderLines
		{
			// Mixed-case "ENTOrderLines" must match the field exactly. It is kept separate from
			// the "OrderLines" path below, which loads a different entity type.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderLineEntityFactory))), GetRelationsForField("ENTOrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, 0, null, null, null, null, "ENTOrderLines", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPurchOrderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			// "ENTPurchOrders" and "Purchorders" load different entity types through different
			// relations.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))), GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPURCHPARTICULAREntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
		{
			// The first of two paths to ENTPURCHPARTICULAREntity, chosen by the upper-case field
			// name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPURCHPARTICULAREntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntpurchparticulars1
		{
			// This path and PrefetchPathENTPURCHPARTICULARs both load ENTPURCHPARTICULAREntity
			// rows for an account. Only the field name "Entpurchparticulars1" chooses which
			// relation is followed. Keep its exact casing and suffix so it stays distinct from
			// "ENTPURCHPARTICULARs".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), GetRelationsForField("Entpurchparticulars1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "Entpurchparticulars1", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InventoryHistoryReasonEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInventoryHistoryReasons
		{
			// The first of two paths to InventoryHistoryReasonEntity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory))), GetRelationsForField("InventoryHistoryReasons")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InventoryHistoryReasonEntity, 0, null, null, null, null, "InventoryHistoryReasons", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InventoryHistoryReasonEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInventoryHistoryReasons1
		{
			// This path and PrefetchPathInventoryHistoryReasons both fetch
			// InventoryHistoryReasonEntity rows. The "1" suffix in the field name is what picks
			// the second relation and the second collection. The two must not share a field name,
			// or one of the collections is never filled.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory))), GetRelationsForField("InventoryHistoryReasons1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InventoryHistoryReasonEntity, 0, null, null, null, null, "InventoryHistoryReasons1", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderLineEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderLines
		{
			// Loads OrderLineEntity, which is distinct from ENTOrderLineEntity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))), GetRelationsForField("OrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLines", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PurchorderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			// Loads PurchorderEntity, which is distinct from ENTPurchOrderEntity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesparticularEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars
		{
			// Uses the "Vesparticulars" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), GetRelationsForField("Vesparticulars")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselGroupAccountEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselGroupAccounts
		{
			// Uses the "VesselGroupAccounts" relation with no limit or filter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGroupAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGroupAccountEntityFactory))), GetRelationsForField("VesselGroupAccounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGroupAccountEntity, 0, null, null, null, null, "VesselGroupAccounts", RelationType.OneToMany); } }
	}
}
