using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/>
	/// </summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>
		/// Creates the Queue's for the members used by this entity
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The base class goes first so that it takes its own flags off the front of
			// requiredQueue. Each line below then takes exactly one flag, in this fixed order. The
			// reader of collectionsQueue expects the collections in the same sequence. Adding,
			// removing or reordering a line shifts every later collection onto the wrong flag and
			// the wrong slot. When a flag is false, null is enqueued rather than nothing, so the
			// positions of all later collections stay aligned. requiredQueue must hold at least
			// one flag per line here beyond what the base class consumes, or Dequeue throws
			// InvalidOperationException on an empty queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwGenericNodeCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewOtherCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewProjectedBudgetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewTrainingCostsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetDistributionDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalProjectedBudgetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in a Dictionary, with as Key the name of the FieldName and as value the related data object or a collection of related data objects.<br/><br/>
		/// All objects returned could be null or empty, depending on if any are set.</summary>
		/// <returns>Dictionary with related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the public related-member names, such as "Acccompanies" or
			// "AccAccruedCharges", not the backing field names. Dictionary.Add throws
			// ArgumentException on a duplicate key, so each name may appear only once. Values are
			// stored as they stand, so any entry can be null when that member was never set or
			// fetched. The collection entries come first, followed by the single related
			// AccountMaster references.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompanies", _acccompanies);
			toReturn.Add("AccountRequests", _accountRequests);
			toReturn.Add("BudgetCrwGenericNodeCosts", _budgetCrwGenericNodeCosts);
			toReturn.Add("ChartDetails", _chartDetails);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("BudgetChartTmplCostSplitUpMappings", _budgetChartTmplCostSplitUpMappings);
			toReturn.Add("BudgetCrewCosts", _budgetCrewCosts);
			toReturn.Add("BudgetCrewOtherCrewCosts", _budgetCrewOtherCrewCosts);
			// This key ends in "Entities", unlike its neighbours. Lookups must use it exactly as
			// written here.
			toReturn.Add("BudgetCrewProjectedBudgetEntities", _budgetCrewProjectedBudgetEntities);
			toReturn.Add("BudgetCrewTrainingCosts", _budgetCrewTrainingCosts);
			toReturn.Add("BudgetDistributionDetails", _budgetDistributionDetails);
			toReturn.Add("BudgetTechnicalCosts", _budgetTechnicalCosts);
			toReturn.Add("BudgetTechnicalProjectedBudgets", _budgetTechnicalProjectedBudgets);
			toReturn.Add("BudgetVictualingCosts", _budgetVictualingCosts);
			// From here on, each value is a single related AccountMasterEntity reached through one
			// of the Chh account foreign-key fields, rather than a collection.
			toReturn.Add("AccAccruedCharges", _accAccruedCharges);
			toReturn.Add("AccAccruedVoyExp", _accAccruedVoyExp);
			toReturn.Add("AccAccruedWages", _accAccruedWages);
			toReturn.Add("AccAgentAccruals", _accAgentAccruals);
			toReturn.Add("AccAgents", _accAgents);
			// This key and the member behind it are spelled "Accagentssuspense", while the
			// foreign-key field is "ChhAccagentsuspense". Both spellings are used as they stand.
			toReturn.Add("Accagentssuspense", _accagentssuspense);
			toReturn.Add("AccBunkerInvent", _accBunkerInvent);
			toReturn.Add("AccBunkerUsage", _accBunkerUsage);
			toReturn.Add("Acccashaccrual", _acccashaccrual);
			toReturn.Add("AccCharges", _accCharges);
			toReturn.Add("AccClearCob", _accClearCob);
			toReturn.Add("AccClientRecharge", _accClientRecharge);
			toReturn.Add("AccCreditors", _accCreditors);
			toReturn.Add("Acccrwintermediary", _acccrwintermediary);
			toReturn.Add("Acccrwtaccrual", _acccrwtaccrual);
			toReturn.Add("Acccrwwaccrual", _acccrwwaccrual);
			toReturn.Add("AccDebtorControl", _accDebtorControl);
			toReturn.Add("AccDebtors", _accDebtors);
			toReturn.Add("Accdisbaccrual", _accdisbaccrual);
			toReturn.Add("AccEntitySuspense", _accEntitySuspense);
			toReturn.Add("AccExchDiff", _accExchDiff);
			toReturn.Add("AccFreight", _accFreight);
			toReturn.Add("AccGroupCrcontrol", _accGroupCrcontrol);
			toReturn.Add("AccGroupDrcontrol", _accGroupDrcontrol);
			toReturn.Add("AccGroupRecharge", _accGroupRecharge);
			toReturn.Add("AccInterCmpBnkAcc", _accInterCmpBnkAcc);
			toReturn.Add("AccInvAccr", _accInvAccr);
			toReturn.Add("Accluboilinventory", _accluboilinventory);
			toReturn.Add("AccNonApprovedPurch", _accNonApprovedPurch);
			toReturn.Add("AccNonApprovedSales", _accNonApprovedSales);
			toReturn.Add("AccOrdAccr", _accOrdAccr);
			// Unlike the other entries here, this name does not follow its field name; the
			// custom-property key for the same field is "ChhAccEarlyDiscount".
			toReturn.Add("AccountMasterEarlyDiscount", _accountMasterEarlyDiscount);
			toReturn.Add("AccPackaging", _accPackaging);
			toReturn.Add("Accpaintinventory", _accpaintinventory);
			toReturn.Add("AccPfpayables", _accPfpayables);
			toReturn.Add("AccPurchasePriceVariance", _accPurchasePriceVariance);
			toReturn.Add("AccRetEarn", _accRetEarn);
			toReturn.Add("Accsafetyservice", _accsafetyservice);
			toReturn.Add("Accsafetystores", _accsafetystores);
			toReturn.Add("Accsdryaccrual", _accsdryaccrual);
			toReturn.Add("AccStock", _accStock);
			toReturn.Add("Acctax1", _acctax1);
			toReturn.Add("Acctax2", _acctax2);
			toReturn.Add("Acctax3", _acctax3);
			toReturn.Add("AccUnrealizedGainLoss", _accUnrealizedGainLoss);
			toReturn.Add("AccVatin", _accVatin);
			toReturn.Add("AccVatout", _accVatout);
			toReturn.Add("Accvesselcash", _accvesselcash);
			toReturn.Add("AccVesselRecharge", _accVesselRecharge);
			toReturn.Add("AccVoyagesIp", _accVoyagesIp);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook, so any partial-class code in
			// OnInitClassMembersComplete can rely on injected members already being set.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static dictionaries are replaced, not cleared. Any reference taken to the
			// earlier instances keeps its old contents.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets its own new, empty dictionary. fieldHashtable is reassigned before
			// each Add so that no two fields share one instance; reusing a single dictionary would
			// make a custom property added to one field appear on all of them. Each field name may
			// be added only once, because Add throws on a duplicate key.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccAccruedCharges", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccAccruedVoyExp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccAccruedWages", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccAgentAccruals", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccAgents", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccagentsuspense", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccBunkerInvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccBunkerUsage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAcccashaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccCharges", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccClearCob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccClientRecharge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccCreditors", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAcccrwintermediary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAcccrwtaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAcccrwwaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccDebtorControl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccDebtors", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccdisbaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key is "ChhAccEarlyDiscount", while the related member in GetRelatedData is
			// "AccountMasterEarlyDiscount".
			_fieldsCustomProperties.Add("ChhAccEarlyDiscount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccEntitySuspense", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccExchDiff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccFreight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccGroupCrcontrol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccGroupDrcontrol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccGroupRecharge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccInterCmpBnkAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccInvAccr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccluboilinventory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key is spelled "ChhAccnonApprPurchase", and the matching related member is
			// "AccNonApprovedPurch". Lookups must use the exact string.
			_fieldsCustomProperties.Add("ChhAccnonApprPurchase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccnonApprSales", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccOrdAccr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccPackaging", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccpaintinventory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccPfpayables", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccRetEarn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccsafetyservice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccsafetystores", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccsdryaccrual", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAcctax1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAcctax2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAcctax3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccVatin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccVatout", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccvesselcash", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccVesselRecharge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhAccVoyagesIp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhBudgetSuff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhBudgetSuffixE", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhBudgetSuffixL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhBudgetSuffixS", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhCharttype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhCoyGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhCoyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhPurchasePriceVariance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhRebuildRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhRenumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhSuffixEDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhSuffixLDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhSuffixSDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhUnrealizedGainLoss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Rowguid is the only field name here without the Chh prefix.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		/// <summary> Removes the sync logic for member _accAccruedCharges</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccAccruedCharges(bool signalRelatedEntity, bool resetFKFields)
		{
			// Several relations on this entity point at the same AccountMasterEntity type. The
			// relation object and the name "ChartHeader0" tell this one apart from the others,
			// such as "ChartHeader1" used by AccAccruedVoyExp. The numbered names must stay unique
			// across those relations. The field-index array limits any foreign-key reset to
			// ChhAccAccruedCharges, so resetting this relation leaves the other account fields
			// untouched. The handler passed in is a new delegate instance, but .NET delegates
			// compare equal by target and method, so it matches the one attached during setup.
			base.PerformDesetupSyncRelatedEntity( _accAccruedCharges, new PropertyChangedEventHandler( OnAccAccruedChargesPropertyChanged ), "AccAccruedCharges", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAccruedChargesStatic, true, signalRelatedEntity, "ChartHeader0", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccAccruedCharges } );		
			// The member is cleared only after the base call has used the old reference to unhook
			// it. Swapping these two lines would pass null and leave the old entity still
			// subscribed.
			_accAccruedCharges = null;
		}
	
		/// <summary> setups the sync logic for member _accAccruedCharges</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccAccruedCharges(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so assigning the same instance again does nothing.
			// That avoids unhooking and re-signalling an entity that has not changed.
			if(_accAccruedCharges!=relatedEntity)
			{		
				// The old entity is unhooked before the member is overwritten; once the field
				// points at the new entity, the old one could no longer be reached to detach its
				// handler. Both flags are true, so the old entity is told about the unlink and the
				// ChhAccAccruedCharges foreign key is reset.
				DesetupSyncAccAccruedCharges(true, true);
				// The cast throws InvalidCastException for any entity that is not an
				// AccountMasterEntity. A null reference passes the cast unchanged.
				_accAccruedCharges = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accAccruedCharges, new PropertyChangedEventHandler( OnAccAccruedChargesPropertyChanged ), "AccAccruedCharges", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAccruedChargesStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications which are coming from the related entity with the name AccAccruedCharges. </summary>
		/// <param name="sender">Sender of the notification</param>
		/// <param name="e">Event arguments of the notification</param>
		private void OnAccAccruedChargesPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related account is handled, so its change notifications cause no
			// action here. Adding a case is where this entity would react to a change on that
			// account.
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _accAccruedVoyExp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccAccruedVoyExp(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the name "ChartHeader1" and resets only ChhAccAccruedVoyExp. The
			// member is nulled after this call so that the old instance can still be unhooked.
			base.PerformDesetupSyncRelatedEntity( _accAccruedVoyExp, new PropertyChangedEventHandler( OnAccAccruedVoyExpPropertyChanged ), "AccAccruedVoyExp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAccruedVoyExpStatic, true, signalRelatedEntity, "ChartHeader1", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccAccruedVoyExp } );		
			_accAccruedVoyExp = null;
		}
	
		/// <summary> setups the sync logic for member _accAccruedVoyExp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccAccruedVoyExp(IEntityCore relatedEntity)
		{
			// The same instance is a no-op; a different one is unhooked first and then replaced,
			// in that order.
			if(_accAccruedVoyExp!=relatedEntity)
			{		
				DesetupSyncAccAccruedVoyExp(true, true);
				_accAccruedVoyExp = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accAccruedVoyExp, new PropertyChangedEventHandler( OnAccAccruedVoyExpPropertyChanged ), "AccAccruedVoyExp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAccruedVoyExpStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications which are coming from the related entity with the name AccAccruedVoyExp. </summary>
		/// <param name="sender">Sender of the notification</param>
		/// <param name="e">Event arguments of the notification</param>
		private void OnAccAccruedVoyExpPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of this related account is acted on.
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _accAccruedWages</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccAccruedWages(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the name "ChartHeader2", and only ChhAccAccruedWages is reset
			// when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _accAccruedWages, new PropertyChangedEventHandler( OnAccAccruedWagesPropertyChanged ), "AccAccruedWages", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAccruedWagesStatic, true, signalRelatedEntity, "ChartHeader2", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccAccruedWages } );		
			_accAccruedWages = null;
		}
	
		/// <summary> setups the sync logic for member _accAccruedWages</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccAccruedWages(IEntityCore relatedEntity)
		{
			// The reference check skips the work when the same instance is assigned again.
			// Otherwise, the old entity is unhooked before the field is overwritten.
			if(_accAccruedWages!=relatedEntity)
			{		
				DesetupSyncAccAccruedWages(true, true);
				_accAccruedWages = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accAccruedWages, new PropertyChangedEventHandler( OnAccAccruedWagesPropertyChanged ), "AccAccruedWages", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAccruedWagesStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications which are coming from the related entity with the name AccAccruedWages. </summary>
		/// <param name="sender">Sender of the notification</param>
		/// <param name="e">Event arguments of the notification</param>
		private void OnAccAccruedWagesPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of this related account is acted on.
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _accAgentAccruals</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccAgentAccruals(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the name "ChartHeader3", and the reset is limited to
			// ChhAccAgentAccruals.
			base.PerformDesetupSyncRelatedEntity( _accAgentAccruals, new PropertyChangedEventHandler( OnAccAgentAccrualsPropertyChanged ), "AccAgentAccruals", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAgentAccrualsStatic, true, signalRelatedEntity, "ChartHeader3", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccAgentAccruals } );		
			_accAgentAccruals = null;
		}
	
		/// <summary> setups the sync logic for member _accAgentAccruals</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccAgentAccruals(IEntityCore relatedEntity)
		{
			// This follows the same order as the other setups: the identity check, then unhooking
			// the old entity, then the cast and assignment, then hooking the new entity.
			if(_accAgentAccruals!=relatedEntity)
			{		
				DesetupSyncAccAgentAccruals(true, true);
				_accAgentAccruals = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accAgentAccruals, new PropertyChangedEventHandler( OnAccAgentAccrualsPropertyChanged ), "AccAgentAccruals", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAgentAccrualsStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications which are coming from the related entity with the name AccAgentAccruals. </summary>
		/// <param name="sender">Sender of the notification</param>
		/// <param name="e">Event arguments of the notification</param>
		private void OnAccAgentAccrualsPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of this related account is acted on.
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _accAgents</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccAgents(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the name "ChartHeader4", and the reset is limited to
			// ChhAccAgents.
			base.PerformDesetupSyncRelatedEntity( _accAgents, new PropertyChangedEventHandler( OnAccAgentsPropertyChanged ), "AccAgents", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAgentsStatic, true, signalRelatedEntity, "ChartHeader4", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccAgents } );		
			_accAgents = null;
		}
	
		/// <summary> setups the sync logic for member _accAgents</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccAgents(IEntityCore relatedEntity)
		{
			// The same instance is a no-op; a new instance replaces the old one only after the old
			// one has been unhooked.
			if(_accAgents!=relatedEntity)
			{		
				DesetupSyncAccAgents(true, true);
				_accAgents = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accAgents, new PropertyChangedEventHandler( OnAccAgentsPropertyChanged ), "AccAgents", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccAgentsStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications which are coming from the related entity with the name AccAgents. </summary>
		/// <param name="sender">Sender of the notification</param>
		/// <param name="e">Event arguments of the notification</param>
		private void OnAccAgentsPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of this related account is acted on.
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _accagentssuspense</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccagentssuspense(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the name "ChartHeader5". The member name "Accagentssuspense" and
			// the field index ChhAccagentsuspense differ in spelling, and both are used as they
			// stand.
			base.PerformDesetupSyncRelatedEntity( _accagentssuspense, new PropertyChangedEventHandler( OnAccagentssuspensePropertyChanged ), "Accagentssuspense", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccagentsuspenseStatic, true, signalRelatedEntity, "ChartHeader5", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccagentsuspense } );		
			_accagentssuspense = null;
		}
	
		/// <summary> setups the sync logic for member _accagentssuspense</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccagentssuspense(IEntityCore relatedEntity)
		{
			// The same instance is a no-op. A different one is unhooked first, with the signal
			// sent and the ChhAccagentsuspense foreign key reset, and is then replaced.
			if(_accagentssuspense!=relatedEntity)
			{		
				DesetupSyncAccagentssuspense(true, true);
				_accagentssuspense = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accagentssuspense, new PropertyChangedEventHandler( OnAccagentssuspensePropertyChanged ), "Accagentssuspense", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccagentsuspenseStatic, true, new string[] {  } );
			}
		}
	}
}
