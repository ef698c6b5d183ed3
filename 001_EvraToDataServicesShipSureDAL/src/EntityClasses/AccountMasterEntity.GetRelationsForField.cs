/*
 * Maps a field name of the AccountMaster entity to the LLBLGen relation objects needed to join
 * from this entity to the related entity, and answers whether a property takes part in a one-way
 * dependency relation. GetRelationsForField creates a new RelationCollection on each call. It adds
 * at most one relation, picked by an exact string match on the field name, and returns the
 * collection, which is empty when the name is unknown. Many related entities reach AccountMaster
 * through more than one column, so several field names can point at the same target entity through
 * different relations. CheckOneWayRelations declares no relations of its own and defers to the
 * base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary> Gets the relations collection for navigating from this entity, for the passed in fieldName</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns>Relations required to fetch the related entity.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A fresh collection is built per call, so a caller that adds to or changes the result
			// does not affect later calls; it stays empty when no case below matches.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// C# string switches compare ordinally and are case-sensitive, so "currency" does not
			// match "Currency". A null fieldName raises no exception here and falls through to
			// default, which returns an empty collection.
			switch(fieldName)
			{
				// This case uses the relation named for CurId. The cases that follow use relations
				// named for account-id columns on the related entities, such as AccId, CtdAccId or
				// ErdAccId.
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "AccountingBanks":
					toReturn.Add(Relations.AccountingBankEntityUsingAccId);
					break;
				case "BudgetCrwGenericNodeCosts":
					toReturn.Add(Relations.BudgetCrwGenericNodeCostEntityUsingAccId);
					break;
				case "ChartDetails":
					toReturn.Add(Relations.ChartDetailEntityUsingAccId);
					break;
				case "ChartLinkDetails":
					toReturn.Add(Relations.ChartLinkDetailEntityUsingAccId);
					break;
				case "FnOcrRecoveries":
					toReturn.Add(Relations.FnOcrRecoveryEntityUsingAccId);
					break;
				case "GeneralLedgerTransactions":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingAccId);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					toReturn.Add(Relations.GeneralLedgerTransactionDetailRecoveryEntityUsingAccId);
					break;
				case "InvoiceBasicServiceItems":
					toReturn.Add(Relations.InvoiceBasicServiceItemEntityUsingAccId);
					break;
				case "InvoiceDetails":
					toReturn.Add(Relations.InvoiceDetailEntityUsingAccId);
					break;
				case "InvoiceDetailRecharges":
					toReturn.Add(Relations.InvoiceDetailRechargeEntityUsingAccId);
					break;
				case "InvoiceDetailTemporaries":
					toReturn.Add(Relations.InvoiceDetailTemporaryEntityUsingAccId);
					break;
				// Three field names lead to InvSRDetail through different columns: "InvSRDetails"
				// uses ApAccId, "InvSrdetails1" uses ArAccId and "InvSrdetails2" uses RcAccId. The
				// caller picks the join column by choosing the name, and the spellings must match
				// exactly, including the casing difference between the first name and the other
				// two.
				case "InvSRDetails":
					toReturn.Add(Relations.InvSRDetailEntityUsingApAccId);
					break;
				case "InvSrdetails1":
					toReturn.Add(Relations.InvSRDetailEntityUsingArAccId);
					break;
				case "InvSrdetails2":
					toReturn.Add(Relations.InvSRDetailEntityUsingRcAccId);
					break;
				case "VesselInvBasicServiceItems":
					toReturn.Add(Relations.VesselInvBasicServiceItemEntityUsingAccId);
					break;
				case "VesselProductAccounts":
					toReturn.Add(Relations.VesselProductAccountEntityUsingAccId);
					break;
				case "VessInvoiceDetailTemporaries":
					toReturn.Add(Relations.VessInvoiceDetailTemporaryEntityUsingAccId);
					break;
				case "BudgetChartMasterChartMappings":
					toReturn.Add(Relations.BudgetChartMasterChartMappingEntityUsingCtdAccid);
					break;
				case "BudgetChartTemplateDets":
					toReturn.Add(Relations.BudgetChartTemplateDetEntityUsingAccId);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					toReturn.Add(Relations.BudgetChartTmplCostSplitUpMappingEntityUsingAccId);
					break;
				case "BudgetCompletionStatuses":
					toReturn.Add(Relations.BudgetCompletionStatusEntityUsingAccId);
					break;
				case "BudgetCrewCosts":
					toReturn.Add(Relations.BudgetCrewCostEntityUsingAccId);
					break;
				case "BudgetCrewOtherCrewCosts":
					toReturn.Add(Relations.BudgetCrewOtherCrewCostEntityUsingAccId);
					break;
				// Two names target BudgetCrewProjectedBudget. This one joins on ChdAccId, and the
				// "1" variant below joins on CtdAccId.
				case "BudgetCrewProjectedBudgetEntities":
					toReturn.Add(Relations.BudgetCrewProjectedBudgetEntityUsingChdAccId);
					break;
				case "BudgetCrewProjectedBudgetEntities1":
					toReturn.Add(Relations.BudgetCrewProjectedBudgetEntityUsingCtdAccId);
					break;
				case "BudgetCrewProjectionPercentageEntities":
					toReturn.Add(Relations.BudgetCrewProjectionPercentageEntityUsingAccId);
					break;
				case "BudgetCrewTrainingCosts":
					toReturn.Add(Relations.BudgetCrewTrainingCostsEntityUsingAccId);
					break;
				case "BudgetDistributionDetails":
					toReturn.Add(Relations.BudgetDistributionDetailEntityUsingAccId);
					break;
				case "BudgetMasterVsOperationalCostDiffs":
					toReturn.Add(Relations.BudgetMasterVsOperationalCostDiffEntityUsingAccId);
					break;
				case "BudgetSummaryOperationalTotals":
					toReturn.Add(Relations.BudgetSummaryOperationalTotalEntityUsingAccId);
					break;
				// The trailing underscore is the only thing that separates this name from
				// "BudgetSummaryOperationalTotals". That name joins on AccId, while this one joins
				// on CtdaccId.
				case "BudgetSummaryOperationalTotals_":
					toReturn.Add(Relations.BudgetSummaryOperationalTotalEntityUsingCtdaccId);
					break;
				case "BudgetSummaryTotals":
					toReturn.Add(Relations.BudgetSummaryTotalEntityUsingAccId);
					break;
				case "BudgetTechnicalCosts":
					toReturn.Add(Relations.BudgetTechnicalCostEntityUsingAccId);
					break;
				case "BudgetTechnicalProjectedBudgets":
					toReturn.Add(Relations.BudgetTechnicalProjectedBudgetEntityUsingAccId);
					break;
				case "BudgetVictualingCosts":
					toReturn.Add(Relations.BudgetVictualingCostEntityUsingAccId);
					break;
				case "CmpGroupAssociate":
					toReturn.Add(Relations.CmpGroupAssociateEntityUsingAccId);
					break;
				case "DefectWorkOrders":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingAccId);
					break;
				case "EntInvCompRecoveryDetails":
					toReturn.Add(Relations.EntInvCompRecoveryDetailEntityUsingErdAccId);
					break;
				case "ENTOrderLines":
					toReturn.Add(Relations.ENTOrderLineEntityUsingAccId);
					break;
				case "ENTPurchOrders":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingAccId);
					break;
				// The ENTPURCHPARTICULAR pair splits on the service account code here and the
				// spare account code in "Entpurchparticulars1". Vesparticulars and
				// "Vesparticulars_" below follow the same split.
				case "ENTPURCHPARTICULARs":
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingAccIdServiceAccountCode);
					break;
				case "Entpurchparticulars1":
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingAccIdSpareAccountCode);
					break;
				// "InventoryHistoryReasons" joins on CrAccId and "InventoryHistoryReasons1" joins
				// on DrAccId, so mixing them up reverses the credit and debit side of the join.
				case "InventoryHistoryReasons":
					toReturn.Add(Relations.InventoryHistoryReasonEntityUsingCrAccId);
					break;
				case "InventoryHistoryReasons1":
					toReturn.Add(Relations.InventoryHistoryReasonEntityUsingDrAccId);
					break;
				case "OrderLines":
					toReturn.Add(Relations.OrderLineEntityUsingAccId);
					break;
				case "Purchorders":
					toReturn.Add(Relations.PurchorderEntityUsingAccId);
					break;
				case "VesselGroupAccounts":
					toReturn.Add(Relations.VesselGroupAccountEntityUsingAccId);
					break;
				case "Vesparticulars":
					toReturn.Add(Relations.VesparticularEntityUsingAccIdServiceAccountCode);
					break;
				case "Vesparticulars_":
					toReturn.Add(Relations.VesparticularEntityUsingAccIdSpareAccountCode);
					break;
				case "VesselContractSuppliers":
					toReturn.Add(Relations.VesselContractSupplierEntityUsingAccId);
					break;
				// Each ChartHeader case maps to a different ChartHeader relation. The numeric
				// suffix does not follow the order of the cases, for example "ChartHeader15"
				// appears before "ChartHeader13" and "ChartHeader44" sits between 24 and 25. Order
				// does not matter because matching is exact. For example, "ChartHeader44" gives
				// the relation using ChhAccInterCmpBnkAcc.
				case "ChartHeader0":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccAccruedCharges);
					break;
				case "ChartHeader1":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccAccruedVoyExp);
					break;
				case "ChartHeader2":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccAccruedWages);
					break;
				case "ChartHeader3":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccAgentAccruals);
					break;
				case "ChartHeader4":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccAgents);
					break;
				case "ChartHeader5":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccagentsuspense);
					break;
				case "ChartHeader6":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccBunkerInvent);
					break;
				case "ChartHeader7":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccBunkerUsage);
					break;
				case "ChartHeader8":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAcccashaccrual);
					break;
				case "ChartHeader9":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccCharges);
					break;
				case "ChartHeader10":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccClearCob);
					break;
				case "ChartHeader11":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccClientRecharge);
					break;
				case "ChartHeader12":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccCreditors);
					break;
				case "ChartHeader15":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAcccrwintermediary);
					break;
				case "ChartHeader13":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAcccrwtaccrual);
					break;
				case "ChartHeader14":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAcccrwwaccrual);
					break;
				case "ChartHeader16":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccDebtorControl);
					break;
				case "ChartHeader17":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccDebtors);
					break;
				case "ChartHeader18":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccdisbaccrual);
					break;
				case "ChartHeader19":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccEntitySuspense);
					break;
				case "ChartHeader20":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccExchDiff);
					break;
				case "ChartHeader21":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccFreight);
					break;
				case "ChartHeader22":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccGroupCrcontrol);
					break;
				case "ChartHeader23":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccGroupDrcontrol);
					break;
				case "ChartHeader24":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccGroupRecharge);
					break;
				case "ChartHeader44":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccInterCmpBnkAcc);
					break;
				case "ChartHeader25":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccInvAccr);
					break;
				case "ChartHeader26":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccluboilinventory);
					break;
				// Some ChartHeader field names are descriptive rather than numbered, for example
				// "ChartHeaderNonApprovedPurchase" and "ChartHeaderEarlyDiscount". They still
				// resolve to a single ChartHeader relation, like the numbered ones.
				case "ChartHeaderNonApprovedPurchase":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccnonApprPurchase);
					break;
				case "ChartHeaderNonApprovedSales":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccnonApprSales);
					break;
				case "ChartHeader27":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccOrdAccr);
					break;
				case "ChartHeaderEarlyDiscount":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccEarlyDiscount);
					break;
				case "ChartHeader43":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccPackaging);
					break;
				case "ChartHeader28":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccpaintinventory);
					break;
				case "ChartHeader29":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccPfpayables);
					break;
				case "ChartHeader41":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhPurchasePriceVariance);
					break;
				case "ChartHeader30":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccRetEarn);
					break;
				case "ChartHeader31":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccsafetyservice);
					break;
				case "ChartHeader32":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccsafetystores);
					break;
				// The bare name "ChartHeader" has no suffix and maps to the ChhAccsdryaccrual
				// relation. It is unrelated to the numbered names, so "ChartHeader" and
				// "ChartHeader0" give different joins.
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccsdryaccrual);
					break;
				case "ChartHeader45":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhStock);
					break;
				case "ChartHeader33":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAcctax1);
					break;
				case "ChartHeader34":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAcctax2);
					break;
				case "ChartHeader35":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAcctax3);
					break;
				case "ChartHeader42":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhUnrealizedGainLoss);
					break;
				case "ChartHeader36":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccVatin);
					break;
				case "ChartHeader37":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccVatout);
					break;
				case "ChartHeader38":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccvesselcash);
					break;
				case "ChartHeader39":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccVesselRecharge);
					break;
				case "ChartHeader40":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhAccVoyagesIp);
					break;
				// Any name not listed, including a near miss in spelling or casing, leaves the
				// collection empty. Callers get no error and instead receive no relations to join
				// on.
				default:
					break;
			}
			// On a match the collection holds exactly one relation, because every case adds once
			// and then breaks.
			return toReturn;
		}


		/// <summary>Returns true if the with the field name specified equals a field in this entity which has a one-way dependency relationship 
		/// defined on itself.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The switch below contains only a default branch, so this counter stays 0 for every
			// input. The method's result therefore comes entirely from the base implementation.
			int amountOfResultsFound = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// The result is true when a local match was counted or the base class reports a
			// one-way relation for the property name. With the counter fixed at 0, for example,
			// "Currency" returns whatever base.CheckOneWayRelations("Currency") returns.
			return ((amountOfResultsFound >0) || base.CheckOneWayRelations(propertyName));
		}

	}
}
