/*
 * Holds one shared relation object for each relationship that AccountMasterRelations exposes, so
 * other code in this assembly can read a ready-made IEntityRelation instead of building one each
 * time. Every field is static readonly and gets its value from its own initializer, which creates
 * a throwaway AccountMasterRelations and reads the matching property. Each field is named after
 * that property with the suffix Static added. All initializers run once, together, during type
 * initialization before any field is first used, and after that the stored references cannot be
 * reassigned.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internaly for syncing</summary>
	internal static class StaticAccountMasterRelations
	{
		/// <summary>
		/// Each initializer creates a new AccountMasterRelations only to read one property from it,
		/// and this class keeps no reference to that instance. Across the 101 fields from here to
		/// CurrencyEntityUsingCurIdStatic, type initialization therefore constructs 101 such
		/// objects, once, and never again. If any constructor call or property read throws, the
		/// runtime raises a TypeInitializationException, and every later access to any field of
		/// this class fails the same way for the life of the application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingBankEntityUsingAccIdStatic = new AccountMasterRelations().AccountingBankEntityUsingAccId;
		/// <summary>
		/// Each field name must stay the property name with Static appended, because code that uses
		/// these fields refers to them by that name. Renaming or removing a property on
		/// AccountMasterRelations breaks its initializer here at build time, not at run time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwGenericNodeCostEntityUsingAccIdStatic = new AccountMasterRelations().BudgetCrwGenericNodeCostEntityUsingAccId;
		/// <summary>
		/// The runtime runs the type initializer once, even when several threads first touch this
		/// class at the same moment; the other threads wait, so all of them see the same relation
		/// object in each field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartDetailEntityUsingAccIdStatic = new AccountMasterRelations().ChartDetailEntityUsingAccId;
		/// <summary>
		/// Because the fields are readonly, only these initializers can assign them. Other code can
		/// read and use a relation but cannot swap in another one. Any change made to the object a
		/// field refers to is seen by every other reader of that field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartLinkDetailEntityUsingAccIdStatic = new AccountMasterRelations().ChartLinkDetailEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryEntityUsingAccIdStatic = new AccountMasterRelations().FnOcrRecoveryEntityUsingAccId;
		/// <summary>
		/// None of these initializers reads another field of this class. Their textual order, which
		/// the runtime follows when running them, therefore carries no dependency between fields,
		/// and a new relation can be inserted at any position.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingAccIdStatic = new AccountMasterRelations().GeneralLedgerTransactionEntityUsingAccId;
		/// <summary>
		/// GeneralLedgerTransactionEntity on the line above and
		/// GeneralLedgerTransactionDetailRecoveryEntity here both end in UsingAccId. They are still
		/// separate fields holding separate relations, told apart by their target entity, not by
		/// the key name alone.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingAccIdStatic = new AccountMasterRelations().GeneralLedgerTransactionDetailRecoveryEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceBasicServiceItemEntityUsingAccIdStatic = new AccountMasterRelations().InvoiceBasicServiceItemEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailEntityUsingAccIdStatic = new AccountMasterRelations().InvoiceDetailEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailRechargeEntityUsingAccIdStatic = new AccountMasterRelations().InvoiceDetailRechargeEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryEntityUsingAccIdStatic = new AccountMasterRelations().InvoiceDetailTemporaryEntityUsingAccId;
		/// <summary>
		/// InvSRDetailEntity appears three times, once each for ApAccId, ArAccId and RcAccId. These
		/// are three separate fields with three separate relation objects, told apart only by the
		/// name suffix, so a caller must pick the one whose suffix matches the link it needs.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingApAccIdStatic = new AccountMasterRelations().InvSRDetailEntityUsingApAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingArAccIdStatic = new AccountMasterRelations().InvSRDetailEntityUsingArAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingRcAccIdStatic = new AccountMasterRelations().InvSRDetailEntityUsingRcAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselInvBasicServiceItemEntityUsingAccIdStatic = new AccountMasterRelations().VesselInvBasicServiceItemEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselProductAccountEntityUsingAccIdStatic = new AccountMasterRelations().VesselProductAccountEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceDetailTemporaryEntityUsingAccIdStatic = new AccountMasterRelations().VessInvoiceDetailTemporaryEntityUsingAccId;
		/// <summary>
		/// Suffixes keep their casing exactly as the property on AccountMasterRelations spells it,
		/// and C# names are case-sensitive. CtdAccid here, CtdAccId and CtdaccId further down are
		/// different spellings of different members, and copying the wrong one will not compile.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartMasterChartMappingEntityUsingCtdAccidStatic = new AccountMasterRelations().BudgetChartMasterChartMappingEntityUsingCtdAccid;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateDetEntityUsingAccIdStatic = new AccountMasterRelations().BudgetChartTemplateDetEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTmplCostSplitUpMappingEntityUsingAccIdStatic = new AccountMasterRelations().BudgetChartTmplCostSplitUpMappingEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCompletionStatusEntityUsingAccIdStatic = new AccountMasterRelations().BudgetCompletionStatusEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewCostEntityUsingAccIdStatic = new AccountMasterRelations().BudgetCrewCostEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewOtherCrewCostEntityUsingAccIdStatic = new AccountMasterRelations().BudgetCrewOtherCrewCostEntityUsingAccId;
		/// <summary>
		/// BudgetCrewProjectedBudgetEntity has two fields, this one through ChdAccId and the next
		/// through CtdAccId. Neither stands in for the other, so code that needs both links must
		/// use both relations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewProjectedBudgetEntityUsingChdAccIdStatic = new AccountMasterRelations().BudgetCrewProjectedBudgetEntityUsingChdAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewProjectedBudgetEntityUsingCtdAccIdStatic = new AccountMasterRelations().BudgetCrewProjectedBudgetEntityUsingCtdAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewProjectionPercentageEntityUsingAccIdStatic = new AccountMasterRelations().BudgetCrewProjectionPercentageEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewTrainingCostsEntityUsingAccIdStatic = new AccountMasterRelations().BudgetCrewTrainingCostsEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetDistributionDetailEntityUsingAccIdStatic = new AccountMasterRelations().BudgetDistributionDetailEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetMasterVsOperationalCostDiffEntityUsingAccIdStatic = new AccountMasterRelations().BudgetMasterVsOperationalCostDiffEntityUsingAccId;
		/// <summary>
		/// BudgetSummaryOperationalTotalEntity likewise has a pair, via AccId here and via CtdaccId
		/// on the next line, each its own relation object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSummaryOperationalTotalEntityUsingAccIdStatic = new AccountMasterRelations().BudgetSummaryOperationalTotalEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSummaryOperationalTotalEntityUsingCtdaccIdStatic = new AccountMasterRelations().BudgetSummaryOperationalTotalEntityUsingCtdaccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSummaryTotalEntityUsingAccIdStatic = new AccountMasterRelations().BudgetSummaryTotalEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetTechnicalCostEntityUsingAccIdStatic = new AccountMasterRelations().BudgetTechnicalCostEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetTechnicalProjectedBudgetEntityUsingAccIdStatic = new AccountMasterRelations().BudgetTechnicalProjectedBudgetEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetVictualingCostEntityUsingAccIdStatic = new AccountMasterRelations().BudgetVictualingCostEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpGroupAssociateEntityUsingAccIdStatic = new AccountMasterRelations().CmpGroupAssociateEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingAccIdStatic = new AccountMasterRelations().DefectWorkOrderEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntInvCompRecoveryDetailEntityUsingErdAccIdStatic = new AccountMasterRelations().EntInvCompRecoveryDetailEntityUsingErdAccId;
		/// <summary>
		/// ENTOrderLineEntity and ENTPurchOrderEntity are different target types from
		/// OrderLineEntity and PurchorderEntity further down, so each of the four has its own
		/// field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderLineEntityUsingAccIdStatic = new AccountMasterRelations().ENTOrderLineEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingAccIdStatic = new AccountMasterRelations().ENTPurchOrderEntityUsingAccId;
		/// <summary>
		/// ENTPURCHPARTICULAREntity has a pair told apart by ServiceAccountCode and
		/// SpareAccountCode after AccId, and VesparticularEntity further down follows the same
		/// pattern. A third account code on either entity would need its own property on
		/// AccountMasterRelations and its own field here.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingAccIdServiceAccountCodeStatic = new AccountMasterRelations().ENTPURCHPARTICULAREntityUsingAccIdServiceAccountCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingAccIdSpareAccountCodeStatic = new AccountMasterRelations().ENTPURCHPARTICULAREntityUsingAccIdSpareAccountCode;
		/// <summary>
		/// InventoryHistoryReasonEntity is reached through two fields, CrAccId here and DrAccId
		/// next. As with the other pairs, each holds a separate relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InventoryHistoryReasonEntityUsingCrAccIdStatic = new AccountMasterRelations().InventoryHistoryReasonEntityUsingCrAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InventoryHistoryReasonEntityUsingDrAccIdStatic = new AccountMasterRelations().InventoryHistoryReasonEntityUsingDrAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingAccIdStatic = new AccountMasterRelations().OrderLineEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingAccIdStatic = new AccountMasterRelations().PurchorderEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGroupAccountEntityUsingAccIdStatic = new AccountMasterRelations().VesselGroupAccountEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingAccIdServiceAccountCodeStatic = new AccountMasterRelations().VesparticularEntityUsingAccIdServiceAccountCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingAccIdSpareAccountCodeStatic = new AccountMasterRelations().VesparticularEntityUsingAccIdSpareAccountCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselContractSupplierEntityUsingAccIdStatic = new AccountMasterRelations().VesselContractSupplierEntityUsingAccId;
		/// <summary>
		/// From here through ChartHeaderEntityUsingChhAccVoyagesIpStatic, 50 consecutive fields all
		/// target ChartHeaderEntity, each through a differently named Chh-prefixed member. A caller
		/// must choose the field whose suffix names the link it needs, because the fields are not
		/// interchangeable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccAccruedChargesStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccAccruedCharges;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccAccruedVoyExpStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccAccruedVoyExp;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccAccruedWagesStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccAccruedWages;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccAgentAccrualsStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccAgentAccruals;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccAgentsStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccAgents;
		/// <summary>
		/// Casing inside these suffixes is irregular, as in ChhAccagentsuspense next to
		/// ChhAccAgents and ChhAccAgentAccruals. Each name must match its property character for
		/// character.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccagentsuspenseStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccagentsuspense;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccBunkerInventStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccBunkerInvent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccBunkerUsageStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccBunkerUsage;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAcccashaccrualStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAcccashaccrual;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccChargesStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccCharges;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccClearCobStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccClearCob;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccClientRechargeStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccClientRecharge;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccCreditorsStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccCreditors;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAcccrwintermediaryStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAcccrwintermediary;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAcccrwtaccrualStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAcccrwtaccrual;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAcccrwwaccrualStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAcccrwwaccrual;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccDebtorControlStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccDebtorControl;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccDebtorsStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccDebtors;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccdisbaccrualStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccdisbaccrual;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccEntitySuspenseStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccEntitySuspense;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccExchDiffStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccExchDiff;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccFreightStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccFreight;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccGroupCrcontrolStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccGroupCrcontrol;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccGroupDrcontrolStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccGroupDrcontrol;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccGroupRechargeStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccGroupRecharge;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccInterCmpBnkAccStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccInterCmpBnkAcc;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccInvAccrStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccInvAccr;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccluboilinventoryStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccluboilinventory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccnonApprPurchaseStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccnonApprPurchase;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccnonApprSalesStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccnonApprSales;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccOrdAccrStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccOrdAccr;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccEarlyDiscountStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccEarlyDiscount;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccPackagingStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccPackaging;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccpaintinventoryStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccpaintinventory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccPfpayablesStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccPfpayables;
		/// <summary>
		/// Not every ChartHeader suffix starts with ChhAcc: this one, ChhStock and
		/// ChhUnrealizedGainLoss leave out the Acc part. A search of this list for ChhAcc alone
		/// therefore misses them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhPurchasePriceVarianceStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhPurchasePriceVariance;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccRetEarnStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccRetEarn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccsafetyserviceStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccsafetyservice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccsafetystoresStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccsafetystores;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccsdryaccrualStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccsdryaccrual;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhStockStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhStock;
		/// <summary>
		/// ChhAcctax1, ChhAcctax2 and ChhAcctax3 are three separate properties with three separate
		/// fields. Nothing in this class loops over them, so a fourth would need its own property
		/// and its own line here.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAcctax1Static = new AccountMasterRelations().ChartHeaderEntityUsingChhAcctax1;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAcctax2Static = new AccountMasterRelations().ChartHeaderEntityUsingChhAcctax2;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAcctax3Static = new AccountMasterRelations().ChartHeaderEntityUsingChhAcctax3;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhUnrealizedGainLossStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhUnrealizedGainLoss;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccVatinStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccVatin;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccVatoutStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccVatout;
		/// <summary>
		/// ChhAccvesselcash is all lower case after ChhAcc, while ChhAccVesselRecharge on the next
		/// line is not. Both must be copied as written.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccvesselcashStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccvesselcash;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccVesselRechargeStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccVesselRecharge;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhAccVoyagesIpStatic = new AccountMasterRelations().ChartHeaderEntityUsingChhAccVoyagesIp;
		/// <summary>
		/// This last field is the only one whose target is CurrencyEntity, through CurId. It is
		/// initialized together with the rest, so a failure here also stops every other field in
		/// the class from being read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new AccountMasterRelations().CurrencyEntityUsingCurId;
	}
}
