/*
 * Connects a budget option entity to the LLBLGen Pro runtime. It builds, on request, the 23 child
 * collections that the base class queues. It reports the entity's related objects by property name
 * and sets up per-field custom property tables. For six single-valued relations it attaches and
 * detaches the related entity. Each Setup method first detaches the old entity through its Desetup
 * counterpart and then registers the new one with the base class. Each Desetup call passes the
 * name of the reverse collection on the other side and the index of the foreign key field that can
 * be cleared.
 */
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetBudgetOption', mapped onto the database table 'BudgetBudgetOption'.<br/><br/>
	/// </summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{
		/// <summary> Adds the member entity collections of this entity to the collections queue.</summary> 
		/// <param name="collectionsQueue">Collections queue to add the existing entity collections to.</param>
		/// <param name="requiredQueue">Queue containing boolean instances of which the existing collections should be added, on pop() .</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base class consumes its own entries from requiredQueue first. That keeps this
			// entity's 23 Dequeue calls aligned with the flags that belong to them.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// Each line takes exactly one flag from requiredQueue. When the flag is true it
			// enqueues a new typed collection built from the cached factory for that type. When it
			// is false it enqueues null, so later positions stay in step either way. There are 23
			// such lines, so requiredQueue must still hold at least 23 flags after the base call,
			// or Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwGenericNodeCostEntityFactory))) : null);
			// The element type is this entity's own type. It matches the "BudgetBudgetOptions"
			// entry that GetRelatedData reports beside the single "BudgetBudgetOption" reference.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpInclusionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCompletionStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCompletionStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetConsolidatedCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewOtherCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewTrainingCostsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwcomplementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwcomplementEntityFactory))) : null);
			// The position in this sequence, not the type, decides which flag a collection uses.
			// Inserting or reordering a line shifts every following flag by one.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetDistributionDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMasterVsOperationalCostDiffEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetMasterVsOperationalCostDiffEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetMgmtServicesIncludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetMgmtServicesIncludedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetNoteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetOptionStatusHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetOptionStatusHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfDocumentUploadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfDocumentUploadLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryOperationalTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryOperationalTotalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSummaryTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSummaryTotalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSupportingDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSupportingDocEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalLubeOilEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalLubeOilEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalProjectedBudgetEntityFactory))) : null);
			// This is the last of the 23 collections. Their order matches the collection entries
			// in GetRelatedData, from BudgetCrwGenericNodeCosts through BudgetVictualingCosts.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetVictualingCostEntityFactory))) : null);
		}


		/// <summary> Gets all related data objects, stored in member variables of this instance and any of its inheritance hierarchy instances.</summary>
		/// <returns>Dictionary with per member variable name a reference.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary is built on every call. It holds references to the member fields
			// rather than copies of their contents.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The first twelve entries are the single related entities. Any of them can be null,
			// because each Desetup method sets its field to null.
			toReturn.Add("BudgetHeader", _budgetHeader);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetBidRequest", _budgetBidRequest);
			toReturn.Add("BudgetBidRequestsCrwoption", _budgetBidRequestsCrwoption);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			// The key uses the singular spelling "BudgetBudgetOptionStatu", the same as the field
			// and relation names used by the sync methods below.
			toReturn.Add("BudgetBudgetOptionStatu", _budgetBudgetOptionStatu);
			toReturn.Add("BudgetBudgetType", _budgetBudgetType);
			toReturn.Add("BudgetChartTemplateHdr", _budgetChartTemplateHdr);
			toReturn.Add("BudgetCrwAssumpWageScaleTypesHdr", _budgetCrwAssumpWageScaleTypesHdr);
			toReturn.Add("CrewWageAgreementType", _crewWageAgreementType);
			toReturn.Add("Currency", _currency);
			toReturn.Add("VesselWageGroupType", _vesselWageGroupType);
			// From here on come the 23 collection members, one for each collection type queued in
			// CreateMemberEntityCollectionsQueue.
			toReturn.Add("BudgetCrwGenericNodeCosts", _budgetCrwGenericNodeCosts);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("BudgetChartTmplCostSplitUpInclusions", _budgetChartTmplCostSplitUpInclusions);
			toReturn.Add("BudgetCompletionStatuses", _budgetCompletionStatuses);
			toReturn.Add("BudgetConsolidatedCrewCosts", _budgetConsolidatedCrewCosts);
			toReturn.Add("BudgetCrewCosts", _budgetCrewCosts);
			toReturn.Add("BudgetCrewOtherCrewCosts", _budgetCrewOtherCrewCosts);
			toReturn.Add("BudgetCrewProjectedBudgetEntities", _budgetCrewProjectedBudgetEntities);
			toReturn.Add("BudgetCrewTrainingCosts", _budgetCrewTrainingCosts);
			toReturn.Add("BudgetCrwcomplements", _budgetCrwcomplements);
			toReturn.Add("BudgetDistributionDetails", _budgetDistributionDetails);
			toReturn.Add("BudgetMasterVsOperationalCostDiffs", _budgetMasterVsOperationalCostDiffs);
			toReturn.Add("BudgetMgmtServicesIncludeds", _budgetMgmtServicesIncludeds);
			toReturn.Add("BudgetNotes", _budgetNotes);
			toReturn.Add("BudgetOptionStatusHistories", _budgetOptionStatusHistories);
			toReturn.Add("BudgetSfDocumentUploadLogs", _budgetSfDocumentUploadLogs);
			toReturn.Add("BudgetSummaryOperationalTotals", _budgetSummaryOperationalTotals);
			toReturn.Add("BudgetSummaryTotals", _budgetSummaryTotals);
			toReturn.Add("BudgetSupportingDocs", _budgetSupportingDocs);
			toReturn.Add("BudgetTechnicalCosts", _budgetTechnicalCosts);
			toReturn.Add("BudgetTechnicalLubeOils", _budgetTechnicalLubeOils);
			toReturn.Add("BudgetTechnicalProjectedBudgets", _budgetTechnicalProjectedBudgets);
			toReturn.Add("BudgetVictualingCosts", _budgetVictualingCosts);
			// Dictionary.Add throws ArgumentException on a repeated key, so every property name
			// added above must stay unique.
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook. Code placed in
			// OnInitClassMembersComplete can therefore rely on injected members already being set.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables which are member of this instance.<br/><br/>
		/// Creates and adds custom property hashtables per field to the Hashtables containing all field information hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static dictionaries are replaced outright. Calling this again discards any
			// custom properties added before.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// The single local variable is reused, but a new dictionary is created before each
			// Add. Each of the 40 field names therefore gets its own empty table rather than a
			// shared one.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each key is a field name. Adding the same field name twice would make Dictionary.Add
			// throw ArgumentException.
			_fieldsCustomProperties.Add("BdtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BghId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudAdditionalCateringHrs", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudAdditionalRatingHrs", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudBudgetName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudBudgetOptionNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudBudgetSpecification", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudBudgetUnit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudCba", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudContentDocumentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudCostUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudCostUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudGuaranteedRatingHrs", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudIdRef", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudIsFiassumptionDataCopied", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudIsNewlyCreated", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudItf", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudOverlapOfficers", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudOverlapRatings", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudProjectionTillYear", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudReferenceType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudSerialNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// This is the last of the 40 field entries. Every table is left empty, so no field
			// carries a custom property yet.
			_fieldsCustomProperties.Add("WthId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _budgetHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The current _budgetHeader reference is passed together with its handler, the
			// relation joined on BghId, and "BudgetBudgetOptions" as the collection name on the
			// header side. When resetFKFields is true, the index array names BghId as the field to
			// reset. A delegate built again from the same instance and method compares equal in
			// C#, so the fresh PropertyChangedEventHandler can unregister the one added during
			// setup.
			base.PerformDesetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetHeader, new PropertyChangedEventHandler(OnBudgetHeaderPropertyChanged), "BudgetHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetHeaderEntityUsingBghIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.BghId } );
			// The field is cleared only after the base call, because that call needs the old
			// reference to unhook and signal it.
			_budgetHeader = null;
		}
		
		/// <summary> setups the sync logic for member _budgetHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetHeader(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the same instance again does nothing, so
			// the header is not detached, signalled and reattached for no change.
			if(_budgetHeader!=relatedEntity)
			{		
				// The old header is detached before the field is overwritten, with both signalling
				// and foreign key reset turned on. Reversing these steps would leave the old
				// header's handler registered and its collection still pointing here.
				DesetupSyncBudgetHeader(true, true);
				// The cast throws InvalidCastException when the related entity is not a
				// BudgetHeaderEntity. A null value passes the cast.
				_budgetHeader = (BudgetHeaderEntity)relatedEntity;
				// The new header is registered with the same property name and relation that
				// DesetupSyncBudgetHeader uses. The two calls must keep these arguments identical
				// to stay symmetric.
				base.PerformSetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetHeader, new PropertyChangedEventHandler(OnBudgetHeaderPropertyChanged), "BudgetHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetHeaderEntityUsingBghIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a propery is changed</summary>
		private void OnBudgetHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// The switch has only a default branch, so no header property change triggers any
			// action here. The handler mainly exists so it can be registered and unregistered.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _chartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors DesetupSyncBudgetHeader for the chart header relation. The foreign key
			// that can be reset is ChhId, and the reverse collection is again named
			// "BudgetBudgetOptions".
			base.PerformDesetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_chartHeader, new PropertyChangedEventHandler(OnChartHeaderPropertyChanged), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.ChhId } );
			// The field is set to null after the base call has used the old reference.
			_chartHeader = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			// Assigning the same chart header instance again skips the detach and reattach.
			if(_chartHeader!=relatedEntity)
			{		
				// The previous chart header is released, and ChhId is reset, before the new one is
				// stored.
				DesetupSyncChartHeader(true, true);
				// The cast throws InvalidCastException for any type other than ChartHeaderEntity.
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_chartHeader, new PropertyChangedEventHandler(OnChartHeaderPropertyChanged), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a propery is changed</summary>
		private void OnChartHeaderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No chart header property is handled. Every change falls through to the default
			// branch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetBidRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBidRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches the bid request related through BidId. BidId is the only foreign key
			// field that can be reset.
			base.PerformDesetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBidRequest, new PropertyChangedEventHandler(OnBudgetBidRequestPropertyChanged), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBidRequestEntityUsingBidIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.BidId } );
			// The field is cleared only after the base call.
			_budgetBidRequest = null;
		}
		
		/// <summary> setups the sync logic for member _budgetBidRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBidRequest(IEntityCore relatedEntity)
		{
			// The guard compares references, so the same bid request instance is not processed
			// again.
			if(_budgetBidRequest!=relatedEntity)
			{		
				// The old bid request is detached and signalled, and BidId is reset, before the
				// new reference replaces it.
				DesetupSyncBudgetBidRequest(true, true);
				// The cast throws InvalidCastException for any type other than
				// BudgetBudgetRequestEntity's declared BudgetBidRequestEntity.
				_budgetBidRequest = (BudgetBidRequestEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBidRequest, new PropertyChangedEventHandler(OnBudgetBidRequestPropertyChanged), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBidRequestEntityUsingBidIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a propery is changed</summary>
		private void OnBudgetBidRequestPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Bid request property changes have no effect here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetBidRequestsCrwoption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBidRequestsCrwoption(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches the crew option related through CopId. CopId is the only field named
			// for reset.
			base.PerformDesetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBidRequestsCrwoption, new PropertyChangedEventHandler(OnBudgetBidRequestsCrwoptionPropertyChanged), "BudgetBidRequestsCrwoption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBidRequestsCrwoptionEntityUsingCopIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.CopId } );
			// The field is cleared only after the base call.
			_budgetBidRequestsCrwoption = null;
		}
		
		/// <summary> setups the sync logic for member _budgetBidRequestsCrwoption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBidRequestsCrwoption(IEntityCore relatedEntity)
		{
			// A repeat assignment of the same crew option instance does nothing.
			if(_budgetBidRequestsCrwoption!=relatedEntity)
			{		
				// The previous crew option is released, and CopId is reset, before the new one is
				// stored.
				DesetupSyncBudgetBidRequestsCrwoption(true, true);
				// The cast throws InvalidCastException for any type other than
				// BudgetBidRequestsCrwoptionEntity.
				_budgetBidRequestsCrwoption = (BudgetBidRequestsCrwoptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBidRequestsCrwoption, new PropertyChangedEventHandler(OnBudgetBidRequestsCrwoptionPropertyChanged), "BudgetBidRequestsCrwoption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBidRequestsCrwoptionEntityUsingCopIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a propery is changed</summary>
		private void OnBudgetBidRequestsCrwoptionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Crew option property changes have no effect here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation points from this option to another entity of its own type, through
			// BudIdRef. Detaching therefore resets BudIdRef, not BudId, and signals the other
			// option's "BudgetBudgetOptions" collection.
			base.PerformDesetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBudgetOption, new PropertyChangedEventHandler(OnBudgetBudgetOptionPropertyChanged), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBudgetOptionEntityUsingBudIdBudIdRefStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.BudIdRef } );
			// The field is cleared only after the base call.
			_budgetBudgetOption = null;
		}
		
		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// The guard compares references, so reassigning the same referenced option is skipped.
			if(_budgetBudgetOption!=relatedEntity)
			{		
				// The previously referenced option is detached, and BudIdRef is reset, before the
				// new reference is stored.
				DesetupSyncBudgetBudgetOption(true, true);
				// The cast targets this entity's own type, matching the self-referencing relation.
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBudgetOption, new PropertyChangedEventHandler(OnBudgetBudgetOptionPropertyChanged), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBudgetOptionEntityUsingBudIdBudIdRefStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a propery is changed</summary>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the referenced option have no effect here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetBudgetOptionStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOptionStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches the status entity related through BosId. BosId is the only foreign key
			// field that can be reset.
			base.PerformDesetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBudgetOptionStatu, new PropertyChangedEventHandler(OnBudgetBudgetOptionStatuPropertyChanged), "BudgetBudgetOptionStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBudgetOptionStatuEntityUsingBosIdStatic, true, signalRelatedEntity, "BudgetBudgetOptions", resetFKFields, new int[] { (int)BudgetBudgetOptionFieldIndex.BosId } );
			// The field is cleared only after the base call.
			_budgetBudgetOptionStatu = null;
		}
		
		/// <summary> setups the sync logic for member _budgetBudgetOptionStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOptionStatu(IEntityCore relatedEntity)
		{
			// Assigning the same status instance again is a no-op.
			if(_budgetBudgetOptionStatu!=relatedEntity)
			{		
				// The old status is detached and signalled, and BosId is reset, before the new
				// status is assigned.
				DesetupSyncBudgetBudgetOptionStatu(true, true);
				// The cast throws InvalidCastException for any type other than
				// BudgetBudgetOptionStatuEntity.
				_budgetBudgetOptionStatu = (BudgetBudgetOptionStatuEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)_budgetBudgetOptionStatu, new PropertyChangedEventHandler(OnBudgetBudgetOptionStatuPropertyChanged), "BudgetBudgetOptionStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBudgetOptionRelations.BudgetBudgetOptionStatuEntityUsingBosIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Called when a propery is changed</summary>
		private void OnBudgetBudgetOptionStatuPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Status property changes have no effect here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	}
}
