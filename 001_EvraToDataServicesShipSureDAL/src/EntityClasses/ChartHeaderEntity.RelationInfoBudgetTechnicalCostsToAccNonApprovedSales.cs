/*
 * Builds LLBLGen query filters that pick out the rows tied to one chart header. Budget cost and
 * projected budget rows are matched by comparing their ChhId to this chart's ChhId. Account master
 * rows are matched by comparing AccId to one of the chart's own account fields. Each method makes
 * a new bucket holding a single equality predicate and no relations, and returns it for a caller
 * to use in a fetch. The methods share no state and can be called in any order, but each one reads
 * the chart field it compares when it runs, so that field should already hold the wanted value.
 */
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ChartHeader'.<br/><br/>
	/// </summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
        /// <summary> Creates the filter for the technical budget costs of this chart.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetTechnicalCosts()
        {
            // A new bucket is made on every call rather than kept on the entity, so a caller that
            // adds its own predicates or relations to the returned filter does not change the
            // filter any other caller gets.
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Matches every technical cost row whose ChhId equals this chart's ChhId. For example,
            // a chart with ChhId 42 gives a filter for cost rows with ChhId 42, which may match
            // none, one or many rows. The second argument is passed as null.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(BudgetTechnicalCostFields.ChhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhId));
			// The bucket holds no relations, only this predicate, so a fetch using it reads the
			// cost rows' own table without joining back to the chart.
			return filter;
        }
        /// <summary> Creates the filter for the technical projected budgets of this chart.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetTechnicalProjectedBudgets()
        {
            // Built the same way as the technical cost filter. The two differ only in which
            // entity's ChhId field is compared, so a change to one does not carry over to the
            // other.
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // this.ChhId is read at the moment the method runs. With ChhId 7 the filter selects
            // projected budget rows whose ChhId is 7. If the chart's ChhId has not been set yet,
            // the filter compares against whatever value the field holds.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(BudgetTechnicalProjectedBudgetFields.ChhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhId));
			// Callers get only the IRelationPredicateBucket interface back. They can add further
			// conditions to its PredicateExpression to narrow the rows fetched.
			return filter;
        }
        /// <summary> Creates the filter for the victualing budget costs of this chart.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetVictualingCosts()
        {
            // The method is virtual, so a derived entity class can return a different filter for
            // victualing costs. Callers that go through the base type then get the overriding
            // version.
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Compares BudgetVictualingCostFields.ChhId, not the technical cost field, to this
            // chart's ChhId. A chart with ChhId 15 selects victualing cost rows whose ChhId is 15.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(BudgetVictualingCostFields.ChhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhId));
			// Returns the bucket without running any query. Fetching rows is left to the caller.
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccAccruedCharges()
        {
            // From here on the direction is reversed. The chart holds an account id in one of its
            // own fields, and the filter targets AccountMaster rows by their AccId.
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // If ChhAccAccruedCharges holds 1001, the filter selects AccountMaster rows with AccId
            // 1001. Each account method below compares the same AccId field, only against a
            // different chart field.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccAccruedCharges));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccAccruedVoyExp()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccAccruedVoyExp. If this field and ChhAccAccruedCharges hold the same id,
            // both methods produce equivalent filters that match the same account rows.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccAccruedVoyExp));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccAccruedWages()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Compares AccId to ChhAccAccruedWages. A value of 300 selects account rows whose
            // AccId is 300.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccAccruedWages));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccAgentAccruals()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccAgentAccruals. Changing which chart field is passed here changes which
            // account the filter selects, because the predicate target stays AccountMaster.AccId.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccAgentAccruals));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccAgents()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccAgents, the chart's agents account reference, as the value compared with
            // AccId.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccAgents));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccagentssuspense()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // The chart field read here is ChhAccagentsuspense, whose spelling differs from the
            // method name. A maintainer searching by name should look for that field.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccagentsuspense));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccBunkerInvent()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Compares AccId with ChhAccBunkerInvent. For example, 55 selects the account master
            // row or rows with AccId 55.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccBunkerInvent));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccBunkerUsage()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccBunkerUsage, a separate chart field from ChhAccBunkerInvent, so the two
            // bunker filters can select different accounts.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccBunkerUsage));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccashaccrual()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAcccashaccrual, with the same lowercase spelling as the method name.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAcccashaccrual));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccCharges()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccCharges, not ChhAccAccruedCharges. The two fields can point at different
            // accounts.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccCharges));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccClearCob()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Compares AccId to ChhAccClearCob. The filter carries one predicate only, so adding
            // another to PredicateExpression narrows the match further.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccClearCob));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccClientRecharge()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccClientRecharge. A chart holding 810 there gives a filter for account rows
            // with AccId 810.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccClientRecharge));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccCreditors()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccCreditors for the value side of the equality.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccCreditors));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccrwintermediary()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAcccrwintermediary, spelt exactly as in the method name.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAcccrwintermediary));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccrwtaccrual()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAcccrwtaccrual. It differs from the next method's field only by a single
            // letter, so the two are easy to mix up when editing.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAcccrwtaccrual));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccrwwaccrual()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAcccrwwaccrual, the field one letter away from ChhAcccrwtaccrual above.
            // Swapping them would silently select the other account.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAcccrwwaccrual));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccDebtorControl()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Compares AccId with ChhAccDebtorControl, which is separate from ChhAccDebtors below.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccDebtorControl));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccDebtors()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccDebtors. A value of 20 selects account rows whose AccId is 20.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccDebtors));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccdisbaccrual()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccdisbaccrual for the compared value.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccdisbaccrual));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccEntitySuspense()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccEntitySuspense, not ChhAccagentsuspense. These are two distinct suspense
            // references on the chart.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccEntitySuspense));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccExchDiff()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Compares AccId with ChhAccExchDiff.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccExchDiff));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccFreight()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccFreight. Like every account filter here, the bucket has no relations, so
            // only the account master table is read.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccFreight));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccGroupCrcontrol()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccGroupCrcontrol. The debit counterpart in the next method reads
            // ChhAccGroupDrcontrol.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccGroupCrcontrol));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccGroupDrcontrol()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccGroupDrcontrol. If it holds the same id as ChhAccGroupCrcontrol, both
            // filters match the same account.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccGroupDrcontrol));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccGroupRecharge()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Compares AccId with ChhAccGroupRecharge, which is kept apart from
            // ChhAccClientRecharge.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccGroupRecharge));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccInterCmpBnkAcc()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccInterCmpBnkAcc as the value compared with AccId.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccInterCmpBnkAcc));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccInvAccr()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccInvAccr. With 640 there the filter selects account rows whose AccId is
            // 640.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccInvAccr));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccluboilinventory()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Uses ChhAccluboilinventory, spelt as in the method name.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccluboilinventory));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccNonApprovedPurch()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // The chart field read is ChhAccnonApprPurchase, whose name differs from
            // GetRelationInfoAccNonApprovedPurch.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccnonApprPurchase));
			return filter;
        }
        /// <summary> Creates the filter for the related account master.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccNonApprovedSales()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Reads ChhAccnonApprSales, whose name also differs from the method name. As with
            // every method here, a new single-predicate bucket is returned on each call.
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ChhAccnonApprSales));
			return filter;
        }
    }
}
