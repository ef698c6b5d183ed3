/*
 * Keeps one ready IEntityRelation for each Currency relation named here, so callers share a single
 * object instead of building a new one every time. Each static readonly field gets its value from
 * its own initializer, which makes a new CurrencyRelations and reads one property from it once.
 * The empty static constructor keeps the type from being marked beforefieldinit. As a result, all
 * the initializers run in the order written, at the first touch of any member, and never again in
 * that application domain. No field reads another, so reordering them changes nothing.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCurrencyRelations
	{
		/// <summary>
		/// If any CurrencyRelations getter read by these initializers throws, the first access to
		/// this class fails with TypeInitializationException. Every later access fails the same
		/// way, because the runtime does not retry a failed type initializer. This entry is keyed
		/// on CoyCurr, where most entries below use CurId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyCurrStatic = new CurrencyRelations().AcccompanyEntityUsingCoyCurr;
		/// <summary>
		/// Every initializer creates its own CurrencyRelations instance for a single property read
		/// and then drops it; only the returned relation is kept.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingCurIdStatic = new CurrencyRelations().AccountMasterEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingCurIdStatic = new CurrencyRelations().BankDetailEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartDetailEntityUsingCurIdStatic = new CurrencyRelations().ChartDetailEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartMasterDetailEntityUsingCurIdStatic = new CurrencyRelations().ChartMasterDetailEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingCurIdStatic = new CurrencyRelations().FNHOBMasterInvTemplateEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingCurIdStatic = new CurrencyRelations().GeneralLedgerTransactionEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingCurIdStatic = new CurrencyRelations().GeneralLedgerTransactionDetailRecoveryEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceBasicServiceItemEntityUsingCurIdStatic = new CurrencyRelations().InvoiceBasicServiceItemEntityUsingCurId;
		/// <summary>
		/// InvoiceCurrencyOverride appears twice, once for each key field: DstCurId here and
		/// SrcCurId on the next line. They are separate objects and not interchangeable, so a
		/// caller has to choose by key field, not by entity name alone.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCurrencyOverrideEntityUsingDstCurIdStatic = new CurrencyRelations().InvoiceCurrencyOverrideEntityUsingDstCurId;
		/// <summary>
		/// Source-side counterpart of the previous entry; the two differ only in the key field, so
		/// swapping them in a caller compiles without complaint.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCurrencyOverrideEntityUsingSrcCurIdStatic = new CurrencyRelations().InvoiceCurrencyOverrideEntityUsingSrcCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailEntityUsingCurIdStatic = new CurrencyRelations().InvoiceDetailEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailRechargeEntityUsingCurIdStatic = new CurrencyRelations().InvoiceDetailRechargeEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryEntityUsingCurIdStatic = new CurrencyRelations().InvoiceDetailTemporaryEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingCurIdStatic = new CurrencyRelations().InvoiceHeaderTemporaryEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingCurIdStatic = new CurrencyRelations().InvSRDetailEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselInvBasicServiceItemEntityUsingCurIdStatic = new CurrencyRelations().VesselInvBasicServiceItemEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceDetailTemporaryEntityUsingCurIdStatic = new CurrencyRelations().VessInvoiceDetailTemporaryEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingCurIdStatic = new CurrencyRelations().VessInvoiceHeaderTemporaryEntityUsingCurId;
		/// <summary>
		/// The Budget entries starting here follow the same pattern; each property name read here
		/// must exist on CurrencyRelations, or this class fails to build rather than failing at run
		/// time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingCurIdStatic = new CurrencyRelations().BudgetBidRequestEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingCurIdStatic = new CurrencyRelations().BudgetBudgetOptionEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpWageScaleHdrEntityUsingCurIdStatic = new CurrencyRelations().BudgetCrwAssumpWageScaleHdrEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingCurIdStatic = new CurrencyRelations().CatalogSupplierEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueDurationEntityUsingCurIdStatic = new CurrencyRelations().CatalogueDurationEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingCurIdStatic = new CurrencyRelations().EntCatalogSupplierEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpcurrEntityUsingCurIdStatic = new CurrencyRelations().CmpcurrEntityUsingCurId;
		/// <summary>
		/// CrewTravelMain and CrwTravelCost on the next line are distinct relations despite their
		/// similar names; each caches the result of its own property.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelMainEntityUsingCurIdStatic = new CurrencyRelations().CrewTravelMainEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTravelCostEntityUsingCurIdStatic = new CurrencyRelations().CrwTravelCostEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCurIdStatic = new CurrencyRelations().CurrencyHistoryEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingCurIdStatic = new CurrencyRelations().DefectWorkOrderEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DrydockVarianceDetailEntityUsingCurIdStatic = new CurrencyRelations().DrydockVarianceDetailEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientContributionRateEntityUsingCurIdStatic = new CurrencyRelations().PRLClientContributionRateEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLUnionFeeEntityUsingCurIdStatic = new CurrencyRelations().PRLUnionFeeEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmTaskMappedRankEntityUsingCurIdStatic = new CurrencyRelations().PpmTaskMappedRankEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryEntityUsingCurIdStatic = new CurrencyRelations().WorkOrderHistoryEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskMappedRankEntityUsingCurIdStatic = new CurrencyRelations().PMSLibraryScheduleTaskMappedRankEntityUsingCurId;
		/// <summary>
		/// Keyed on ErdCurId, not CurId; each field name is the full property name plus the Static
		/// suffix, so fields and properties stay matched one to one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntInvCompRecoveryDetailEntityUsingErdCurIdStatic = new CurrencyRelations().EntInvCompRecoveryDetailEntityUsingErdCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerLinkEntityUsingCurIdStatic = new CurrencyRelations().MakerLinkEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingCurIdStatic = new CurrencyRelations().POSPortPlanningActivityEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselContractSupplierEntityUsingCurIdStatic = new CurrencyRelations().VesselContractSupplierEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingCurIdStatic = new CurrencyRelations().SupplierOrderEntityUsingCurId;
		/// <summary>
		/// Keyed on CntId rather than a currency key field. The readonly reference cannot be
		/// reassigned, but the relation it points to still has members that change it, such as
		/// AddEntityFieldPair and the inheritance-info setters. A change made through one caller is
		/// therefore seen by every caller.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdStatic = new CurrencyRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticCurrencyRelations()
		{
		}
	}
}
