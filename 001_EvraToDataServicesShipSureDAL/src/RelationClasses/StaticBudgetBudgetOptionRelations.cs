/*
 * StaticBudgetBudgetOptionRelations keeps one shared IEntityRelation for each relation property of
 * BudgetBudgetOptionRelations, for reuse when syncing related entities. Each field is filled once,
 * when the static class is first used, by creating a new BudgetBudgetOptionRelations and reading
 * one property. After that, callers share that single stored instance and never trigger a rebuild.
 * The fields follow the same pattern as StaticBudgetBudgetOptionStatuRelations and
 * StaticBudgetBudgetTypeRelations above, which hold the other side of the BosId and BdtId links.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END 

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBudgetOptionRelations
	{
		/// <summary>
		/// The static readonly initializers run in the order they are written, during type
		/// initialization. If any property getter throws, the whole class fails to initialize, and
		/// every later access to any field in it fails too. Each field creates its own
		/// BudgetBudgetOptionRelations of exactly that class, so overrides of the virtual
		/// properties in a derived relations class are never used here.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwGenericNodeCostEntityUsingBgcBudIdStatic = new BudgetBudgetOptionRelations().BudgetCrwGenericNodeCostEntityUsingBgcBudId;
		/// <summary>
		/// This field and BudgetBudgetOptionEntityUsingBudIdBudIdRefStatic both point from
		/// BudgetBudgetOption to BudgetBudgetOption. They read different properties, so keep them
		/// as two fields.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdRefStatic = new BudgetBudgetOptionRelations().BudgetBudgetOptionEntityUsingBudIdRef;
		internal static readonly IEntityRelation BudgetChartTmplCostSplitUpInclusionEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetChartTmplCostSplitUpInclusionEntityUsingBudId;
		internal static readonly IEntityRelation BudgetCompletionStatusEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetCompletionStatusEntityUsingBudId;
		internal static readonly IEntityRelation BudgetConsolidatedCrewCostEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetConsolidatedCrewCostEntityUsingBudId;
		internal static readonly IEntityRelation BudgetCrewCostEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetCrewCostEntityUsingBudId;
		internal static readonly IEntityRelation BudgetCrewOtherCrewCostEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetCrewOtherCrewCostEntityUsingBudId;
		internal static readonly IEntityRelation BudgetCrewProjectedBudgetEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetCrewProjectedBudgetEntityUsingBudId;
		internal static readonly IEntityRelation BudgetCrewTrainingCostsEntityUsingBtcBudIdStatic = new BudgetBudgetOptionRelations().BudgetCrewTrainingCostsEntityUsingBtcBudId;
		internal static readonly IEntityRelation BudgetCrwcomplementEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetCrwcomplementEntityUsingBudId;
		internal static readonly IEntityRelation BudgetDistributionDetailEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetDistributionDetailEntityUsingBudId;
		internal static readonly IEntityRelation BudgetMasterVsOperationalCostDiffEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetMasterVsOperationalCostDiffEntityUsingBudId;
		internal static readonly IEntityRelation BudgetMgmtServicesIncludedEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetMgmtServicesIncludedEntityUsingBudId;
		internal static readonly IEntityRelation BudgetNoteEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetNoteEntityUsingBudId;
		/// <summary>
		/// This differs from BudgetOptionStatusHistoryEntityUsingBosIdStatic in
		/// StaticBudgetBudgetOptionStatuRelations. That one joins on BosId, while this one is named
		/// for BudId, so the two fields can't be swapped.
		/// </summary>
		internal static readonly IEntityRelation BudgetOptionStatusHistoryEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetOptionStatusHistoryEntityUsingBudId;
		internal static readonly IEntityRelation BudgetSfDocumentUploadLogEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetSfDocumentUploadLogEntityUsingBudId;
		internal static readonly IEntityRelation BudgetSummaryOperationalTotalEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetSummaryOperationalTotalEntityUsingBudId;
		internal static readonly IEntityRelation BudgetSummaryTotalEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetSummaryTotalEntityUsingBudId;
		internal static readonly IEntityRelation BudgetSupportingDocEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetSupportingDocEntityUsingBudId;
		internal static readonly IEntityRelation BudgetTechnicalCostEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetTechnicalCostEntityUsingBudId;
		internal static readonly IEntityRelation BudgetTechnicalLubeOilEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetTechnicalLubeOilEntityUsingBudId;
		internal static readonly IEntityRelation BudgetTechnicalProjectedBudgetEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetTechnicalProjectedBudgetEntityUsingBudId;
		internal static readonly IEntityRelation BudgetVictualingCostEntityUsingBudIdStatic = new BudgetBudgetOptionRelations().BudgetVictualingCostEntityUsingBudId;
		/// <summary>
		/// From here to the end, the properties are named for a key held on BudgetBudgetOption
		/// (BghId, ChhId, BidId and so on). The fields above are named for BudId or a BudId
		/// variant.
		/// </summary>
		internal static readonly IEntityRelation BudgetHeaderEntityUsingBghIdStatic = new BudgetBudgetOptionRelations().BudgetHeaderEntityUsingBghId;
		internal static readonly IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetBudgetOptionRelations().ChartHeaderEntityUsingChhId;
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingBidIdStatic = new BudgetBudgetOptionRelations().BudgetBidRequestEntityUsingBidId;
		internal static readonly IEntityRelation BudgetBidRequestsCrwoptionEntityUsingCopIdStatic = new BudgetBudgetOptionRelations().BudgetBidRequestsCrwoptionEntityUsingCopId;
		/// <summary>
		/// This is the second BudgetBudgetOption-to-BudgetBudgetOption relation. It is named for
		/// both BudId and BudIdRef, unlike BudgetBudgetOptionEntityUsingBudIdRefStatic.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdBudIdRefStatic = new BudgetBudgetOptionRelations().BudgetBudgetOptionEntityUsingBudIdBudIdRef;
		/// <summary>
		/// This is the counterpart of BudgetBudgetOptionEntityUsingBosIdStatic in
		/// StaticBudgetBudgetOptionStatuRelations. That property pairs
		/// BudgetBudgetOptionStatu.BosId with BudgetBudgetOption.BosId as a one-to-many relation.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionStatuEntityUsingBosIdStatic = new BudgetBudgetOptionRelations().BudgetBudgetOptionStatuEntityUsingBosId;
		/// <summary>
		/// This is the counterpart of BudgetBudgetOptionEntityUsingBdtIdStatic in
		/// StaticBudgetBudgetTypeRelations. That one links BudgetBudgetType.BdtId one-to-many to
		/// BudgetBudgetOption.BdtId.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetTypeEntityUsingBdtIdStatic = new BudgetBudgetOptionRelations().BudgetBudgetTypeEntityUsingBdtId;
		internal static readonly IEntityRelation BudgetChartTemplateHdrEntityUsingCoaIdStatic = new BudgetBudgetOptionRelations().BudgetChartTemplateHdrEntityUsingCoaId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthIdStatic = new BudgetBudgetOptionRelations().BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId;
		/// <summary>
		/// The same name appears in StaticBudgetCbaCostSplitUpMappingRelations, but that field is
		/// built from BudgetCbaCostSplitUpMappingRelations and pairs a different entity's WatId.
		/// The two aren't interchangeable.
		/// </summary>
		internal static readonly IEntityRelation CrewWageAgreementTypeEntityUsingWatIdStatic = new BudgetBudgetOptionRelations().CrewWageAgreementTypeEntityUsingWatId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new BudgetBudgetOptionRelations().CurrencyEntityUsingCurId;
		/// <summary>
		/// Adding a field here needs a matching public property on BudgetBudgetOptionRelations, or
		/// the initializer won't compile.
		/// </summary>
		internal static readonly IEntityRelation VesselWageGroupTypeEntityUsingVwgIdStatic = new BudgetBudgetOptionRelations().VesselWageGroupTypeEntityUsingVwgId;
	}
}
