/*
 * Detaches one related object from an AccountMasterEntity by relation name, and lists the objects
 * held in its single-reference relation fields. UnsetRelatedEntity picks a branch from the field
 * name. Currency and the many ChartHeader relations are cleared through their own DesetupSync
 * helpers. Collection relations are passed to PerformRelatedEntityRemoval along with the caller's
 * entity and signal flag. GetDependingRelatedEntities reads the backing fields of the ChartHeader
 * relations, and GetDependentRelatedEntities reads only _currency. The ChartHeader labels in the
 * switch and the fields checked in GetDependingRelatedEntities form matching sets in the same
 * order, so a relation added to or removed from one must be mirrored in the other.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.Collections.Generic;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	

	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Entity class which represents the entity 'AccountMaster'.<br/><br/>
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
        /// <summary> Unsets the related entity or removes it from the related collection, by the name of the relation field. </summary>
        /// <param name="relatedEntity">The related entity to unset or remove.</param>
        /// <param name="fieldName">Name of the field mapped onto the relation.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the related entity on the many-to-one side</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            // Matching uses C#'s ordinal, case-sensitive string comparison, so fieldName must be
            // spelled exactly as a case label. For example, "currency" in lower case reaches the
            // default branch and nothing is unset. Exactly one branch runs per call.
            switch(fieldName)
            {
                // Currency is the only single-reference relation here outside the ChartHeader
                // group. As with those, relatedEntity and signalRelatedEntityManyToOne are not
                // used in this branch, because the helper is called with fixed arguments only.
                case "Currency":
                    // The two literal flags are the same in every DesetupSync call in this method,
                    // so Currency and every ChartHeader relation are unset the same way. Changing
                    // them here alone would make this relation behave differently from the rest.
                    DesetupSyncCurrency(false, true);
                    break;
                // Collection relations start here. Each passes its own collection property, the
                // entity to take out, and the caller's signal flag unchanged, so any notification
                // of the other side follows the caller's choice.
                case "AccountingBanks":
                    // PerformRelatedEntityRemoval comes from the LLBLGen ORMSupportClasses base
                    // types. The other collection cases differ from this one only in the label and
                    // the property passed.
                    this.PerformRelatedEntityRemoval(AccountingBanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrwGenericNodeCosts":
                    this.PerformRelatedEntityRemoval(BudgetCrwGenericNodeCosts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ChartDetails":
                    this.PerformRelatedEntityRemoval(ChartDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ChartLinkDetails":
                    this.PerformRelatedEntityRemoval(ChartLinkDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "FnOcrRecoveries":
                    this.PerformRelatedEntityRemoval(FnOcrRecoveries, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "GeneralLedgerTransactions":
                    this.PerformRelatedEntityRemoval(GeneralLedgerTransactions, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "GeneralLedgerTransactionDetailRecoveries":
                    this.PerformRelatedEntityRemoval(GeneralLedgerTransactionDetailRecoveries, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InvoiceBasicServiceItems":
                    this.PerformRelatedEntityRemoval(InvoiceBasicServiceItems, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InvoiceDetails":
                    this.PerformRelatedEntityRemoval(InvoiceDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InvoiceDetailRecharges":
                    this.PerformRelatedEntityRemoval(InvoiceDetailRecharges, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InvoiceDetailTemporaries":
                    this.PerformRelatedEntityRemoval(InvoiceDetailTemporaries, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InvSRDetails":
                    this.PerformRelatedEntityRemoval(InvSRDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // InvSrdetails1 and InvSrdetails2 are capitalised differently from InvSRDetails
                // just above. Because matching is case-sensitive, these are three separate keys,
                // each tied to its own collection property.
                case "InvSrdetails1":
                    this.PerformRelatedEntityRemoval(InvSrdetails1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InvSrdetails2":
                    this.PerformRelatedEntityRemoval(InvSrdetails2, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesselInvBasicServiceItems":
                    this.PerformRelatedEntityRemoval(VesselInvBasicServiceItems, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesselProductAccounts":
                    this.PerformRelatedEntityRemoval(VesselProductAccounts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VessInvoiceDetailTemporaries":
                    this.PerformRelatedEntityRemoval(VessInvoiceDetailTemporaries, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetChartMasterChartMappings":
                    this.PerformRelatedEntityRemoval(BudgetChartMasterChartMappings, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetChartTemplateDets":
                    this.PerformRelatedEntityRemoval(BudgetChartTemplateDets, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetChartTmplCostSplitUpMappings":
                    this.PerformRelatedEntityRemoval(BudgetChartTmplCostSplitUpMappings, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCompletionStatuses":
                    this.PerformRelatedEntityRemoval(BudgetCompletionStatuses, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrewCosts":
                    this.PerformRelatedEntityRemoval(BudgetCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrewOtherCrewCosts":
                    this.PerformRelatedEntityRemoval(BudgetCrewOtherCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrewProjectedBudgetEntities":
                    this.PerformRelatedEntityRemoval(BudgetCrewProjectedBudgetEntities, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // The trailing 1 makes this a distinct key with its own collection property.
                // Removing from BudgetCrewProjectedBudgetEntities therefore leaves
                // BudgetCrewProjectedBudgetEntities1 untouched, and the reverse holds too.
                case "BudgetCrewProjectedBudgetEntities1":
                    this.PerformRelatedEntityRemoval(BudgetCrewProjectedBudgetEntities1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrewProjectionPercentageEntities":
                    this.PerformRelatedEntityRemoval(BudgetCrewProjectionPercentageEntities, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetCrewTrainingCosts":
                    this.PerformRelatedEntityRemoval(BudgetCrewTrainingCosts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetDistributionDetails":
                    this.PerformRelatedEntityRemoval(BudgetDistributionDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetMasterVsOperationalCostDiffs":
                    this.PerformRelatedEntityRemoval(BudgetMasterVsOperationalCostDiffs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetSummaryOperationalTotals":
                    this.PerformRelatedEntityRemoval(BudgetSummaryOperationalTotals, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // The trailing underscore is part of the key, so "BudgetSummaryOperationalTotals"
                // and "BudgetSummaryOperationalTotals_" select two different collections. A caller
                // that drops the underscore reaches the previous case instead.
                case "BudgetSummaryOperationalTotals_":
                    this.PerformRelatedEntityRemoval(BudgetSummaryOperationalTotals_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetSummaryTotals":
                    this.PerformRelatedEntityRemoval(BudgetSummaryTotals, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetTechnicalCosts":
                    this.PerformRelatedEntityRemoval(BudgetTechnicalCosts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetTechnicalProjectedBudgets":
                    this.PerformRelatedEntityRemoval(BudgetTechnicalProjectedBudgets, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "BudgetVictualingCosts":
                    this.PerformRelatedEntityRemoval(BudgetVictualingCosts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CmpGroupAssociate":
                    this.PerformRelatedEntityRemoval(CmpGroupAssociate, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "DefectWorkOrders":
                    this.PerformRelatedEntityRemoval(DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "EntInvCompRecoveryDetails":
                    this.PerformRelatedEntityRemoval(EntInvCompRecoveryDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ENTOrderLines":
                    this.PerformRelatedEntityRemoval(ENTOrderLines, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ENTPurchOrders":
                    this.PerformRelatedEntityRemoval(ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ENTPURCHPARTICULARs":
                    this.PerformRelatedEntityRemoval(ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "Entpurchparticulars1":
                    this.PerformRelatedEntityRemoval(Entpurchparticulars1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InventoryHistoryReasons":
                    this.PerformRelatedEntityRemoval(InventoryHistoryReasons, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "InventoryHistoryReasons1":
                    this.PerformRelatedEntityRemoval(InventoryHistoryReasons1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "OrderLines":
                    this.PerformRelatedEntityRemoval(OrderLines, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "Purchorders":
                    this.PerformRelatedEntityRemoval(Purchorders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesselGroupAccounts":
                    this.PerformRelatedEntityRemoval(VesselGroupAccounts, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "Vesparticulars":
                    this.PerformRelatedEntityRemoval(Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // As with BudgetSummaryOperationalTotals_, the underscore separates this key from
                // Vesparticulars just above, and each key removes from its own collection.
                case "Vesparticulars_":
                    this.PerformRelatedEntityRemoval(Vesparticulars_, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "VesselContractSuppliers":
                    this.PerformRelatedEntityRemoval(VesselContractSuppliers, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                // From here to the default branch every case is a ChartHeader single-reference
                // relation, cleared by its own DesetupSync helper. Each label has the same name as
                // a field checked in GetDependingRelatedEntities, and both lists run in the same
                // order.
                case "ChartHeader0":
                    DesetupSyncChartHeader0(false, true);
                    break;
                case "ChartHeader1":
                    DesetupSyncChartHeader1(false, true);
                    break;
                case "ChartHeader2":
                    DesetupSyncChartHeader2(false, true);
                    break;
                case "ChartHeader3":
                    DesetupSyncChartHeader3(false, true);
                    break;
                case "ChartHeader4":
                    DesetupSyncChartHeader4(false, true);
                    break;
                case "ChartHeader5":
                    DesetupSyncChartHeader5(false, true);
                    break;
                case "ChartHeader6":
                    DesetupSyncChartHeader6(false, true);
                    break;
                case "ChartHeader7":
                    DesetupSyncChartHeader7(false, true);
                    break;
                case "ChartHeader8":
                    DesetupSyncChartHeader8(false, true);
                    break;
                case "ChartHeader9":
                    DesetupSyncChartHeader9(false, true);
                    break;
                case "ChartHeader10":
                    DesetupSyncChartHeader10(false, true);
                    break;
                case "ChartHeader11":
                    DesetupSyncChartHeader11(false, true);
                    break;
                case "ChartHeader12":
                    DesetupSyncChartHeader12(false, true);
                    break;
                // The labels are not in numeric order: 15 comes before 13, 44 follows 24, and so
                // on. A string switch does not depend on label order, so this order matters only
                // when comparing the labels with GetDependingRelatedEntities, which uses the same
                // sequence.
                case "ChartHeader15":
                    DesetupSyncChartHeader15(false, true);
                    break;
                case "ChartHeader13":
                    DesetupSyncChartHeader13(false, true);
                    break;
                case "ChartHeader14":
                    DesetupSyncChartHeader14(false, true);
                    break;
                case "ChartHeader16":
                    DesetupSyncChartHeader16(false, true);
                    break;
                case "ChartHeader17":
                    DesetupSyncChartHeader17(false, true);
                    break;
                case "ChartHeader18":
                    DesetupSyncChartHeader18(false, true);
                    break;
                case "ChartHeader19":
                    DesetupSyncChartHeader19(false, true);
                    break;
                case "ChartHeader20":
                    DesetupSyncChartHeader20(false, true);
                    break;
                case "ChartHeader21":
                    DesetupSyncChartHeader21(false, true);
                    break;
                case "ChartHeader22":
                    DesetupSyncChartHeader22(false, true);
                    break;
                case "ChartHeader23":
                    DesetupSyncChartHeader23(false, true);
                    break;
                case "ChartHeader24":
                    DesetupSyncChartHeader24(false, true);
                    break;
                case "ChartHeader44":
                    DesetupSyncChartHeader44(false, true);
                    break;
                case "ChartHeader25":
                    DesetupSyncChartHeader25(false, true);
                    break;
                case "ChartHeader26":
                    DesetupSyncChartHeader26(false, true);
                    break;
                case "ChartHeaderNonApprovedPurchase":
                    DesetupSyncChartHeaderNonApprovedPurchase(false, true);
                    break;
                case "ChartHeaderNonApprovedSales":
                    DesetupSyncChartHeaderNonApprovedSales(false, true);
                    break;
                case "ChartHeader27":
                    DesetupSyncChartHeader27(false, true);
                    break;
                case "ChartHeaderEarlyDiscount":
                    DesetupSyncChartHeaderEarlyDiscount(false, true);
                    break;
                case "ChartHeader43":
                    DesetupSyncChartHeader43(false, true);
                    break;
                case "ChartHeader28":
                    DesetupSyncChartHeader28(false, true);
                    break;
                case "ChartHeader29":
                    DesetupSyncChartHeader29(false, true);
                    break;
                case "ChartHeader41":
                    DesetupSyncChartHeader41(false, true);
                    break;
                case "ChartHeader30":
                    DesetupSyncChartHeader30(false, true);
                    break;
                case "ChartHeader31":
                    DesetupSyncChartHeader31(false, true);
                    break;
                case "ChartHeader32":
                    DesetupSyncChartHeader32(false, true);
                    break;
                // The unsuffixed "ChartHeader" is a key of its own and is not a prefix match for
                // the numbered labels. It is paired with the _chartHeader field in
                // GetDependingRelatedEntities.
                case "ChartHeader":
                    DesetupSyncChartHeader(false, true);
                    break;
                case "ChartHeader45":
                    DesetupSyncChartHeader45(false, true);
                    break;
                case "ChartHeader33":
                    DesetupSyncChartHeader33(false, true);
                    break;
                case "ChartHeader34":
                    DesetupSyncChartHeader34(false, true);
                    break;
                case "ChartHeader35":
                    DesetupSyncChartHeader35(false, true);
                    break;
                case "ChartHeader42":
                    DesetupSyncChartHeader42(false, true);
                    break;
                case "ChartHeader36":
                    DesetupSyncChartHeader36(false, true);
                    break;
                case "ChartHeader37":
                    DesetupSyncChartHeader37(false, true);
                    break;
                case "ChartHeader38":
                    DesetupSyncChartHeader38(false, true);
                    break;
                case "ChartHeader39":
                    DesetupSyncChartHeader39(false, true);
                    break;
                case "ChartHeader40":
                    DesetupSyncChartHeader40(false, true);
                    break;
                // Any name not listed, including null or an empty string, lands here. The call
                // then returns without changing anything or raising an error, so a misspelt
                // relation name fails silently.
                default:
                    break;
            }
        }

		/// <summary>Returns a List of all entities of type 'IEntity' which are related to this entity because of a relation
		/// which has the current entity intance as the pk side (instance is related to 0..n other entities).</summary>
		/// <returns>List with found related entities. Can be empty but is not null</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new list is built on each call, so a caller can change it without affecting this
			// entity. With every ChartHeader field null, the method returns this empty list, not
			// null.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// Each null check skips a relation that is not set, so the list holds at most one item
			// per field. If two fields point to the same object, that object is added twice,
			// because List.Add does not check for duplicates.
			if(_chartHeader0!=null)
			{
				toReturn.Add(_chartHeader0);
			}
			
			if(_chartHeader1!=null)
			{
				toReturn.Add(_chartHeader1);
			}
			
			if(_chartHeader2!=null)
			{
				toReturn.Add(_chartHeader2);
			}
			
			if(_chartHeader3!=null)
			{
				toReturn.Add(_chartHeader3);
			}
			
			if(_chartHeader4!=null)
			{
				toReturn.Add(_chartHeader4);
			}
			
			if(_chartHeader5!=null)
			{
				toReturn.Add(_chartHeader5);
			}
			
			if(_chartHeader6!=null)
			{
				toReturn.Add(_chartHeader6);
			}
			
			if(_chartHeader7!=null)
			{
				toReturn.Add(_chartHeader7);
			}
			
			if(_chartHeader8!=null)
			{
				toReturn.Add(_chartHeader8);
			}
			
			if(_chartHeader9!=null)
			{
				toReturn.Add(_chartHeader9);
			}
			
			if(_chartHeader10!=null)
			{
				toReturn.Add(_chartHeader10);
			}
			
			if(_chartHeader11!=null)
			{
				toReturn.Add(_chartHeader11);
			}
			
			if(_chartHeader12!=null)
			{
				toReturn.Add(_chartHeader12);
			}
			
			// Items are appended in the order the fields are checked here. That order follows the
			// switch above rather than numeric order, so _chartHeader15 comes before
			// _chartHeader13 in the result.
			if(_chartHeader15!=null)
			{
				toReturn.Add(_chartHeader15);
			}
			
			if(_chartHeader13!=null)
			{
				toReturn.Add(_chartHeader13);
			}
			
			if(_chartHeader14!=null)
			{
				toReturn.Add(_chartHeader14);
			}
			
			if(_chartHeader16!=null)
			{
				toReturn.Add(_chartHeader16);
			}
			
			if(_chartHeader17!=null)
			{
				toReturn.Add(_chartHeader17);
			}
			
			if(_chartHeader18!=null)
			{
				toReturn.Add(_chartHeader18);
			}
			
			if(_chartHeader19!=null)
			{
				toReturn.Add(_chartHeader19);
			}
			
			if(_chartHeader20!=null)
			{
				toReturn.Add(_chartHeader20);
			}
			
			if(_chartHeader21!=null)
			{
				toReturn.Add(_chartHeader21);
			}
			
			if(_chartHeader22!=null)
			{
				toReturn.Add(_chartHeader22);
			}
			
			if(_chartHeader23!=null)
			{
				toReturn.Add(_chartHeader23);
			}
			
			if(_chartHeader24!=null)
			{
				toReturn.Add(_chartHeader24);
			}
			
			if(_chartHeader44!=null)
			{
				toReturn.Add(_chartHeader44);
			}
			
			if(_chartHeader25!=null)
			{
				toReturn.Add(_chartHeader25);
			}
			
			if(_chartHeader26!=null)
			{
				toReturn.Add(_chartHeader26);
			}
			
			// Named fields such as _chartHeaderNonApprovedPurchase, _chartHeaderNonApprovedSales
			// and _chartHeaderEarlyDiscount are checked the same way as the numbered ones. They
			// keep their place in the shared sequence.
			if(_chartHeaderNonApprovedPurchase!=null)
			{
				toReturn.Add(_chartHeaderNonApprovedPurchase);
			}
			
			if(_chartHeaderNonApprovedSales!=null)
			{
				toReturn.Add(_chartHeaderNonApprovedSales);
			}
			
			if(_chartHeader27!=null)
			{
				toReturn.Add(_chartHeader27);
			}
			
			if(_chartHeaderEarlyDiscount!=null)
			{
				toReturn.Add(_chartHeaderEarlyDiscount);
			}
			
			if(_chartHeader43!=null)
			{
				toReturn.Add(_chartHeader43);
			}
			
			if(_chartHeader28!=null)
			{
				toReturn.Add(_chartHeader28);
			}
			
			if(_chartHeader29!=null)
			{
				toReturn.Add(_chartHeader29);
			}
			
			if(_chartHeader41!=null)
			{
				toReturn.Add(_chartHeader41);
			}
			
			if(_chartHeader30!=null)
			{
				toReturn.Add(_chartHeader30);
			}
			
			if(_chartHeader31!=null)
			{
				toReturn.Add(_chartHeader31);
			}
			
			if(_chartHeader32!=null)
			{
				toReturn.Add(_chartHeader32);
			}
			
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			
			if(_chartHeader45!=null)
			{
				toReturn.Add(_chartHeader45);
			}
			
			if(_chartHeader33!=null)
			{
				toReturn.Add(_chartHeader33);
			}
			
			if(_chartHeader34!=null)
			{
				toReturn.Add(_chartHeader34);
			}
			
			if(_chartHeader35!=null)
			{
				toReturn.Add(_chartHeader35);
			}
			
			if(_chartHeader42!=null)
			{
				toReturn.Add(_chartHeader42);
			}
			
			if(_chartHeader36!=null)
			{
				toReturn.Add(_chartHeader36);
			}
			
			if(_chartHeader37!=null)
			{
				toReturn.Add(_chartHeader37);
			}
			
			if(_chartHeader38!=null)
			{
				toReturn.Add(_chartHeader38);
			}
			
			if(_chartHeader39!=null)
			{
				toReturn.Add(_chartHeader39);
			}
			
			// This is the last ChartHeader check. A new ChartHeader relation needs a check here as
			// well as a case in UnsetRelatedEntity, or it will be missing from this list.
			if(_chartHeader40!=null)
			{
				toReturn.Add(_chartHeader40);
			}
			
			// For example, with only _chartHeader3 and _chartHeader40 set, the result holds those
			// two objects in that order, with a count of 2. With all forty-nine fields set to
			// distinct objects, the count is 49.
			return toReturn;
		}
		
		/// <summary>Returns a List of all entities of type 'IEntity' which are related to this entity because of a relation
		/// which has the current entity intance as the fk side (instance is related to 1 other entity).</summary>
		/// <returns>List with found related entities. Can be empty but is not null</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only _currency is checked, so the result holds zero or one item. The collections
			// handled in UnsetRelatedEntity are read by neither this method nor
			// GetDependingRelatedEntities.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			
			// As with GetDependingRelatedEntities, this is a new list on each call. Currency is
			// reported only here, and the ChartHeader references are reported only by that method,
			// so no field appears in both lists.
			return toReturn;
		}
	}
}
