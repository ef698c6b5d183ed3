using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class AccountMasterEntity : CommonEntityBase
	{

		/// <summary>
		/// Builds a fresh map on every call, so changing the returned dictionary does not touch the
		/// entity's own references. Each key names one related member and its value is that
		/// member's current field, which may be null when the relation is not loaded or not set.
		/// Dictionary.Add throws on a duplicate key, so every name here must stay unique. The keys
		/// are strings, so a renamed member needs its key changed by hand; the compiler will not
		/// catch a mismatch.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Currency is the one single-valued reference where this entity holds the foreign key
			// (CurId). The many-sided collections follow it.
			toReturn.Add("Currency", _currency);
			toReturn.Add("AccountingBanks", _accountingBanks);
			toReturn.Add("BudgetCrwGenericNodeCosts", _budgetCrwGenericNodeCosts);
			toReturn.Add("ChartDetails", _chartDetails);
			toReturn.Add("ChartLinkDetails", _chartLinkDetails);
			toReturn.Add("FnOcrRecoveries", _fnOcrRecoveries);
			toReturn.Add("GeneralLedgerTransactions", _generalLedgerTransactions);
			toReturn.Add("GeneralLedgerTransactionDetailRecoveries", _generalLedgerTransactionDetailRecoveries);
			toReturn.Add("InvoiceBasicServiceItems", _invoiceBasicServiceItems);
			toReturn.Add("InvoiceDetails", _invoiceDetails);
			toReturn.Add("InvoiceDetailRecharges", _invoiceDetailRecharges);
			toReturn.Add("InvoiceDetailTemporaries", _invoiceDetailTemporaries);
			toReturn.Add("InvSRDetails", _invSRDetails);
			toReturn.Add("InvSrdetails1", _invSrdetails1);
			toReturn.Add("InvSrdetails2", _invSrdetails2);
			toReturn.Add("VesselInvBasicServiceItems", _vesselInvBasicServiceItems);
			toReturn.Add("VesselProductAccounts", _vesselProductAccounts);
			toReturn.Add("VessInvoiceDetailTemporaries", _vessInvoiceDetailTemporaries);
			toReturn.Add("BudgetChartMasterChartMappings", _budgetChartMasterChartMappings);
			toReturn.Add("BudgetChartTemplateDets", _budgetChartTemplateDets);
			toReturn.Add("BudgetChartTmplCostSplitUpMappings", _budgetChartTmplCostSplitUpMappings);
			toReturn.Add("BudgetCompletionStatuses", _budgetCompletionStatuses);
			toReturn.Add("BudgetCrewCosts", _budgetCrewCosts);
			toReturn.Add("BudgetCrewOtherCrewCosts", _budgetCrewOtherCrewCosts);
			toReturn.Add("BudgetCrewProjectedBudgetEntities", _budgetCrewProjectedBudgetEntities);
			toReturn.Add("BudgetCrewProjectedBudgetEntities1", _budgetCrewProjectedBudgetEntities1);
			toReturn.Add("BudgetCrewProjectionPercentageEntities", _budgetCrewProjectionPercentageEntities);
			toReturn.Add("BudgetCrewTrainingCosts", _budgetCrewTrainingCosts);
			toReturn.Add("BudgetDistributionDetails", _budgetDistributionDetails);
			toReturn.Add("BudgetMasterVsOperationalCostDiffs", _budgetMasterVsOperationalCostDiffs);
			toReturn.Add("BudgetSummaryOperationalTotals", _budgetSummaryOperationalTotals);
			toReturn.Add("BudgetSummaryOperationalTotals_", _budgetSummaryOperationalTotals_);
			toReturn.Add("BudgetSummaryTotals", _budgetSummaryTotals);
			toReturn.Add("BudgetTechnicalCosts", _budgetTechnicalCosts);
			toReturn.Add("BudgetTechnicalProjectedBudgets", _budgetTechnicalProjectedBudgets);
			toReturn.Add("BudgetVictualingCosts", _budgetVictualingCosts);
			toReturn.Add("CmpGroupAssociate", _cmpGroupAssociate);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("EntInvCompRecoveryDetails", _entInvCompRecoveryDetails);
			toReturn.Add("ENTOrderLines", _eNTOrderLines);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			toReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			toReturn.Add("Entpurchparticulars1", _entpurchparticulars1);
			toReturn.Add("InventoryHistoryReasons", _inventoryHistoryReasons);
			toReturn.Add("InventoryHistoryReasons1", _inventoryHistoryReasons1);
			toReturn.Add("OrderLines", _orderLines);
			toReturn.Add("Purchorders", _purchorders);
			toReturn.Add("VesselGroupAccounts", _vesselGroupAccounts);
			toReturn.Add("Vesparticulars", _vesparticulars);
			toReturn.Add("Vesparticulars_", _vesparticulars_);
			toReturn.Add("VesselContractSuppliers", _vesselContractSuppliers);
			// The chart header entries come after the collections and are not in numeric order;
			// lookups go by key, so their position in the map carries no meaning. Keep each key
			// tied to the field with the same suffix: "ChartHeader15" must map to _chartHeader15,
			// not to its neighbour in the list.
			toReturn.Add("ChartHeader0", _chartHeader0);
			toReturn.Add("ChartHeader1", _chartHeader1);
			toReturn.Add("ChartHeader2", _chartHeader2);
			toReturn.Add("ChartHeader3", _chartHeader3);
			toReturn.Add("ChartHeader4", _chartHeader4);
			toReturn.Add("ChartHeader5", _chartHeader5);
			toReturn.Add("ChartHeader6", _chartHeader6);
			toReturn.Add("ChartHeader7", _chartHeader7);
			toReturn.Add("ChartHeader8", _chartHeader8);
			toReturn.Add("ChartHeader9", _chartHeader9);
			toReturn.Add("ChartHeader10", _chartHeader10);
			toReturn.Add("ChartHeader11", _chartHeader11);
			toReturn.Add("ChartHeader12", _chartHeader12);
			toReturn.Add("ChartHeader15", _chartHeader15);
			toReturn.Add("ChartHeader13", _chartHeader13);
			toReturn.Add("ChartHeader14", _chartHeader14);
			toReturn.Add("ChartHeader16", _chartHeader16);
			toReturn.Add("ChartHeader17", _chartHeader17);
			toReturn.Add("ChartHeader18", _chartHeader18);
			toReturn.Add("ChartHeader19", _chartHeader19);
			toReturn.Add("ChartHeader20", _chartHeader20);
			toReturn.Add("ChartHeader21", _chartHeader21);
			toReturn.Add("ChartHeader22", _chartHeader22);
			toReturn.Add("ChartHeader23", _chartHeader23);
			toReturn.Add("ChartHeader24", _chartHeader24);
			toReturn.Add("ChartHeader44", _chartHeader44);
			toReturn.Add("ChartHeader25", _chartHeader25);
			toReturn.Add("ChartHeader26", _chartHeader26);
			toReturn.Add("ChartHeaderNonApprovedPurchase", _chartHeaderNonApprovedPurchase);
			toReturn.Add("ChartHeaderNonApprovedSales", _chartHeaderNonApprovedSales);
			toReturn.Add("ChartHeader27", _chartHeader27);
			toReturn.Add("ChartHeaderEarlyDiscount", _chartHeaderEarlyDiscount);
			toReturn.Add("ChartHeader43", _chartHeader43);
			toReturn.Add("ChartHeader28", _chartHeader28);
			toReturn.Add("ChartHeader29", _chartHeader29);
			toReturn.Add("ChartHeader41", _chartHeader41);
			toReturn.Add("ChartHeader30", _chartHeader30);
			toReturn.Add("ChartHeader31", _chartHeader31);
			toReturn.Add("ChartHeader32", _chartHeader32);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("ChartHeader45", _chartHeader45);
			toReturn.Add("ChartHeader33", _chartHeader33);
			toReturn.Add("ChartHeader34", _chartHeader34);
			toReturn.Add("ChartHeader35", _chartHeader35);
			toReturn.Add("ChartHeader42", _chartHeader42);
			toReturn.Add("ChartHeader36", _chartHeader36);
			toReturn.Add("ChartHeader37", _chartHeader37);
			toReturn.Add("ChartHeader38", _chartHeader38);
			toReturn.Add("ChartHeader39", _chartHeader39);
			toReturn.Add("ChartHeader40", _chartHeader40);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so any override of
			// OnInitClassMembersComplete can already use the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Creates the Hashtables for the custom properties and for the fields custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Static setup: the two dictionaries are shared by every AccountMasterEntity instance
			// and are replaced outright, not merged, if this runs again.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets its own new, empty dictionary. Reusing a single instance for every
			// field would make a property added to one field show up on all of them.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Field names are used as keys, so Add throws if a name appears twice. A field left
			// out of this list has no custom-property entry at all, rather than an empty one.
			_fieldsCustomProperties.Add("AccAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccBudgetSuff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCalcType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccChartRoot", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCoyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCoytypevessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCoyTypeVship", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCrewAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCurrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccFixedAsset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccInactive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccPo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccPosting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccSpare3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccSpare4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccTcharter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccSolmelix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsReportableForEntity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsReportableForVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "true" argument and the CurId index mark this entity as the side holding the
			// foreign key. So when resetFKFields is true, unlinking the currency can also clear
			// CurId on this account. "AccountMasters" is the name of the back-reference on the
			// currency side, which gets notified when signalRelatedEntity is true.
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "AccountMasters", resetFKFields, new int[] { (int)AccountMasterFieldIndex.CurId } );
			// Cleared only after the framework call, because that call still needs the old
			// instance to detach the handler and signal it.
			_currency = null;
		}
		
		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// This reference check stops re-assigning the same currency from tearing down and
			// rebuilding the link. It also stops the change signals from bouncing between the two
			// entities. When the argument is null, the old link is removed and _currency ends up
			// null.
			if(_currency!=relatedEntity)
			{		
				// The old currency must be unlinked first. Otherwise it would keep its
				// PropertyChanged subscription and its back-reference to this account after the
				// new one is assigned.
				DesetupSyncCurrency(true, true);
				// The cast throws InvalidCastException for any non-null entity that is not a
				// CurrencyEntity. Null passes the cast.
				_currency = (CurrencyEntity)relatedEntity;
				// Subscribes this entity to PropertyChanged on the new currency. The empty array
				// means no currency property is copied back into this entity's fields.
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Whatever the currency raises, this handler leaves the account's fields and state
			// unchanged.
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader0</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader0(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "false" argument marks this entity as the primary-key side. The chart header
			// holds a column (ChhAccAccruedCharges) that points at this account's AccId, and AccId
			// is passed as the key field. "AccAccruedCharges" is the name of the reference on the
			// chart header side. The FK-reset argument passed here is a fixed false, so unlinking
			// never clears AccId on this account, whatever resetFKFields says.
			this.PerformDesetupSyncRelatedEntity( _chartHeader0, new PropertyChangedEventHandler( OnChartHeader0PropertyChanged ), "ChartHeader0", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAccruedChargesStatic, false, signalRelatedEntity, "AccAccruedCharges", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			// Cleared after the framework call, because that call still needs the old header to
			// unsubscribe and signal it.
			_chartHeader0 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader0</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader0(IEntityCore relatedEntity)
		{
			// When the same instance is assigned again, nothing happens. A different instance, or
			// null, first detaches the current header.
			if(_chartHeader0!=relatedEntity)
			{		
				// Unlinking before the assignment removes the handler from the old header.
				// Skipping this would leave the old header still raising events into this entity.
				DesetupSyncChartHeader0(true, true);
				// The cast throws for any non-null entity that is not a ChartHeaderEntity.
				_chartHeader0 = (ChartHeaderEntity)relatedEntity;
				// "false" again marks the PK side. The empty array means no header value is copied
				// into this account.
				this.PerformSetupSyncRelatedEntity( _chartHeader0, new PropertyChangedEventHandler( OnChartHeader0PropertyChanged ), "ChartHeader0", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAccruedChargesStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader0PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Notifications from the header do not change this account.
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as ChartHeader0, but keyed by the header's ChhAccAccruedVoyExp column
			// onto AccId. AccId is never reset here.
			this.PerformDesetupSyncRelatedEntity( _chartHeader1, new PropertyChangedEventHandler( OnChartHeader1PropertyChanged ), "ChartHeader1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAccruedVoyExpStatic, false, signalRelatedEntity, "AccAccruedVoyExp", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader1 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader1(IEntityCore relatedEntity)
		{
			// Same instance: no change. Otherwise the current link is removed before the new one
			// is set.
			if(_chartHeader1!=relatedEntity)
			{		
				DesetupSyncChartHeader1(true, true);
				_chartHeader1 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader1, new PropertyChangedEventHandler( OnChartHeader1PropertyChanged ), "ChartHeader1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAccruedVoyExpStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader2(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccAccruedWages column onto this account's AccId. The
			// back-reference name is "AccAccruedWages".
			this.PerformDesetupSyncRelatedEntity( _chartHeader2, new PropertyChangedEventHandler( OnChartHeader2PropertyChanged ), "ChartHeader2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAccruedWagesStatic, false, signalRelatedEntity, "AccAccruedWages", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader2 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader2(IEntityCore relatedEntity)
		{
			if(_chartHeader2!=relatedEntity)
			{		
				DesetupSyncChartHeader2(true, true);
				_chartHeader2 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader2, new PropertyChangedEventHandler( OnChartHeader2PropertyChanged ), "ChartHeader2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAccruedWagesStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader3</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader3(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccAgentAccruals column onto AccId. The back-reference name
			// is "AccAgentAccruals".
			this.PerformDesetupSyncRelatedEntity( _chartHeader3, new PropertyChangedEventHandler( OnChartHeader3PropertyChanged ), "ChartHeader3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAgentAccrualsStatic, false, signalRelatedEntity, "AccAgentAccruals", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader3 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader3(IEntityCore relatedEntity)
		{
			if(_chartHeader3!=relatedEntity)
			{		
				DesetupSyncChartHeader3(true, true);
				_chartHeader3 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader3, new PropertyChangedEventHandler( OnChartHeader3PropertyChanged ), "ChartHeader3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAgentAccrualsStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader3PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader4</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader4(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccAgents column onto AccId. The back-reference name is
			// "AccAgents".
			this.PerformDesetupSyncRelatedEntity( _chartHeader4, new PropertyChangedEventHandler( OnChartHeader4PropertyChanged ), "ChartHeader4", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAgentsStatic, false, signalRelatedEntity, "AccAgents", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader4 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader4</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader4(IEntityCore relatedEntity)
		{
			if(_chartHeader4!=relatedEntity)
			{		
				DesetupSyncChartHeader4(true, true);
				_chartHeader4 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader4, new PropertyChangedEventHandler( OnChartHeader4PropertyChanged ), "ChartHeader4", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccAgentsStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader4PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader5</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader5(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation name (Accagentsuspense) and the back-reference name
			// ("Accagentssuspense") are spelled differently. Each must match its own counterpart
			// exactly as written, because the back-reference is looked up by this string.
			this.PerformDesetupSyncRelatedEntity( _chartHeader5, new PropertyChangedEventHandler( OnChartHeader5PropertyChanged ), "ChartHeader5", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccagentsuspenseStatic, false, signalRelatedEntity, "Accagentssuspense", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader5 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader5</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader5(IEntityCore relatedEntity)
		{
			if(_chartHeader5!=relatedEntity)
			{		
				DesetupSyncChartHeader5(true, true);
				_chartHeader5 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader5, new PropertyChangedEventHandler( OnChartHeader5PropertyChanged ), "ChartHeader5", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccagentsuspenseStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader5PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader6</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader6(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccBunkerInvent column onto AccId. The back-reference name
			// is "AccBunkerInvent".
			this.PerformDesetupSyncRelatedEntity( _chartHeader6, new PropertyChangedEventHandler( OnChartHeader6PropertyChanged ), "ChartHeader6", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccBunkerInventStatic, false, signalRelatedEntity, "AccBunkerInvent", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader6 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader6</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader6(IEntityCore relatedEntity)
		{
			if(_chartHeader6!=relatedEntity)
			{		
				DesetupSyncChartHeader6(true, true);
				_chartHeader6 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader6, new PropertyChangedEventHandler( OnChartHeader6PropertyChanged ), "ChartHeader6", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccBunkerInventStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader6PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader7</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader7(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccBunkerUsage column onto AccId. The back-reference name
			// is "AccBunkerUsage".
			this.PerformDesetupSyncRelatedEntity( _chartHeader7, new PropertyChangedEventHandler( OnChartHeader7PropertyChanged ), "ChartHeader7", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccBunkerUsageStatic, false, signalRelatedEntity, "AccBunkerUsage", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader7 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader7</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader7(IEntityCore relatedEntity)
		{
			if(_chartHeader7!=relatedEntity)
			{		
				DesetupSyncChartHeader7(true, true);
				_chartHeader7 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader7, new PropertyChangedEventHandler( OnChartHeader7PropertyChanged ), "ChartHeader7", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccBunkerUsageStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader7PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader8</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader8(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAcccashaccrual column onto AccId. The back-reference name
			// "Acccashaccrual" must match the header side exactly, lower-case letters included.
			this.PerformDesetupSyncRelatedEntity( _chartHeader8, new PropertyChangedEventHandler( OnChartHeader8PropertyChanged ), "ChartHeader8", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccashaccrualStatic, false, signalRelatedEntity, "Acccashaccrual", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader8 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader8</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader8(IEntityCore relatedEntity)
		{
			if(_chartHeader8!=relatedEntity)
			{		
				DesetupSyncChartHeader8(true, true);
				_chartHeader8 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader8, new PropertyChangedEventHandler( OnChartHeader8PropertyChanged ), "ChartHeader8", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAcccashaccrualStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader8PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader9</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader9(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccCharges column onto AccId. The back-reference name is
			// "AccCharges".
			this.PerformDesetupSyncRelatedEntity( _chartHeader9, new PropertyChangedEventHandler( OnChartHeader9PropertyChanged ), "ChartHeader9", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccChargesStatic, false, signalRelatedEntity, "AccCharges", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader9 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader9</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader9(IEntityCore relatedEntity)
		{
			if(_chartHeader9!=relatedEntity)
			{		
				DesetupSyncChartHeader9(true, true);
				_chartHeader9 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader9, new PropertyChangedEventHandler( OnChartHeader9PropertyChanged ), "ChartHeader9", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccChargesStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader9PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader10</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader10(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccClearCob column onto AccId. The back-reference name is
			// "AccClearCob".
			this.PerformDesetupSyncRelatedEntity( _chartHeader10, new PropertyChangedEventHandler( OnChartHeader10PropertyChanged ), "ChartHeader10", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccClearCobStatic, false, signalRelatedEntity, "AccClearCob", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader10 = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader10</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader10(IEntityCore relatedEntity)
		{
			if(_chartHeader10!=relatedEntity)
			{		
				DesetupSyncChartHeader10(true, true);
				_chartHeader10 = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader10, new PropertyChangedEventHandler( OnChartHeader10PropertyChanged ), "ChartHeader10", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccClearCobStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity instance raised the PropertyChanged event.</summary>
		/// <param name="sender">The element which raised the event. If sender doesn't match the related entity, this event handle will do nothing.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnChartHeader10PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _chartHeader11</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader11(bool signalRelatedEntity, bool resetFKFields)
		{
			// Keyed by the header's ChhAccClientRecharge column onto AccId. As with the other
			// chart headers, the account's key is left in place when the link is removed.
			this.PerformDesetupSyncRelatedEntity( _chartHeader11, new PropertyChangedEventHandler( OnChartHeader11PropertyChanged ), "ChartHeader11", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountMasterRelations.ChartHeaderEntityUsingChhAccClientRechargeStatic, false, signalRelatedEntity, "AccClientRecharge", false, new int[] { (int)AccountMasterFieldIndex.AccId } );
			_chartHeader11 = null;
		}
	}
}
