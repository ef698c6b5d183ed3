/*
 * Attaches a related entity to an AccountMaster entity, choosing the target by the name of the
 * mapped field. The single override switches on that name. Names that map to a collection cast the
 * entity to that collection's element type and append it. Currency and the ChartHeader names pass
 * the entity, uncast, to a SetupSync helper of their own. The field name alone picks the target,
 * so a caller must pass a name that matches a case label exactly, and an entity of the type that
 * label expects. Nothing is returned; the only effect is a change to this entity's own relation
 * members.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{





































































































		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property, for which the related entity is set</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// C# compares string case labels by exact, case-sensitive ordinal match, so
			// "InvSRDetails" and "InvSrdetails1" are different keys. A name that differs from a
			// label only in letter case falls to default, and the order of the labels has no
			// effect on which branch runs.
			switch(fieldName)
			{
				// Currency is one of the branches that does not add to a collection. The entity
				// goes to SetupSyncCurrency as the plain IEntityCore it arrived as, so no type
				// check for this reference happens in this method.
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				// Each collection branch uses an explicit cast, so an entity of the wrong type for
				// the given name throws InvalidCastException before anything is added. For
				// example, passing a ChartDetailEntity with fieldName "AccountingBanks" fails at
				// the cast and leaves AccountingBanks unchanged.
				case "AccountingBanks":
					this.AccountingBanks.Add((AccountingBankEntity)relatedEntity);
					break;
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)relatedEntity);
					break;
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)relatedEntity);
					break;
				case "ChartLinkDetails":
					this.ChartLinkDetails.Add((ChartLinkDetailEntity)relatedEntity);
					break;
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					this.GeneralLedgerTransactionDetailRecoveries.Add((GeneralLedgerTransactionDetailRecoveryEntity)relatedEntity);
					break;
				case "InvoiceBasicServiceItems":
					this.InvoiceBasicServiceItems.Add((InvoiceBasicServiceItemEntity)relatedEntity);
					break;
				case "InvoiceDetails":
					this.InvoiceDetails.Add((InvoiceDetailEntity)relatedEntity);
					break;
				case "InvoiceDetailRecharges":
					this.InvoiceDetailRecharges.Add((InvoiceDetailRechargeEntity)relatedEntity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)relatedEntity);
					break;
				// InvSRDetails, InvSrdetails1 and InvSrdetails2 all hold InvSRDetailEntity, so the
				// entity's type cannot tell them apart; only fieldName does. An InvSRDetailEntity
				// passed with "InvSrdetails2" lands in that collection alone, not in the other
				// two.
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "InvSrdetails1":
					this.InvSrdetails1.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "InvSrdetails2":
					this.InvSrdetails2.Add((InvSRDetailEntity)relatedEntity);
					break;
				case "VesselInvBasicServiceItems":
					this.VesselInvBasicServiceItems.Add((VesselInvBasicServiceItemEntity)relatedEntity);
					break;
				case "VesselProductAccounts":
					this.VesselProductAccounts.Add((VesselProductAccountEntity)relatedEntity);
					break;
				case "VessInvoiceDetailTemporaries":
					this.VessInvoiceDetailTemporaries.Add((VessInvoiceDetailTemporaryEntity)relatedEntity);
					break;
				case "BudgetChartMasterChartMappings":
					this.BudgetChartMasterChartMappings.Add((BudgetChartMasterChartMappingEntity)relatedEntity);
					break;
				case "BudgetChartTemplateDets":
					this.BudgetChartTemplateDets.Add((BudgetChartTemplateDetEntity)relatedEntity);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)relatedEntity);
					break;
				case "BudgetCompletionStatuses":
					this.BudgetCompletionStatuses.Add((BudgetCompletionStatusEntity)relatedEntity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)relatedEntity);
					break;
				// This pair follows the same rule: both collections are typed
				// BudgetCrewProjectedBudgetEntity, and only the trailing "1" in the name decides
				// which one receives the entity.
				case "BudgetCrewProjectedBudgetEntities":
					this.BudgetCrewProjectedBudgetEntities.Add((BudgetCrewProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetCrewProjectedBudgetEntities1":
					this.BudgetCrewProjectedBudgetEntities1.Add((BudgetCrewProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetCrewProjectionPercentageEntities":
					this.BudgetCrewProjectionPercentageEntities.Add((BudgetCrewProjectionPercentageEntity)relatedEntity);
					break;
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)relatedEntity);
					break;
				case "BudgetDistributionDetails":
					this.BudgetDistributionDetails.Add((BudgetDistributionDetailEntity)relatedEntity);
					break;
				case "BudgetMasterVsOperationalCostDiffs":
					this.BudgetMasterVsOperationalCostDiffs.Add((BudgetMasterVsOperationalCostDiffEntity)relatedEntity);
					break;
				case "BudgetSummaryOperationalTotals":
					this.BudgetSummaryOperationalTotals.Add((BudgetSummaryOperationalTotalEntity)relatedEntity);
					break;
				// The trailing underscore is part of the key. "BudgetSummaryOperationalTotals_"
				// and "BudgetSummaryOperationalTotals" are separate collections of the same
				// element type, and a caller that drops the underscore reaches the other one.
				case "BudgetSummaryOperationalTotals_":
					this.BudgetSummaryOperationalTotals_.Add((BudgetSummaryOperationalTotalEntity)relatedEntity);
					break;
				case "BudgetSummaryTotals":
					this.BudgetSummaryTotals.Add((BudgetSummaryTotalEntity)relatedEntity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)relatedEntity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)relatedEntity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)relatedEntity);
					break;
				case "CmpGroupAssociate":
					this.CmpGroupAssociate.Add((CmpGroupAssociateEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "EntInvCompRecoveryDetails":
					this.EntInvCompRecoveryDetails.Add((EntInvCompRecoveryDetailEntity)relatedEntity);
					break;
				case "ENTOrderLines":
					this.ENTOrderLines.Add((ENTOrderLineEntity)relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				// "ENTPURCHPARTICULARs" and "Entpurchparticulars1" differ in letter case as well
				// as in the suffix. Because matching is exact, each spelling must be passed just
				// as written here, or the call falls to default.
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				case "Entpurchparticulars1":
					this.Entpurchparticulars1.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				case "InventoryHistoryReasons":
					this.InventoryHistoryReasons.Add((InventoryHistoryReasonEntity)relatedEntity);
					break;
				case "InventoryHistoryReasons1":
					this.InventoryHistoryReasons1.Add((InventoryHistoryReasonEntity)relatedEntity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "VesselGroupAccounts":
					this.VesselGroupAccounts.Add((VesselGroupAccountEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				// "Vesparticulars_" is a second collection of VesparticularEntity, told apart from
				// "Vesparticulars" only by the underscore, in the same way as the
				// BudgetSummaryOperationalTotals pair.
				case "Vesparticulars_":
					this.Vesparticulars_.Add((VesparticularEntity)relatedEntity);
					break;
				case "VesselContractSuppliers":
					this.VesselContractSuppliers.Add((VesselContractSupplierEntity)relatedEntity);
					break;
				// From here to default, every label passes the entity uncast to its own
				// SetupSyncChartHeader helper. Each name maps to a distinct helper, so, for
				// example, ChartHeader0 and ChartHeader1 are never handled by the same method.
				case "ChartHeader0":
					SetupSyncChartHeader0(relatedEntity);
					break;
				case "ChartHeader1":
					SetupSyncChartHeader1(relatedEntity);
					break;
				case "ChartHeader2":
					SetupSyncChartHeader2(relatedEntity);
					break;
				case "ChartHeader3":
					SetupSyncChartHeader3(relatedEntity);
					break;
				case "ChartHeader4":
					SetupSyncChartHeader4(relatedEntity);
					break;
				case "ChartHeader5":
					SetupSyncChartHeader5(relatedEntity);
					break;
				case "ChartHeader6":
					SetupSyncChartHeader6(relatedEntity);
					break;
				case "ChartHeader7":
					SetupSyncChartHeader7(relatedEntity);
					break;
				case "ChartHeader8":
					SetupSyncChartHeader8(relatedEntity);
					break;
				case "ChartHeader9":
					SetupSyncChartHeader9(relatedEntity);
					break;
				case "ChartHeader10":
					SetupSyncChartHeader10(relatedEntity);
					break;
				case "ChartHeader11":
					SetupSyncChartHeader11(relatedEntity);
					break;
				case "ChartHeader12":
					SetupSyncChartHeader12(relatedEntity);
					break;
				// The labels are not in numeric order: 15 comes before 13 and 14, and 44 comes
				// after 24. A string switch dispatches by exact match, so the order changes
				// nothing. A new label must not repeat an existing one, which the compiler rejects
				// as a duplicate case.
				case "ChartHeader15":
					SetupSyncChartHeader15(relatedEntity);
					break;
				case "ChartHeader13":
					SetupSyncChartHeader13(relatedEntity);
					break;
				case "ChartHeader14":
					SetupSyncChartHeader14(relatedEntity);
					break;
				case "ChartHeader16":
					SetupSyncChartHeader16(relatedEntity);
					break;
				case "ChartHeader17":
					SetupSyncChartHeader17(relatedEntity);
					break;
				case "ChartHeader18":
					SetupSyncChartHeader18(relatedEntity);
					break;
				case "ChartHeader19":
					SetupSyncChartHeader19(relatedEntity);
					break;
				case "ChartHeader20":
					SetupSyncChartHeader20(relatedEntity);
					break;
				case "ChartHeader21":
					SetupSyncChartHeader21(relatedEntity);
					break;
				case "ChartHeader22":
					SetupSyncChartHeader22(relatedEntity);
					break;
				case "ChartHeader23":
					SetupSyncChartHeader23(relatedEntity);
					break;
				case "ChartHeader24":
					SetupSyncChartHeader24(relatedEntity);
					break;
				case "ChartHeader44":
					SetupSyncChartHeader44(relatedEntity);
					break;
				case "ChartHeader25":
					SetupSyncChartHeader25(relatedEntity);
					break;
				case "ChartHeader26":
					SetupSyncChartHeader26(relatedEntity);
					break;
				// Named rather than numbered fields, such as NonApprovedPurchase, NonApprovedSales
				// and EarlyDiscount, use the same hand-off to a helper of their own.
				case "ChartHeaderNonApprovedPurchase":
					SetupSyncChartHeaderNonApprovedPurchase(relatedEntity);
					break;
				case "ChartHeaderNonApprovedSales":
					SetupSyncChartHeaderNonApprovedSales(relatedEntity);
					break;
				case "ChartHeader27":
					SetupSyncChartHeader27(relatedEntity);
					break;
				case "ChartHeaderEarlyDiscount":
					SetupSyncChartHeaderEarlyDiscount(relatedEntity);
					break;
				case "ChartHeader43":
					SetupSyncChartHeader43(relatedEntity);
					break;
				case "ChartHeader28":
					SetupSyncChartHeader28(relatedEntity);
					break;
				case "ChartHeader29":
					SetupSyncChartHeader29(relatedEntity);
					break;
				case "ChartHeader41":
					SetupSyncChartHeader41(relatedEntity);
					break;
				case "ChartHeader30":
					SetupSyncChartHeader30(relatedEntity);
					break;
				case "ChartHeader31":
					SetupSyncChartHeader31(relatedEntity);
					break;
				case "ChartHeader32":
					SetupSyncChartHeader32(relatedEntity);
					break;
				// The bare "ChartHeader" key matches only that exact string; it is not a prefix. A
				// name such as "ChartHeader46", which has no label here, does not reach this
				// branch and falls to default.
				case "ChartHeader":
					SetupSyncChartHeader(relatedEntity);
					break;
				case "ChartHeader45":
					SetupSyncChartHeader45(relatedEntity);
					break;
				case "ChartHeader33":
					SetupSyncChartHeader33(relatedEntity);
					break;
				case "ChartHeader34":
					SetupSyncChartHeader34(relatedEntity);
					break;
				case "ChartHeader35":
					SetupSyncChartHeader35(relatedEntity);
					break;
				case "ChartHeader42":
					SetupSyncChartHeader42(relatedEntity);
					break;
				case "ChartHeader36":
					SetupSyncChartHeader36(relatedEntity);
					break;
				case "ChartHeader37":
					SetupSyncChartHeader37(relatedEntity);
					break;
				case "ChartHeader38":
					SetupSyncChartHeader38(relatedEntity);
					break;
				case "ChartHeader39":
					SetupSyncChartHeader39(relatedEntity);
					break;
				case "ChartHeader40":
					SetupSyncChartHeader40(relatedEntity);
					break;
				// Any other field name, including null, makes no change and raises no exception. A
				// misspelled name, or a relation without a case label, is silently ignored, so
				// each new relation needs its own case here before an entity can be attached
				// through this method.
				default:
					break;
			}
		}
	}
}
