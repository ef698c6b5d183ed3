/*
 * Lets the ORM work with the entity's related data as a whole. GetMemberEntityCollections returns
 * the entity's related-entity collections as one list. GetObjectData writes those collections and
 * the related single entities into a SerializationInfo, then passes control to the base class.
 * GetAllRelations hands back the relation set from the companion relations class.
 * GetRelationInfoAccountingBanks builds a filter on the AccountingBank AccId field from this
 * entity's current AccId. The collection members appear in the same order in
 * GetMemberEntityCollections and GetObjectData, so a collection added or removed has to be changed
 * in both to keep them in line.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AccountMaster'.<br/><br/>
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>
		/// Returns a list of all member entity collections, including those in related entities of type TargetPerEntity, mapped by their name.
		/// </summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() 
		{
			// A new list is built on every call, so a caller that adds to or removes from the
			// result changes only its own copy, not the entity's set of members. The entries are
			// read through the public properties, while GetObjectData below reads the backing
			// fields directly.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The fifty Add calls follow the same sequence as the collection entries written in
			// GetObjectData, from AccountingBanks down to VesselContractSuppliers. Keeping both
			// lists in step makes it easy to check that no member is left out of either one.
			toReturn.Add(this.AccountingBanks);
			toReturn.Add(this.BudgetCrwGenericNodeCosts);
			toReturn.Add(this.ChartDetails);
			toReturn.Add(this.ChartLinkDetails);
			toReturn.Add(this.FnOcrRecoveries);
			toReturn.Add(this.GeneralLedgerTransactions);
			toReturn.Add(this.GeneralLedgerTransactionDetailRecoveries);
			toReturn.Add(this.InvoiceBasicServiceItems);
			toReturn.Add(this.InvoiceDetails);
			toReturn.Add(this.InvoiceDetailRecharges);
			toReturn.Add(this.InvoiceDetailTemporaries);
			toReturn.Add(this.InvSRDetails);
			// InvSRDetails, InvSrdetails1 and InvSrdetails2 are three separate members, each added
			// on its own. Their similar names do not merge them into one entry.
			toReturn.Add(this.InvSrdetails1);
			toReturn.Add(this.InvSrdetails2);
			toReturn.Add(this.VesselInvBasicServiceItems);
			toReturn.Add(this.VesselProductAccounts);
			toReturn.Add(this.VessInvoiceDetailTemporaries);
			// From here on the collections keep the same relative order as the serialized keys,
			// starting with _budgetChartMasterChartMappings.
			toReturn.Add(this.BudgetChartMasterChartMappings);
			toReturn.Add(this.BudgetChartTemplateDets);
			toReturn.Add(this.BudgetChartTmplCostSplitUpMappings);
			toReturn.Add(this.BudgetCompletionStatuses);
			toReturn.Add(this.BudgetCrewCosts);
			toReturn.Add(this.BudgetCrewOtherCrewCosts);
			toReturn.Add(this.BudgetCrewProjectedBudgetEntities);
			// BudgetCrewProjectedBudgetEntities1 is a member distinct from the one on the previous
			// line, and both are returned.
			toReturn.Add(this.BudgetCrewProjectedBudgetEntities1);
			toReturn.Add(this.BudgetCrewProjectionPercentageEntities);
			toReturn.Add(this.BudgetCrewTrainingCosts);
			toReturn.Add(this.BudgetDistributionDetails);
			toReturn.Add(this.BudgetMasterVsOperationalCostDiffs);
			toReturn.Add(this.BudgetSummaryOperationalTotals);
			// The trailing underscore names a separate member from BudgetSummaryOperationalTotals
			// on the line above, so both collections appear in the list.
			toReturn.Add(this.BudgetSummaryOperationalTotals_);
			toReturn.Add(this.BudgetSummaryTotals);
			toReturn.Add(this.BudgetTechnicalCosts);
			toReturn.Add(this.BudgetTechnicalProjectedBudgets);
			toReturn.Add(this.BudgetVictualingCosts);
			// CmpGroupAssociate has a singular name but sits in this list of collections just like
			// the plural members around it.
			toReturn.Add(this.CmpGroupAssociate);
			toReturn.Add(this.DefectWorkOrders);
			toReturn.Add(this.EntInvCompRecoveryDetails);
			toReturn.Add(this.ENTOrderLines);
			toReturn.Add(this.ENTPurchOrders);
			toReturn.Add(this.ENTPURCHPARTICULARs);
			toReturn.Add(this.Entpurchparticulars1);
			toReturn.Add(this.InventoryHistoryReasons);
			toReturn.Add(this.InventoryHistoryReasons1);
			toReturn.Add(this.OrderLines);
			toReturn.Add(this.Purchorders);
			toReturn.Add(this.VesselGroupAccounts);
			toReturn.Add(this.Vesparticulars);
			// Vesparticulars_ is a separate member from Vesparticulars on the line above, and both
			// are added.
			toReturn.Add(this.Vesparticulars_);
			toReturn.Add(this.VesselContractSuppliers);
		
			// The returned list always has exactly fifty entries in this fixed order. Whether any
			// entry can be null depends on the property getters, which this method does not check.
			return toReturn;
		}

		/// <summary>Implements the GetObjectInfo function so the entity can handle custom serialization of itself</summary>
		/// <param name="info">SerializationInfo object to add the information to.</param>
		/// <param name="context">StreamingContext to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// When the optimization setting is Fast, this block is skipped entirely and none of
			// the related collections or entities below are written here. Every other setting
			// writes all of them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each collection is written under its field name only when three things hold: the
				// field is non-null, it has at least one item, and the entity is not marked for
				// deletion. In every other case null is stored under the same key, so the key is
				// always present. For example, _accountingBanks with a Count of 0 stores null,
				// while a Count of 3 on an entity not marked for deletion stores the collection
				// object itself.
				info.AddValue("_accountingBanks", (((this._accountingBanks != null) && (this._accountingBanks.Count > 0) && !this.MarkedForDeletion) ? this._accountingBanks : null));
				info.AddValue("_budgetCrwGenericNodeCosts", (((this._budgetCrwGenericNodeCosts != null) && (this._budgetCrwGenericNodeCosts.Count > 0) && !this.MarkedForDeletion) ? this._budgetCrwGenericNodeCosts : null));
				info.AddValue("_chartDetails", (((this._chartDetails != null) && (this._chartDetails.Count > 0) && !this.MarkedForDeletion) ? this._chartDetails : null));
				info.AddValue("_chartLinkDetails", (((this._chartLinkDetails != null) && (this._chartLinkDetails.Count > 0) && !this.MarkedForDeletion) ? this._chartLinkDetails : null));
				info.AddValue("_fnOcrRecoveries", (((this._fnOcrRecoveries != null) && (this._fnOcrRecoveries.Count > 0) && !this.MarkedForDeletion) ? this._fnOcrRecoveries : null));
				info.AddValue("_generalLedgerTransactions", (((this._generalLedgerTransactions != null) && (this._generalLedgerTransactions.Count > 0) && !this.MarkedForDeletion) ? this._generalLedgerTransactions : null));
				info.AddValue("_generalLedgerTransactionDetailRecoveries", (((this._generalLedgerTransactionDetailRecoveries != null) && (this._generalLedgerTransactionDetailRecoveries.Count > 0) && !this.MarkedForDeletion) ? this._generalLedgerTransactionDetailRecoveries : null));
				info.AddValue("_invoiceBasicServiceItems", (((this._invoiceBasicServiceItems != null) && (this._invoiceBasicServiceItems.Count > 0) && !this.MarkedForDeletion) ? this._invoiceBasicServiceItems : null));
				info.AddValue("_invoiceDetails", (((this._invoiceDetails != null) && (this._invoiceDetails.Count > 0) && !this.MarkedForDeletion) ? this._invoiceDetails : null));
				info.AddValue("_invoiceDetailRecharges", (((this._invoiceDetailRecharges != null) && (this._invoiceDetailRecharges.Count > 0) && !this.MarkedForDeletion) ? this._invoiceDetailRecharges : null));
				info.AddValue("_invoiceDetailTemporaries", (((this._invoiceDetailTemporaries != null) && (this._invoiceDetailTemporaries.Count > 0) && !this.MarkedForDeletion) ? this._invoiceDetailTemporaries : null));
				// _invSRDetails, _invSrdetails1 and _invSrdetails2 are three distinct keys that
				// differ by case and suffix. Because SerializationInfo looks values up by exact
				// name, each must be read back with the same spelling.
				info.AddValue("_invSRDetails", (((this._invSRDetails != null) && (this._invSRDetails.Count > 0) && !this.MarkedForDeletion) ? this._invSRDetails : null));
				info.AddValue("_invSrdetails1", (((this._invSrdetails1 != null) && (this._invSrdetails1.Count > 0) && !this.MarkedForDeletion) ? this._invSrdetails1 : null));
				info.AddValue("_invSrdetails2", (((this._invSrdetails2 != null) && (this._invSrdetails2.Count > 0) && !this.MarkedForDeletion) ? this._invSrdetails2 : null));
				info.AddValue("_vesselInvBasicServiceItems", (((this._vesselInvBasicServiceItems != null) && (this._vesselInvBasicServiceItems.Count > 0) && !this.MarkedForDeletion) ? this._vesselInvBasicServiceItems : null));
				info.AddValue("_vesselProductAccounts", (((this._vesselProductAccounts != null) && (this._vesselProductAccounts.Count > 0) && !this.MarkedForDeletion) ? this._vesselProductAccounts : null));
				info.AddValue("_vessInvoiceDetailTemporaries", (((this._vessInvoiceDetailTemporaries != null) && (this._vessInvoiceDetailTemporaries.Count > 0) && !this.MarkedForDeletion) ? this._vessInvoiceDetailTemporaries : null));
				info.AddValue("_budgetChartMasterChartMappings", (((this._budgetChartMasterChartMappings != null) && (this._budgetChartMasterChartMappings.Count > 0) && !this.MarkedForDeletion) ? this._budgetChartMasterChartMappings : null));
				info.AddValue("_budgetChartTemplateDets", (((this._budgetChartTemplateDets != null) && (this._budgetChartTemplateDets.Count > 0) && !this.MarkedForDeletion) ? this._budgetChartTemplateDets : null));
				info.AddValue("_budgetChartTmplCostSplitUpMappings", (((this._budgetChartTmplCostSplitUpMappings != null) && (this._budgetChartTmplCostSplitUpMappings.Count > 0) && !this.MarkedForDeletion) ? this._budgetChartTmplCostSplitUpMappings : null));
				info.AddValue("_budgetCompletionStatuses", (((this._budgetCompletionStatuses != null) && (this._budgetCompletionStatuses.Count > 0) && !this.MarkedForDeletion) ? this._budgetCompletionStatuses : null));
				info.AddValue("_budgetCrewCosts", (((this._budgetCrewCosts != null) && (this._budgetCrewCosts.Count > 0) && !this.MarkedForDeletion) ? this._budgetCrewCosts : null));
				info.AddValue("_budgetCrewOtherCrewCosts", (((this._budgetCrewOtherCrewCosts != null) && (this._budgetCrewOtherCrewCosts.Count > 0) && !this.MarkedForDeletion) ? this._budgetCrewOtherCrewCosts : null));
				info.AddValue("_budgetCrewProjectedBudgetEntities", (((this._budgetCrewProjectedBudgetEntities != null) && (this._budgetCrewProjectedBudgetEntities.Count > 0) && !this.MarkedForDeletion) ? this._budgetCrewProjectedBudgetEntities : null));
				// Like the members in the list above, the key with the trailing 1 is separate from
				// the one on the previous line and is guarded on its own.
				info.AddValue("_budgetCrewProjectedBudgetEntities1", (((this._budgetCrewProjectedBudgetEntities1 != null) && (this._budgetCrewProjectedBudgetEntities1.Count > 0) && !this.MarkedForDeletion) ? this._budgetCrewProjectedBudgetEntities1 : null));
				info.AddValue("_budgetCrewProjectionPercentageEntities", (((this._budgetCrewProjectionPercentageEntities != null) && (this._budgetCrewProjectionPercentageEntities.Count > 0) && !this.MarkedForDeletion) ? this._budgetCrewProjectionPercentageEntities : null));
				info.AddValue("_budgetCrewTrainingCosts", (((this._budgetCrewTrainingCosts != null) && (this._budgetCrewTrainingCosts.Count > 0) && !this.MarkedForDeletion) ? this._budgetCrewTrainingCosts : null));
				info.AddValue("_budgetDistributionDetails", (((this._budgetDistributionDetails != null) && (this._budgetDistributionDetails.Count > 0) && !this.MarkedForDeletion) ? this._budgetDistributionDetails : null));
				info.AddValue("_budgetMasterVsOperationalCostDiffs", (((this._budgetMasterVsOperationalCostDiffs != null) && (this._budgetMasterVsOperationalCostDiffs.Count > 0) && !this.MarkedForDeletion) ? this._budgetMasterVsOperationalCostDiffs : null));
				info.AddValue("_budgetSummaryOperationalTotals", (((this._budgetSummaryOperationalTotals != null) && (this._budgetSummaryOperationalTotals.Count > 0) && !this.MarkedForDeletion) ? this._budgetSummaryOperationalTotals : null));
				// The key with a trailing underscore differs from the one on the line above, so
				// each collection is stored and guarded independently.
				info.AddValue("_budgetSummaryOperationalTotals_", (((this._budgetSummaryOperationalTotals_ != null) && (this._budgetSummaryOperationalTotals_.Count > 0) && !this.MarkedForDeletion) ? this._budgetSummaryOperationalTotals_ : null));
				info.AddValue("_budgetSummaryTotals", (((this._budgetSummaryTotals != null) && (this._budgetSummaryTotals.Count > 0) && !this.MarkedForDeletion) ? this._budgetSummaryTotals : null));
				info.AddValue("_budgetTechnicalCosts", (((this._budgetTechnicalCosts != null) && (this._budgetTechnicalCosts.Count > 0) && !this.MarkedForDeletion) ? this._budgetTechnicalCosts : null));
				info.AddValue("_budgetTechnicalProjectedBudgets", (((this._budgetTechnicalProjectedBudgets != null) && (this._budgetTechnicalProjectedBudgets.Count > 0) && !this.MarkedForDeletion) ? this._budgetTechnicalProjectedBudgets : null));
				info.AddValue("_budgetVictualingCosts", (((this._budgetVictualingCosts != null) && (this._budgetVictualingCosts.Count > 0) && !this.MarkedForDeletion) ? this._budgetVictualingCosts : null));
				// The same three-part test (non-null, non-empty, not marked for deletion) applies
				// here even though the member name is singular.
				info.AddValue("_cmpGroupAssociate", (((this._cmpGroupAssociate != null) && (this._cmpGroupAssociate.Count > 0) && !this.MarkedForDeletion) ? this._cmpGroupAssociate : null));
				info.AddValue("_defectWorkOrders", (((this._defectWorkOrders != null) && (this._defectWorkOrders.Count > 0) && !this.MarkedForDeletion) ? this._defectWorkOrders : null));
				info.AddValue("_entInvCompRecoveryDetails", (((this._entInvCompRecoveryDetails != null) && (this._entInvCompRecoveryDetails.Count > 0) && !this.MarkedForDeletion) ? this._entInvCompRecoveryDetails : null));
				info.AddValue("_eNTOrderLines", (((this._eNTOrderLines != null) && (this._eNTOrderLines.Count > 0) && !this.MarkedForDeletion) ? this._eNTOrderLines : null));
				info.AddValue("_eNTPurchOrders", (((this._eNTPurchOrders != null) && (this._eNTPurchOrders.Count > 0) && !this.MarkedForDeletion) ? this._eNTPurchOrders : null));
				// _eNTPURCHPARTICULARs and _entpurchparticulars1 differ in case and suffix and are
				// separate keys, both written here.
				info.AddValue("_eNTPURCHPARTICULARs", (((this._eNTPURCHPARTICULARs != null) && (this._eNTPURCHPARTICULARs.Count > 0) && !this.MarkedForDeletion) ? this._eNTPURCHPARTICULARs : null));
				info.AddValue("_entpurchparticulars1", (((this._entpurchparticulars1 != null) && (this._entpurchparticulars1.Count > 0) && !this.MarkedForDeletion) ? this._entpurchparticulars1 : null));
				info.AddValue("_inventoryHistoryReasons", (((this._inventoryHistoryReasons != null) && (this._inventoryHistoryReasons.Count > 0) && !this.MarkedForDeletion) ? this._inventoryHistoryReasons : null));
				info.AddValue("_inventoryHistoryReasons1", (((this._inventoryHistoryReasons1 != null) && (this._inventoryHistoryReasons1.Count > 0) && !this.MarkedForDeletion) ? this._inventoryHistoryReasons1 : null));
				info.AddValue("_orderLines", (((this._orderLines != null) && (this._orderLines.Count > 0) && !this.MarkedForDeletion) ? this._orderLines : null));
				info.AddValue("_purchorders", (((this._purchorders != null) && (this._purchorders.Count > 0) && !this.MarkedForDeletion) ? this._purchorders : null));
				info.AddValue("_vesselGroupAccounts", (((this._vesselGroupAccounts != null) && (this._vesselGroupAccounts.Count > 0) && !this.MarkedForDeletion) ? this._vesselGroupAccounts : null));
				info.AddValue("_vesparticulars", (((this._vesparticulars != null) && (this._vesparticulars.Count > 0) && !this.MarkedForDeletion) ? this._vesparticulars : null));
				// _vesparticulars_ is a separate key from _vesparticulars on the previous line.
				info.AddValue("_vesparticulars_", (((this._vesparticulars_ != null) && (this._vesparticulars_.Count > 0) && !this.MarkedForDeletion) ? this._vesparticulars_ : null));
				// This is the last collection entry. It closes the fifty collection keys that
				// match the fifty members returned by GetMemberEntityCollections.
				info.AddValue("_vesselContractSuppliers", (((this._vesselContractSuppliers != null) && (this._vesselContractSuppliers.Count > 0) && !this.MarkedForDeletion) ? this._vesselContractSuppliers : null));
				// From here on the values are single referenced entities, not collections, so
				// there is no Count check. Each field is stored as it is, which may already be
				// null, unless the entity is marked for deletion, in which case null is stored.
				info.AddValue("_currency", (!this.MarkedForDeletion ? this._currency : null));
				info.AddValue("_chartHeader0", (!this.MarkedForDeletion ? this._chartHeader0 : null));
				info.AddValue("_chartHeader1", (!this.MarkedForDeletion ? this._chartHeader1 : null));
				info.AddValue("_chartHeader2", (!this.MarkedForDeletion ? this._chartHeader2 : null));
				info.AddValue("_chartHeader3", (!this.MarkedForDeletion ? this._chartHeader3 : null));
				info.AddValue("_chartHeader4", (!this.MarkedForDeletion ? this._chartHeader4 : null));
				info.AddValue("_chartHeader5", (!this.MarkedForDeletion ? this._chartHeader5 : null));
				info.AddValue("_chartHeader6", (!this.MarkedForDeletion ? this._chartHeader6 : null));
				info.AddValue("_chartHeader7", (!this.MarkedForDeletion ? this._chartHeader7 : null));
				info.AddValue("_chartHeader8", (!this.MarkedForDeletion ? this._chartHeader8 : null));
				info.AddValue("_chartHeader9", (!this.MarkedForDeletion ? this._chartHeader9 : null));
				info.AddValue("_chartHeader10", (!this.MarkedForDeletion ? this._chartHeader10 : null));
				info.AddValue("_chartHeader11", (!this.MarkedForDeletion ? this._chartHeader11 : null));
				info.AddValue("_chartHeader12", (!this.MarkedForDeletion ? this._chartHeader12 : null));
				// _chartHeader15 is written before _chartHeader13 and _chartHeader14.
				// SerializationInfo stores values by name, so the order of these calls does not
				// affect reading a key back; only the key string matters.
				info.AddValue("_chartHeader15", (!this.MarkedForDeletion ? this._chartHeader15 : null));
				info.AddValue("_chartHeader13", (!this.MarkedForDeletion ? this._chartHeader13 : null));
				info.AddValue("_chartHeader14", (!this.MarkedForDeletion ? this._chartHeader14 : null));
				info.AddValue("_chartHeader16", (!this.MarkedForDeletion ? this._chartHeader16 : null));
				info.AddValue("_chartHeader17", (!this.MarkedForDeletion ? this._chartHeader17 : null));
				info.AddValue("_chartHeader18", (!this.MarkedForDeletion ? this._chartHeader18 : null));
				info.AddValue("_chartHeader19", (!this.MarkedForDeletion ? this._chartHeader19 : null));
				info.AddValue("_chartHeader20", (!this.MarkedForDeletion ? this._chartHeader20 : null));
				info.AddValue("_chartHeader21", (!this.MarkedForDeletion ? this._chartHeader21 : null));
				info.AddValue("_chartHeader22", (!this.MarkedForDeletion ? this._chartHeader22 : null));
				info.AddValue("_chartHeader23", (!this.MarkedForDeletion ? this._chartHeader23 : null));
				info.AddValue("_chartHeader24", (!this.MarkedForDeletion ? this._chartHeader24 : null));
				// _chartHeader44 sits between 24 and 25, and the numbered keys do not form a
				// contiguous ascending run. Any change has to match on the key string, not on its
				// position in this block.
				info.AddValue("_chartHeader44", (!this.MarkedForDeletion ? this._chartHeader44 : null));
				info.AddValue("_chartHeader25", (!this.MarkedForDeletion ? this._chartHeader25 : null));
				info.AddValue("_chartHeader26", (!this.MarkedForDeletion ? this._chartHeader26 : null));
				// The named headers here and below (non-approved purchase, non-approved sales,
				// early discount) get the same deletion guard as the numbered ones.
				info.AddValue("_chartHeaderNonApprovedPurchase", (!this.MarkedForDeletion ? this._chartHeaderNonApprovedPurchase : null));
				info.AddValue("_chartHeaderNonApprovedSales", (!this.MarkedForDeletion ? this._chartHeaderNonApprovedSales : null));
				info.AddValue("_chartHeader27", (!this.MarkedForDeletion ? this._chartHeader27 : null));
				info.AddValue("_chartHeaderEarlyDiscount", (!this.MarkedForDeletion ? this._chartHeaderEarlyDiscount : null));
				info.AddValue("_chartHeader43", (!this.MarkedForDeletion ? this._chartHeader43 : null));
				info.AddValue("_chartHeader28", (!this.MarkedForDeletion ? this._chartHeader28 : null));
				info.AddValue("_chartHeader29", (!this.MarkedForDeletion ? this._chartHeader29 : null));
				info.AddValue("_chartHeader41", (!this.MarkedForDeletion ? this._chartHeader41 : null));
				info.AddValue("_chartHeader30", (!this.MarkedForDeletion ? this._chartHeader30 : null));
				info.AddValue("_chartHeader31", (!this.MarkedForDeletion ? this._chartHeader31 : null));
				info.AddValue("_chartHeader32", (!this.MarkedForDeletion ? this._chartHeader32 : null));
				// _chartHeader, with no number, is its own key and is distinct from every numbered
				// _chartHeaderN key.
				info.AddValue("_chartHeader", (!this.MarkedForDeletion ? this._chartHeader : null));
				info.AddValue("_chartHeader45", (!this.MarkedForDeletion ? this._chartHeader45 : null));
				info.AddValue("_chartHeader33", (!this.MarkedForDeletion ? this._chartHeader33 : null));
				info.AddValue("_chartHeader34", (!this.MarkedForDeletion ? this._chartHeader34 : null));
				info.AddValue("_chartHeader35", (!this.MarkedForDeletion ? this._chartHeader35 : null));
				info.AddValue("_chartHeader42", (!this.MarkedForDeletion ? this._chartHeader42 : null));
				info.AddValue("_chartHeader36", (!this.MarkedForDeletion ? this._chartHeader36 : null));
				info.AddValue("_chartHeader37", (!this.MarkedForDeletion ? this._chartHeader37 : null));
				info.AddValue("_chartHeader38", (!this.MarkedForDeletion ? this._chartHeader38 : null));
				info.AddValue("_chartHeader39", (!this.MarkedForDeletion ? this._chartHeader39 : null));
				// This is the last related-entity key written in the non-Fast branch. Any new
				// referenced entity follows the same pattern of being stored as null when the
				// entity is marked for deletion.
				info.AddValue("_chartHeader40", (!this.MarkedForDeletion ? this._chartHeader40 : null));
			}
			
			// The base implementation runs whether or not the block above ran, and it receives the
			// same info and context. This class's entries are therefore added first, and the
			// base's entries follow in the same SerializationInfo.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list with the set of IEntityRelations objects for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new AccountMasterRelations instance is created on each call, and its list is
			// returned directly. No relation list is cached in this class.
			return new AccountMasterRelations().GetAllRelations();
		}

		/// <summary>Gets an IPredicateBucket, which when specified, will make all fetch queries for this entity fetch only the specified subset of elements of the collection property 'AccountingBanks'.</summary>
		/// <remarks>The IPredicateBucket instance returned will not be typed. It's for internal usage. Check the code and the predicate object(s) used and assign to the result of this method.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAccountingBanks()
		{
			// The bucket is a plain RelationPredicateBucket with no relations attached. It holds
			// only the single predicate added below.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter captures this entity's AccId at the moment of the call and tests
			// AccountingBank's AccId for equality with it. For an entity whose AccId is 42, the
			// bucket restricts fetches to AccountingBank rows with AccId = 42. A later change to
			// this entity's AccId does not update an existing bucket, so call this again to get a
			// filter on the new value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountingBankFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			// Each call returns a new bucket, so a caller may add more predicates or relations to
			// it without affecting other callers.
			return bucket;
		}
	}
}
