using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'AccountMaster'.<br/><br/>
	/// 
	/// </summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END



		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END




		#region Custom Relation traversal methods


		/// <summary> Gets the related entities of type 'BudgetCrwGenericNodeCostEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCrwGenericNodeCostEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwGenericNodeCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each call returns a new bucket holding one equality predicate on this entity's
			// AccId. Callers may add further predicates or relations to it without affecting other
			// callers. The second argument is null, so no persistence info is passed with the
			// predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwGenericNodeCostFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'ChartDetailEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'ChartDetailEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches ChartDetail rows on AccId equal to this account's AccId, using the same
			// single-predicate pattern as the other relation methods.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartDetailFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'ChartLinkDetailEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'ChartLinkDetailEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartLinkDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches ChartLinkDetail rows on AccId. The bucket holds no relations, only this one
			// filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartLinkDetailFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'FnOcrRecoveryEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'FnOcrRecoveryEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnOcrRecoveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches FnOcrRecovery rows on AccId. AccId is read when the method runs, so set it
			// before building the bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnOcrRecoveryFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'GeneralLedgerTransactionEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'GeneralLedgerTransactionEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches GeneralLedgerTransaction rows on AccId. Only the header-level AccId column
			// is tested here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'GeneralLedgerTransactionDetailRecoveryEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'GeneralLedgerTransactionDetailRecoveryEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionDetailRecoveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Recovery detail rows are matched on their own AccId column, separate from the
			// transaction filter above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionDetailRecoveryFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'InvoiceBasicServiceItemEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'InvoiceBasicServiceItemEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBasicServiceItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches InvoiceBasicServiceItem rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBasicServiceItemFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'InvoiceDetailEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'InvoiceDetailEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches InvoiceDetail rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'InvoiceDetailRechargeEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'InvoiceDetailRechargeEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailRecharges()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches InvoiceDetailRecharge rows on AccId, a separate table from InvoiceDetail, so
			// recharge lines are not included in the InvoiceDetail bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailRechargeFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'InvoiceDetailTemporaryEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'InvoiceDetailTemporaryEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Temporary invoice detail rows are filtered in their own bucket. Combining them with
			// InvoiceDetail results is left to the caller.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailTemporaryFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'InvSRDetailEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'InvSRDetailEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSRDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// InvSRDetail points at an account through three separate columns, and this method
			// matches only ApAccId. Rows where this account appears only as ArAccId or RcAccId are
			// not returned here; GetRelationInfoInvSrdetails1 and GetRelationInfoInvSrdetails2
			// cover those columns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.ApAccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'InvSRDetailEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'InvSRDetailEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSrdetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same target entity as GetRelationInfoInvSRDetails, but filtered on ArAccId. The
			// numeric suffix tells the relations apart, so renaming or reordering these methods
			// changes which column a caller filters on.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.ArAccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'InvSRDetailEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'InvSRDetailEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSrdetails2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters InvSRDetail on RcAccId. To find every InvSRDetail row that mentions this
			// account in any role, callers need the results of all three InvSRDetail methods,
			// because each bucket holds a single equality test.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.RcAccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'VesselInvBasicServiceItemEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'VesselInvBasicServiceItemEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselInvBasicServiceItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches VesselInvBasicServiceItem rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselInvBasicServiceItemFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'VesselProductAccountEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'VesselProductAccountEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselProductAccounts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches VesselProductAccount rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselProductAccountFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'VessInvoiceDetailTemporaryEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'VessInvoiceDetailTemporaryEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceDetailTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches VessInvoiceDetailTemporary rows on AccId, the vessel-side counterpart of
			// InvoiceDetailTemporary.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceDetailTemporaryFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetChartMasterChartMappingEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetChartMasterChartMappingEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartMasterChartMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The foreign key on BudgetChartMasterChartMapping is CtdAccid, not AccId. The field
			// constant must keep that exact spelling for the generated predicate to target the
			// right column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartMasterChartMappingFields.CtdAccid, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetChartTemplateDetEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetChartTemplateDetEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetChartTemplateDet rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetChartTmplCostSplitUpMappingEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetChartTmplCostSplitUpMappingEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetChartTmplCostSplitUpMapping rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpMappingFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetCompletionStatusEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCompletionStatusEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCompletionStatuses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetCompletionStatus rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCompletionStatusFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetCrewCostEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCrewCostEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetCrewCost rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewCostFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetCrewOtherCrewCostEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCrewOtherCrewCostEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewOtherCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetCrewOtherCrewCost rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewOtherCrewCostFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetCrewProjectedBudgetEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCrewProjectedBudgetEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewProjectedBudgetEntities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// BudgetCrewProjectedBudget carries two account columns. This bucket matches ChdAccId,
			// and GetRelationInfoBudgetCrewProjectedBudgetEntities1 matches CtdAccId. The two
			// result sets can overlap or differ, so keep the methods distinct.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewProjectedBudgetFields.ChdAccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetCrewProjectedBudgetEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCrewProjectedBudgetEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewProjectedBudgetEntities1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches CtdAccId rather than ChdAccId. The "1" suffix is the only thing in the name
			// that separates this relation from the one above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewProjectedBudgetFields.CtdAccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetCrewProjectionPercentageEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCrewProjectionPercentageEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewProjectionPercentageEntities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetCrewProjectionPercentage rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewProjectionPercentageFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetCrewTrainingCostEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetCrewTrainingCostEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewTrainingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fields class is BudgetCrewTrainingCostsFields, with a plural "Costs", even
			// though the entity is BudgetCrewTrainingCostEntity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewTrainingCostsFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetDistributionDetailEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetDistributionDetailEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetDistributionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetDistributionDetail rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetDistributionDetailFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetMasterVsOperationalCostDiffEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetMasterVsOperationalCostDiffEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetMasterVsOperationalCostDiffs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetMasterVsOperationalCostDiff rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetMasterVsOperationalCostDiffFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetSummaryOperationalTotalEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetSummaryOperationalTotalEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSummaryOperationalTotals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// BudgetSummaryOperationalTotal is reached through AccId here and through CtdaccId in
			// GetRelationInfoBudgetSummaryOperationalTotals_. A caller picking the wrong method
			// gets rows linked by the other column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSummaryOperationalTotalFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetSummaryOperationalTotalEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetSummaryOperationalTotalEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSummaryOperationalTotals_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the CtdaccId column, spelled with a lower-case "a" as the field constant
			// defines it. The trailing underscore in the method name is what separates it from the
			// AccId variant.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSummaryOperationalTotalFields.CtdaccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetSummaryTotalEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetSummaryTotalEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSummaryTotals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetSummaryTotal rows on AccId. Unlike the operational totals, it has only
			// this one account relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSummaryTotalFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetTechnicalCostEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetTechnicalCostEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetTechnicalCost rows on AccId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalCostFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary> Gets the related entities of type 'BudgetTechnicalProjectedBudgetEntity' to this entity using a relation of type 1:n</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance which can be used to retrieve the related entities of type 'BudgetTechnicalProjectedBudgetEntity' to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalProjectedBudgets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches BudgetTechnicalProjectedBudget rows on its single AccId column. The crew
			// projected budget, by contrast, needs two methods.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalProjectedBudgetFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		#endregion
	}
}
