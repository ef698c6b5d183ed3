using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/></summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccOrdAccr.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccOrdAccr()
		{
			// The bucket holds a single predicate, AccId equal to the key stored in ChhAccOrdAccr,
			// so a fetch with it returns at most the one account that key names. No relation is
			// added, because the filter is on the target table's own key.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The null argument leaves the field without an alias, which is enough while the
			// bucket holds only this one table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccOrdAccr));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccEarlyDiscount.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMasterEarlyDiscount()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket matches AccountMaster on ChhAccEarlyDiscount, although the method name
			// says AccountMasterEarlyDiscount and not AccEarlyDiscount like the others; callers
			// bind to the name as it stands.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccEarlyDiscount));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccPackaging.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccPackaging()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccPackaging));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccpaintinventory.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccpaintinventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccpaintinventory));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccPfpayables.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccPfpayables()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccPfpayables));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhPurchasePriceVariance.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccPurchasePriceVariance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The method is named AccPurchasePriceVariance, but the value compared comes from
			// ChhPurchasePriceVariance, which has no Acc in its name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhPurchasePriceVariance));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccRetEarn.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccRetEarn()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccRetEarn));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccsafetyservice.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccsafetyservice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccsafetyservice));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccsafetystores.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccsafetystores()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccsafetystores));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccsdryaccrual.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccsdryaccrual()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccsdryaccrual));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhStock.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccStock()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The method is named AccStock, but the value compared comes from ChhStock.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhStock));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAcctax1.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcctax1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAcctax1));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAcctax2.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcctax2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAcctax2));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAcctax3.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcctax3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAcctax3));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhUnrealizedGainLoss.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccUnrealizedGainLoss()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The method is named AccUnrealizedGainLoss, but the value compared comes from
			// ChhUnrealizedGainLoss.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhUnrealizedGainLoss));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccVatin.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccVatin()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccVatin));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccVatout.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccVatout()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccVatout));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccvesselcash.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccvesselcash()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccvesselcash));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccVesselRecharge.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccVesselRecharge()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccVesselRecharge));

			return bucket;
		}


		/// <summary>Creates the relation info needed to fetch the account mapped by property ChhAccVoyagesIp.</summary>
		/// <returns>Relation info object with all the required information to follow the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccVoyagesIp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ChhAccVoyagesIp));

			return bucket;
		}




		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the type this instance is for.</summary>
		/// <returns>The entity factory for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2, so instances of this type get a cached
			// factory rather than a new factory on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory));
		}

		/// <summary>Add the member entity collections queue item if populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its own collections first, so they are dequeued first in
			// GetFromMemberEntityCollectionsQueue; keep the base call ahead of these lines in both
			// methods.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these fourteen enqueues must match the dequeue order exactly, because
			// the queue is read back by position, not by name. Adding, removing or swapping one
			// here without the same change in GetFromMemberEntityCollectionsQueue hands a
			// collection to the wrong field and makes the cast there throw.
			collectionsQueue.Enqueue(_acccompanies);
			collectionsQueue.Enqueue(_accountRequests);
			collectionsQueue.Enqueue(_budgetCrwGenericNodeCosts);
			collectionsQueue.Enqueue(_chartDetails);
			collectionsQueue.Enqueue(_budgetBudgetOptions);
			collectionsQueue.Enqueue(_budgetChartTmplCostSplitUpMappings);
			collectionsQueue.Enqueue(_budgetCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewOtherCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewProjectedBudgetEntities);
			collectionsQueue.Enqueue(_budgetCrewTrainingCosts);
			collectionsQueue.Enqueue(_budgetDistributionDetails);
			collectionsQueue.Enqueue(_budgetTechnicalCosts);
			collectionsQueue.Enqueue(_budgetTechnicalProjectedBudgets);
			collectionsQueue.Enqueue(_budgetVictualingCosts);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue in the same order the items were enqueued, after the base class has taken
			// its own items off the front of the queue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the item at this position was enqueued from the field of the same
			// type; a mismatch in order throws an InvalidCastException here. A null that was
			// enqueued comes back as null, because casting a null reference succeeds.
			_acccompanies = (EntityCollection<AcccompanyEntity>)collectionsQueue.Dequeue();
			_accountRequests = (EntityCollection<AccountRequestEntity>)collectionsQueue.Dequeue();
			_budgetCrwGenericNodeCosts = (EntityCollection<BudgetCrwGenericNodeCostEntity>)collectionsQueue.Dequeue();
			_chartDetails = (EntityCollection<ChartDetailEntity>)collectionsQueue.Dequeue();
			_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
			_budgetChartTmplCostSplitUpMappings = (EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>)collectionsQueue.Dequeue();
			_budgetCrewCosts = (EntityCollection<BudgetCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewOtherCrewCosts = (EntityCollection<BudgetCrewOtherCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewProjectedBudgetEntities = (EntityCollection<BudgetCrewProjectedBudgetEntity>)collectionsQueue.Dequeue();
			_budgetCrewTrainingCosts = (EntityCollection<BudgetCrewTrainingCostsEntity>)collectionsQueue.Dequeue();
			_budgetDistributionDetails = (EntityCollection<BudgetDistributionDetailEntity>)collectionsQueue.Dequeue();
			_budgetTechnicalCosts = (EntityCollection<BudgetTechnicalCostEntity>)collectionsQueue.Dequeue();
			_budgetTechnicalProjectedBudgets = (EntityCollection<BudgetTechnicalProjectedBudgetEntity>)collectionsQueue.Dequeue();
			_budgetVictualingCosts = (EntityCollection<BudgetVictualingCostEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated member entity collections, which have to be serialized using their own serialization routine.</summary>
		/// <returns>true if a member entity collection is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any single non-null collection is enough to make this true. A collection that exists
			// but holds no entities still counts as populated, because only the reference is
			// tested.
			var toReturn = false;
			// This list must name the same fourteen fields as the enqueue and dequeue methods, or
			// a populated collection could be left out of the serialization check.
			toReturn |= (_acccompanies != null);
			toReturn |= (_accountRequests != null);
			toReturn |= (_budgetCrwGenericNodeCosts != null);
			toReturn |= (_chartDetails != null);
			toReturn |= (_budgetBudgetOptions != null);
			toReturn |= (_budgetChartTmplCostSplitUpMappings != null);
			toReturn |= (_budgetCrewCosts != null);
			toReturn |= (_budgetCrewOtherCrewCosts != null);
			toReturn |= (_budgetCrewProjectedBudgetEntities != null);
			toReturn |= (_budgetCrewTrainingCosts != null);
			toReturn |= (_budgetDistributionDetails != null);
			toReturn |= (_budgetTechnicalCosts != null);
			toReturn |= (_budgetTechnicalProjectedBudgets != null);
			toReturn |= (_budgetVictualingCosts != null);
			// The base check runs only when none of the fields above is set, because ||
			// short-circuits.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
