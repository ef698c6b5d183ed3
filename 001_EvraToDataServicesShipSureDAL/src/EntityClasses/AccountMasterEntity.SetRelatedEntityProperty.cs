/*
 * Connects an AccountMasterEntity to related entities named by a property-name string, and drops
 * its link to a related Currency when the currency foreign key field changes.
 * SetRelatedEntityProperty handles two kinds of relation. A single-valued reference, such as
 * Currency or one of the many ChartHeader variants, is assigned directly. A collection relation
 * gets the entity added to it. Names the switch does not list are passed on to
 * OnSetRelatedEntityProperty. PerformDesyncSetupFKFieldChange reacts only to the CurId field, and
 * GetRelationsForFieldOfType passes relation lookup straight to GetRelationsForField.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AccountMaster'.<br/><br/>
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			// The integer index is cast to AccountMasterFieldIndex and matched. Only CurId leads
			// to any action here. Every other index, including ones with no named enum value,
			// lands in the default branch and does nothing.
			switch((AccountMasterFieldIndex)fieldIndex)
			{
				case AccountMasterFieldIndex.CurId:
					// When CurId changes, the Currency object already attached may no longer match
					// the new key value. The link to it is therefore torn down. The two flag
					// arguments are passed exactly as written.
					DesetupSyncCurrency(true, false);
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found,
		/// the call is delegated to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The match is an exact, case-sensitive string comparison, so a name must be spelled
			// just as a case label is. For example, "InvSRDetails" and "InvSrdetails1" reach
			// different properties. In every branch the entity is cast with a direct cast, so an
			// object of the wrong type throws InvalidCastException instead of being skipped.
			switch(propertyName)
			{
				case "Currency":
					// Single-valued relations are replaced, not merged. A second call overwrites
					// the previous Currency. Passing null casts cleanly to a null CurrencyEntity,
					// so the property is set to null.
					Currency = (CurrencyEntity)entity;
					break;
				case "AccountingBanks":
					// Collection relations go through the collection's own Add, so each call puts
					// the entity into the existing collection instead of replacing it.
					this.AccountingBanks.Add((AccountingBankEntity)entity);
					break;
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)entity);
					break;
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)entity);
					break;
				case "ChartLinkDetails":
					this.ChartLinkDetails.Add((ChartLinkDetailEntity)entity);
					break;
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)entity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)entity);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					this.GeneralLedgerTransactionDetailRecoveries.Add((GeneralLedgerTransactionDetailRecoveryEntity)entity);
					break;
				case "InvoiceBasicServiceItems":
					this.InvoiceBasicServiceItems.Add((InvoiceBasicServiceItemEntity)entity);
					break;
				case "InvoiceDetails":
					this.InvoiceDetails.Add((InvoiceDetailEntity)entity);
					break;
				case "InvoiceDetailRecharges":
					this.InvoiceDetailRecharges.Add((InvoiceDetailRechargeEntity)entity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)entity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)entity);
					break;
				case "InvSrdetails1":
					// InvSRDetails, InvSrdetails1 and InvSrdetails2 all hold InvSRDetailEntity
					// objects. The element type cannot tell them apart, so only the property name
					// decides which collection receives the entity.
					this.InvSrdetails1.Add((InvSRDetailEntity)entity);
					break;
				case "InvSrdetails2":
					this.InvSrdetails2.Add((InvSRDetailEntity)entity);
					break;
				case "VesselInvBasicServiceItems":
					this.VesselInvBasicServiceItems.Add((VesselInvBasicServiceItemEntity)entity);
					break;
				case "VesselProductAccounts":
					this.VesselProductAccounts.Add((VesselProductAccountEntity)entity);
					break;
				case "VessInvoiceDetailTemporaries":
					this.VessInvoiceDetailTemporaries.Add((VessInvoiceDetailTemporaryEntity)entity);
					break;
				case "BudgetChartMasterChartMappings":
					this.BudgetChartMasterChartMappings.Add((BudgetChartMasterChartMappingEntity)entity);
					break;
				case "BudgetChartTemplateDets":
					this.BudgetChartTemplateDets.Add((BudgetChartTemplateDetEntity)entity);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)entity);
					break;
				case "BudgetCompletionStatuses":
					this.BudgetCompletionStatuses.Add((BudgetCompletionStatusEntity)entity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)entity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)entity);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					this.BudgetCrewProjectedBudgetEntities.Add((BudgetCrewProjectedBudgetEntity)entity);
					break;
				case "BudgetCrewProjectedBudgetEntities1":
					// This collection holds the same entity type as
					// BudgetCrewProjectedBudgetEntities just above. The trailing 1 marks a
					// separate relation, and the name alone routes the entity here.
					this.BudgetCrewProjectedBudgetEntities1.Add((BudgetCrewProjectedBudgetEntity)entity);
					break;
				case "BudgetCrewProjectionPercentageEntities":
					this.BudgetCrewProjectionPercentageEntities.Add((BudgetCrewProjectionPercentageEntity)entity);
					break;
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)entity);
					break;
				case "BudgetDistributionDetails":
					this.BudgetDistributionDetails.Add((BudgetDistributionDetailEntity)entity);
					break;
				case "BudgetMasterVsOperationalCostDiffs":
					this.BudgetMasterVsOperationalCostDiffs.Add((BudgetMasterVsOperationalCostDiffEntity)entity);
					break;
				case "BudgetSummaryOperationalTotals":
					this.BudgetSummaryOperationalTotals.Add((BudgetSummaryOperationalTotalEntity)entity);
					break;
				case "BudgetSummaryOperationalTotals_":
					// The trailing underscore makes this a different name from
					// "BudgetSummaryOperationalTotals". Both receive
					// BudgetSummaryOperationalTotalEntity, and the exact string picks which one.
					this.BudgetSummaryOperationalTotals_.Add((BudgetSummaryOperationalTotalEntity)entity);
					break;
				case "BudgetSummaryTotals":
					this.BudgetSummaryTotals.Add((BudgetSummaryTotalEntity)entity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)entity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)entity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)entity);
					break;
				case "CmpGroupAssociate":
					this.CmpGroupAssociate.Add((CmpGroupAssociateEntity)entity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "EntInvCompRecoveryDetails":
					this.EntInvCompRecoveryDetails.Add((EntInvCompRecoveryDetailEntity)entity);
					break;
				case "ENTOrderLines":
					this.ENTOrderLines.Add((ENTOrderLineEntity)entity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)entity);
					break;
				case "Entpurchparticulars1":
					// "Entpurchparticulars1" differs from "ENTPURCHPARTICULARs" in letter case as
					// well as suffix. Because matching is case-sensitive, each name reaches only
					// its own collection of ENTPURCHPARTICULAREntity.
					this.Entpurchparticulars1.Add((ENTPURCHPARTICULAREntity)entity);
					break;
				case "InventoryHistoryReasons":
					this.InventoryHistoryReasons.Add((InventoryHistoryReasonEntity)entity);
					break;
				case "InventoryHistoryReasons1":
					this.InventoryHistoryReasons1.Add((InventoryHistoryReasonEntity)entity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				case "VesselGroupAccounts":
					this.VesselGroupAccounts.Add((VesselGroupAccountEntity)entity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)entity);
					break;
				case "Vesparticulars_":
					// The underscore variant is a distinct relation from Vesparticulars, and both
					// take VesparticularEntity.
					this.Vesparticulars_.Add((VesparticularEntity)entity);
					break;
				case "VesselContractSuppliers":
					this.VesselContractSuppliers.Add((VesselContractSupplierEntity)entity);
					break;
				case "ChartHeader0":
					// From here on, many single-valued properties all take ChartHeaderEntity. Each
					// is an independent reference, so setting one leaves the others unchanged.
					ChartHeader0 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader1":
					ChartHeader1 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader2":
					ChartHeader2 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader3":
					ChartHeader3 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader4":
					ChartHeader4 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader5":
					ChartHeader5 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader6":
					ChartHeader6 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader7":
					ChartHeader7 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader8":
					ChartHeader8 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader9":
					ChartHeader9 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader10":
					ChartHeader10 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader11":
					ChartHeader11 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader12":
					ChartHeader12 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader15":
					// The case labels are not in numeric order (15 before 13 and 14, 44 after 24).
					// This has no effect, because a switch on string constants selects by value,
					// not by the position of the labels.
					ChartHeader15 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader13":
					ChartHeader13 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader14":
					ChartHeader14 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader16":
					ChartHeader16 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader17":
					ChartHeader17 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader18":
					ChartHeader18 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader19":
					ChartHeader19 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader20":
					ChartHeader20 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader21":
					ChartHeader21 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader22":
					ChartHeader22 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader23":
					ChartHeader23 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader24":
					ChartHeader24 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader44":
					ChartHeader44 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader25":
					ChartHeader25 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader26":
					ChartHeader26 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeaderNonApprovedPurchase":
					// Named chart-header references such as NonApprovedPurchase and
					// NonApprovedSales follow the same pattern as the numbered ones. Each is a
					// separate ChartHeaderEntity slot that is assigned, not added to.
					ChartHeaderNonApprovedPurchase = (ChartHeaderEntity)entity;
					break;
				case "ChartHeaderNonApprovedSales":
					ChartHeaderNonApprovedSales = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader27":
					ChartHeader27 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeaderEarlyDiscount":
					ChartHeaderEarlyDiscount = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader43":
					ChartHeader43 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader28":
					ChartHeader28 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader29":
					ChartHeader29 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader41":
					ChartHeader41 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader30":
					ChartHeader30 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader31":
					ChartHeader31 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader32":
					ChartHeader32 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader":
					// The bare "ChartHeader" label matches only that exact string. It does not
					// catch "ChartHeader1" or any other suffixed name, because the comparison is
					// by whole string, not by prefix.
					ChartHeader = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader45":
					ChartHeader45 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader33":
					ChartHeader33 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader34":
					ChartHeader34 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader35":
					ChartHeader35 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader42":
					ChartHeader42 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader36":
					ChartHeader36 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader37":
					ChartHeader37 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader38":
					ChartHeader38 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader39":
					ChartHeader39 = (ChartHeaderEntity)entity;
					break;
				case "ChartHeader40":
					ChartHeader40 = (ChartHeaderEntity)entity;
					break;
				default:
					// Any name not listed above, including null, is handed to
					// OnSetRelatedEntityProperty together with the unchanged entity. The method
					// itself raises nothing for an unknown name, so what happens next depends
					// entirely on that call.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a property name matching the string passed in. If no relations are found, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>Found relations of this entity, that the entity fieldname specified maps onto.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The override adds no logic of its own. Whatever GetRelationsForField returns for the
			// given name is returned unchanged.
			return GetRelationsForField(fieldName);
		}
	}
}
