using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/>
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>Creates a filter to fetch the related 'BudgetVictualingCostEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetVictualingCosts()
		{
			// Each call returns a new bucket. A caller can add its own predicates or relations to
			// it without affecting filters returned by other calls.
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// The second argument, passed as null, is the persistence info. The adapter fills it
			// in when the bucket is used for a fetch. The compared value is read from AccId when
			// this method runs. If AccId changes later, a bucket already built still filters on
			// the old value.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetVictualingCostFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'CmpGroupAssociateEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCmpGroupAssociate()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(CmpGroupAssociateFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'DefectWorkOrderEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'EntInvCompRecoveryDetailEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntInvCompRecoveryDetails()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// The related column here is ErdAccId rather than AccId. The value compared is still
			// this account's AccId.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(EntInvCompRecoveryDetailFields.ErdAccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ENTOrderLineEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderLines()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderLineFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ENTPurchOrderEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ENTPURCHPARTICULAREntity' objects by service account code.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This matches only the service account code column. Records that use the account as
			// their spare account code are fetched by GetRelationInfoEntpurchparticulars1. A
			// record that uses the account in both columns shows up in both results.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.AccIdServiceAccountCode, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ENTPURCHPARTICULAREntity' objects by spare account code.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntpurchparticulars1()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This is the spare account code counterpart of GetRelationInfoENTPURCHPARTICULARs. To
			// get records that use the account in either column, the two predicates have to be
			// combined with an OR by the caller.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.AccIdSpareAccountCode, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'InventoryHistoryReasonEntity' objects by credit account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInventoryHistoryReasons()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This matches only the credit side. GetRelationInfoInventoryHistoryReasons1 matches
			// the debit side. A reason that credits and debits the same account is returned by
			// both.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(InventoryHistoryReasonFields.CrAccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'InventoryHistoryReasonEntity' objects by debit account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInventoryHistoryReasons1()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This is the debit side counterpart of GetRelationInfoInventoryHistoryReasons, which
			// filters on CrAccId.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(InventoryHistoryReasonFields.DrAccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'OrderLineEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLines()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'PurchorderEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'VesselGroupAccountEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGroupAccounts()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGroupAccountFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'VesparticularEntity' objects by service account code.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticulars()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This matches only the service account code column. The spare account code column is
			// matched by GetRelationInfoVesparticulars_, whose name differs only by the trailing
			// underscore.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.AccIdServiceAccountCode, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'VesparticularEntity' objects by spare account code.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticulars_()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This is the spare account code counterpart of GetRelationInfoVesparticulars. Calling
			// the wrong one of the two silently returns a different set of rows.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.AccIdSpareAccountCode, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'VesselContractSupplierEntity' objects.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselContractSuppliers()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// Like the other filters, this compares a single column, AccId, with Equal. The result
			// holds every matching supplier row, not just one.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesselContractSupplierFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'CurrencyEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This filter runs the other way from the rest. It matches the currency's key against
			// this account's CurId, not against AccId, so it finds the one currency the account
			// points to rather than records that point back at the account.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by accrued charges account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader0()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// Each ChartHeader method matches exactly one account column of the chart header. The
			// number in the method name identifies the column, and it does not follow column
			// order. Pick a method by the column it compares, not by its number.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccAccruedCharges, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by accrued voyage expenses account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader1()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccAccruedVoyExp, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by accrued wages account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader2()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccAccruedWages, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by agent accruals account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader3()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccAgentAccruals, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by agents account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader4()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccAgents, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by agent suspense account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader5()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// The column name is written in lower case as ChhAccagentsuspense and must be used
			// exactly as the generated field list spells it.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccagentsuspense, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by bunker inventory account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader6()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccBunkerInvent, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by bunker usage account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader7()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccBunkerUsage, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by cash accrual account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader8()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAcccashaccrual, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by charges account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader9()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccCharges, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by clear COB account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader10()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccClearCob, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by client recharge account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader11()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccClientRecharge, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by creditors account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader12()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccCreditors, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by crew intermediary account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader15()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// This is ChartHeader15, although it sits before 13 and 14. The crew intermediary
			// column belongs to suffix 15, and renumbering would change which column existing
			// callers filter on.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAcccrwintermediary, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by crew t-accrual account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader13()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// ChartHeader13 compares the crew t-accrual column. ChartHeader14 below compares the
			// crew w-accrual column.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAcccrwtaccrual, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by crew w-accrual account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader14()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAcccrwwaccrual, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}

		/// <summary>Creates a filter to fetch the related 'ChartHeaderEntity' objects by debtor control account.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader16()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// ChartHeader16 is the debtor control column. A chart header that uses this account in
			// several of its columns is returned by each matching method separately. No single
			// method here finds every chart header that references the account.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhAccDebtorControl, null, ComparisonOperator.Equal, this.AccId));
			return filter;
		}
	}
}
