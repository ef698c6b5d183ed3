/*
 * Builds filters for loading this budget option's related rows, and supports the framework in
 * carrying the option's child collections through a queue and in deciding whether they need
 * saving. Each relation method returns a new bucket holding one equality test that pairs a field
 * of the related entity with a key read from this entity. The queue pair must stay in step: each
 * collection field is added in a fixed order, and when the collections come back they are assigned
 * in that same order. The save check treats any collection field that is not null as populated.
 */
using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetBudgetOption'.<br/><br/>
	/// </summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{

		#region Relations



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfDocumentUploadLogs()
		{
			// A fresh bucket is made on every call, so callers can add their own predicates to it
			// without affecting later calls.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// For the one-to-many side the child's BudId is matched to this option's BudId. For
			// example, if BudId is 42, the bucket selects only BudgetSfDocumentUploadLog rows
			// whose BudId is 42. The value is read when the method runs, so call the method again
			// after the key changes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfDocumentUploadLogFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSummaryOperationalTotals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This follows the same pattern as the upload log filter, with
			// BudgetSummaryOperationalTotal rows matched on this option's BudId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSummaryOperationalTotalFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSummaryTotals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSummaryTotalFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSupportingDocs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Supporting documents are found by BudId in the same way. The bucket holds only this
			// predicate and adds no relations.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSupportingDocFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalCostFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalLubeOils()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalLubeOilFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalProjectedBudgets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalProjectedBudgetFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetVictualingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetVictualingCostFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// On the many-to-one side the direction reverses: the parent's primary key field is
			// compared to this entity's own foreign key. For example, if BghId is 7, the bucket
			// matches the BudgetHeader whose BghId is 7.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetHeaderFields.BghId, null, ComparisonOperator.Equal, this.BghId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bid request is found through this entity's BidId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.BidId, null, ComparisonOperator.Equal, this.BidId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequestsCrwoption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The crew option row is matched on CopId, which this entity holds as a foreign key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestsCrwoptionFields.CopId, null, ComparisonOperator.Equal, this.CopId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is a self-reference. The other BudgetBudgetOption is found by comparing its
			// BudId to this entity's BudIdRef, not to its own BudId. For example, if BudIdRef is
			// 10, the bucket matches the option whose BudId is 10. The reverse side is the
			// _budgetBudgetOptions collection below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudIdRef));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptionStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The status lookup is matched on BosId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionStatuFields.BosId, null, ComparisonOperator.Equal, this.BosId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetTypeFields.BdtId, null, ComparisonOperator.Equal, this.BdtId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Here the field names on the two sides differ: the template header's BchId is
			// compared to this entity's CoaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateHdrFields.BchId, null, ComparisonOperator.Equal, this.CoaId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleTypesHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleTypesHdrFields.WthId, null, ComparisonOperator.Equal, this.WthId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWageAgreementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The wage agreement type is found through WatId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewWageAgreementTypeFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}



		/// <remarks>Retrieves the relations for this entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselWageGroupType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The wage group type is found through VwgId, following the same many-to-one pattern
			// as the lookups above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselWageGroupTypeFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));
			return bucket;
		}
		
		#endregion

		/// <summary> Creates the factory instance for objects of type BudgetBudgetOptionEntity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched from EntityFactoryCache2, keyed by the factory type, rather
			// than being constructed on every call.
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory));
		}

		/// <summary>Initializes the queue members array with queues for this entity</summary>
		/// <param name="collectionsQueue">Queue where to add member queues to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class adds its items first, and GetFromMemberEntityCollectionsQueue also
			// calls its base first, so the base's items are taken off the front before this class
			// reads its own.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// These are added in a fixed order that must match the assignments in
			// GetFromMemberEntityCollectionsQueue exactly. Fields that are still null are added
			// too, so each of the 23 positions stays filled whatever has been loaded.
			collectionsQueue.Enqueue(this._budgetCrwGenericNodeCosts);
			collectionsQueue.Enqueue(this._budgetBudgetOptions);
			collectionsQueue.Enqueue(this._budgetChartTmplCostSplitUpInclusions);
			collectionsQueue.Enqueue(this._budgetCompletionStatuses);
			collectionsQueue.Enqueue(this._budgetConsolidatedCrewCosts);
			collectionsQueue.Enqueue(this._budgetCrewCosts);
			collectionsQueue.Enqueue(this._budgetCrewOtherCrewCosts);
			collectionsQueue.Enqueue(this._budgetCrewProjectedBudgetEntities);
			collectionsQueue.Enqueue(this._budgetCrewTrainingCosts);
			collectionsQueue.Enqueue(this._budgetCrwcomplements);
			collectionsQueue.Enqueue(this._budgetDistributionDetails);
			collectionsQueue.Enqueue(this._budgetMasterVsOperationalCostDiffs);
			collectionsQueue.Enqueue(this._budgetMgmtServicesIncludeds);
			collectionsQueue.Enqueue(this._budgetNotes);
			collectionsQueue.Enqueue(this._budgetOptionStatusHistories);
			collectionsQueue.Enqueue(this._budgetSfDocumentUploadLogs);
			collectionsQueue.Enqueue(this._budgetSummaryOperationalTotals);
			collectionsQueue.Enqueue(this._budgetSummaryTotals);
			collectionsQueue.Enqueue(this._budgetSupportingDocs);
			collectionsQueue.Enqueue(this._budgetTechnicalCosts);
			collectionsQueue.Enqueue(this._budgetTechnicalLubeOils);
			collectionsQueue.Enqueue(this._budgetTechnicalProjectedBudgets);
			// This is the last of the 23 items added here. A collection field added to this list
			// must also be added at the same position in GetFromMemberEntityCollectionsQueue and
			// checked in HasPopulatedMemberEntityCollections.
			collectionsQueue.Enqueue(this._budgetVictualingCosts);
		}

		/// <summary>Gets the queue of populated member entity collections</summary>
		/// <param name="collectionsQueue">queue to populate</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class must take its own items first so that the next item in the queue is
			// this class's first collection.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each item taken from the queue is cast to the type expected at its position. If the
			// order does not match the order used when the items were added, a cast throws
			// InvalidCastException, or a collection is assigned to the wrong field when the types
			// happen to agree. A null item simply leaves the field null.
			this._budgetCrwGenericNodeCosts = (EntityCollection<BudgetCrwGenericNodeCostEntity>)collectionsQueue.Dequeue();
			this._budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
			this._budgetChartTmplCostSplitUpInclusions = (EntityCollection<BudgetChartTmplCostSplitUpInclusionEntity>)collectionsQueue.Dequeue();
			this._budgetCompletionStatuses = (EntityCollection<BudgetCompletionStatusEntity>)collectionsQueue.Dequeue();
			this._budgetConsolidatedCrewCosts = (EntityCollection<BudgetConsolidatedCrewCostEntity>)collectionsQueue.Dequeue();
			this._budgetCrewCosts = (EntityCollection<BudgetCrewCostEntity>)collectionsQueue.Dequeue();
			this._budgetCrewOtherCrewCosts = (EntityCollection<BudgetCrewOtherCrewCostEntity>)collectionsQueue.Dequeue();
			this._budgetCrewProjectedBudgetEntities = (EntityCollection<BudgetCrewProjectedBudgetEntity>)collectionsQueue.Dequeue();
			this._budgetCrewTrainingCosts = (EntityCollection<BudgetCrewTrainingCostsEntity>)collectionsQueue.Dequeue();
			this._budgetCrwcomplements = (EntityCollection<BudgetCrwcomplementEntity>)collectionsQueue.Dequeue();
			this._budgetDistributionDetails = (EntityCollection<BudgetDistributionDetailEntity>)collectionsQueue.Dequeue();
			this._budgetMasterVsOperationalCostDiffs = (EntityCollection<BudgetMasterVsOperationalCostDiffEntity>)collectionsQueue.Dequeue();
			this._budgetMgmtServicesIncludeds = (EntityCollection<BudgetMgmtServicesIncludedEntity>)collectionsQueue.Dequeue();
			this._budgetNotes = (EntityCollection<BudgetNoteEntity>)collectionsQueue.Dequeue();
			this._budgetOptionStatusHistories = (EntityCollection<BudgetOptionStatusHistoryEntity>)collectionsQueue.Dequeue();
			this._budgetSfDocumentUploadLogs = (EntityCollection<BudgetSfDocumentUploadLogEntity>)collectionsQueue.Dequeue();
			this._budgetSummaryOperationalTotals = (EntityCollection<BudgetSummaryOperationalTotalEntity>)collectionsQueue.Dequeue();
			this._budgetSummaryTotals = (EntityCollection<BudgetSummaryTotalEntity>)collectionsQueue.Dequeue();
			this._budgetSupportingDocs = (EntityCollection<BudgetSupportingDocEntity>)collectionsQueue.Dequeue();
			this._budgetTechnicalCosts = (EntityCollection<BudgetTechnicalCostEntity>)collectionsQueue.Dequeue();
			this._budgetTechnicalLubeOils = (EntityCollection<BudgetTechnicalLubeOilEntity>)collectionsQueue.Dequeue();
			this._budgetTechnicalProjectedBudgets = (EntityCollection<BudgetTechnicalProjectedBudgetEntity>)collectionsQueue.Dequeue();
			// This takes the 23rd item, matching the last one added in
			// AddToMemberEntityCollectionsQueue.
			this._budgetVictualingCosts = (EntityCollection<BudgetVictualingCostEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections, which thus should be saved als well.</summary>
		/// <returns>true if there is sub EntityCollections with entities to save</returns>
		/// <remarks>Base class method returns false always, so derived classes should override this method</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The result is an OR over every collection field, so one non-null field is enough to
			// return true.
			bool toReturn = false;
			// This checks only whether the field has been created, not how many entities it holds.
			// An empty collection that has been created still counts as populated.
			toReturn |= this._budgetCrwGenericNodeCosts != null;
			toReturn |= this._budgetBudgetOptions != null;
			toReturn |= this._budgetChartTmplCostSplitUpInclusions != null;
			toReturn |= this._budgetCompletionStatuses != null;
			toReturn |= this._budgetConsolidatedCrewCosts != null;
			toReturn |= this._budgetCrewCosts != null;
			toReturn |= this._budgetCrewOtherCrewCosts != null;
			toReturn |= this._budgetCrewProjectedBudgetEntities != null;
			toReturn |= this._budgetCrewTrainingCosts != null;
			toReturn |= this._budgetCrwcomplements != null;
			toReturn |= this._budgetDistributionDetails != null;
			toReturn |= this._budgetMasterVsOperationalCostDiffs != null;
			toReturn |= this._budgetMgmtServicesIncludeds != null;
			toReturn |= this._budgetNotes != null;
			toReturn |= this._budgetOptionStatusHistories != null;
			toReturn |= this._budgetSfDocumentUploadLogs != null;
			toReturn |= this._budgetSummaryOperationalTotals != null;
			toReturn |= this._budgetSummaryTotals != null;
			toReturn |= this._budgetSupportingDocs != null;
			toReturn |= this._budgetTechnicalCosts != null;
			toReturn |= this._budgetTechnicalLubeOils != null;
			toReturn |= this._budgetTechnicalProjectedBudgets != null;
			toReturn |= this._budgetVictualingCosts != null;
			// The base class is asked only when every collection here is null. For example, if
			// only _budgetNotes has been created, the method returns true without calling the
			// base.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
	}
}
