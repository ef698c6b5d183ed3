/*
 * Builds, for one AccountMaster row, the filters that find ChartHeader rows pointing at it through
 * one of ChartHeader's many account columns. Each GetRelationInfo method makes a new empty
 * RelationPredicateBucket and adds one equality predicate comparing a single ChartHeaderFields
 * column to this entity's AccId. It returns the bucket, which the caller can extend or use as the
 * filter of an adapter fetch. The methods share no state beyond reading AccId, so call order does
 * not matter, but AccId must already hold the key being looked up. The last method supplies the
 * factory the framework uses to create AccountMaster instances.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_17'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader17()
		{
			// A new bucket is created on every call, so a caller that adds predicates or relations
			// to the returned object does not change what later calls return.
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The comparison runs from ChartHeader's column to this entity's AccId, so ChartHeader
			// holds the reference and AccountMaster is the referenced side. With an AccId of 42,
			// for example, the bucket matches ChartHeader rows whose ChhAccDebtors is 42. AccId is
			// read at the moment of the call, so calling before the key is set filters on whatever
			// AccId returned then.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccDebtors, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			// A freshly made bucket starts with no relations, so this one carries a single
			// predicate and no joins, and a fetch with it reads only ChartHeader.
			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_18'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader18()
		{
			// Nothing is stored on the entity by any of these methods, so each call reads AccId
			// afresh instead of reusing an earlier bucket.
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Only the compared column differs from the debtors relation, here ChhAccdisbaccrual.
			// The field passed here picks the column, not the number in the method name, so
			// renaming or renumbering a method leaves its filter unchanged.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccdisbaccrual, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_19'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader19()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The methods are virtual, so a subclass can override this one to compare
			// ChhAccEntitySuspense differently or add conditions, and callers that go through the
			// base type get the override.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccEntitySuspense, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_20'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader20()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The null argument means no persistence information is supplied with the predicate;
			// it carries only the field, the operator and the AccId value.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccExchDiff, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_21'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader21()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ComparisonOperator.Equal makes this an exact match on ChhAccFreight. There is no
			// range, pattern or case handling, so the column must hold the same key value AccId
			// returns.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccFreight, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_22'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader22()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Credit control and debit control are separate columns with separate methods. A
			// ChartHeader row that names this account only in ChhAccGroupDrcontrol is not matched
			// here.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccGroupCrcontrol, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_23'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader23()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Pairs with the credit-control method above. To find rows using the account in either
			// column, the two predicates would have to be combined with Or, because each bucket
			// tests one column only.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccGroupDrcontrol, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_24'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader24()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Same shape: one predicate on ChhAccGroupRecharge equal to AccId, and nothing else in
			// the bucket.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccGroupRecharge, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_44'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader44()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Relation 44 sits between 24 and 25 in this class, so the numeric suffixes do not
			// follow the order of the methods. Look a column up by the field name, here
			// ChhAccInterCmpBnkAcc, rather than by position or number.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccInterCmpBnkAcc, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_25'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader25()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Numbering resumes at 25 after the out-of-order 44. The compared column is
			// ChhAccInvAccr.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccInvAccr, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_26'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader26()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// One account can fill several ChartHeader columns. A row whose ChhAccluboilinventory
			// and another column both equal AccId is matched by each of the corresponding buckets,
			// each fetched separately.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccluboilinventory, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_NonApprovedPurchase'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeaderNonApprovedPurchase()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Named by a word rather than a number, this relation still follows the numbered ones
			// exactly. It compares ChhAccnonApprPurchase to AccId.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccnonApprPurchase, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_NonApprovedSales'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeaderNonApprovedSales()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The sales counterpart of the previous method compares ChhAccnonApprSales, a
			// different column, so the two results can differ for the same account.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccnonApprSales, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_27'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader27()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate itself puts no limit on the number of rows, so the 1:1 label is not
			// enforced by this filter. Whether at most one ChartHeader row matches depends on the
			// stored data.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccOrdAccr, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_EarlyDiscount'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeaderEarlyDiscount()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ChhAccEarlyDiscount is compared with Equal against the current AccId, the same as
			// every other relation in this class.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccEarlyDiscount, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_43'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader43()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Relation 43 appears here, again out of numeric order, and uses ChhAccPackaging.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccPackaging, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_28'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader28()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The compared column is ChhAccpaintinventory. Field names keep the casing they have
			// in ChartHeaderFields, so they must be copied exactly when another relation is added.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccpaintinventory, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_29'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader29()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ChhAccPfpayables is the only column this bucket tests. Any extra condition must be
			// added to the returned bucket's PredicateExpression by the caller.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccPfpayables, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_41'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader41()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Unlike most relations here, this column name has no ChhAcc prefix
			// (ChhPurchasePriceVariance), so a search by that prefix misses it.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhPurchasePriceVariance, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_30'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader30()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares ChhAccRetEarn. The value side is the entity's own AccId, not a field of
			// ChartHeader.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccRetEarn, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_31'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader31()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The safety-service and safety-stores relations compare two different columns,
			// ChhAccsafetyservice here and ChhAccsafetystores next.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccsafetyservice, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_32'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader32()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// A separate bucket from the safety-service one; the two filters are never merged by
			// this class.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccsafetystores, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The method without a number compares ChhAccsdryaccrual. Its plain name does not make
			// it a primary or default relation; it is built exactly like the others.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccsdryaccrual, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_45'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader45()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ChhStock is another column without the ChhAcc prefix, and relation 45 is placed here
			// rather than at the end.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhStock, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_33'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader33()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Relations 33, 34 and 35 map in order to ChhAcctax1, ChhAcctax2 and ChhAcctax3. This
			// one uses the first.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAcctax1, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_34'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader34()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The second tax column. A row that uses the account for tax1 alone is not returned
			// here.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAcctax2, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_35'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader35()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The third tax column. Filters for all three would need an Or group across the three
			// fields.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAcctax3, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_42'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader42()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Relation 42 falls between 35 and 36 and compares ChhUnrealizedGainLoss, another
			// column without the ChhAcc prefix.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhUnrealizedGainLoss, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_36'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader36()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Incoming and outgoing VAT are separate columns. This bucket tests only ChhAccVatin.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccVatin, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_37'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader37()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The counterpart compares ChhAccVatout, so an account set only as incoming VAT yields
			// no row here.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccVatout, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_38'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader38()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares ChhAccvesselcash, whose lowercase tail matches the generated field name,
			// not a typing slip in this call.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccvesselcash, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_39'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader39()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ChhAccVesselRecharge is a different column from ChhAccGroupRecharge above. The two
			// relations do not overlap unless a row stores the same account in both.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccVesselRecharge, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>The relationship between the AccountMaster and the ChartHeader over the 1:1 relation 'ChartHeader_40'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader40()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// A new relation to ChartHeader follows this same shape: a fresh bucket, one Equal
			// predicate on the new ChartHeaderFields column, and AccId as the value.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhAccVoyagesIp, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));

			// The caller owns the returned bucket. This class keeps no reference to it, so it can
			// be changed freely.
			return toReturn;
		}

		/// <summary>Creates and returns the entity factory for EntityBase</summary>
		/// <returns>Entity factory of the entity class.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up by its type in EntityFactoryCache2 instead of being
			// constructed here. Changing the type argument changes which factory the framework
			// uses to create AccountMaster instances.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory));
		}
	}
}
