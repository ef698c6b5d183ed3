using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ChartHeader'.<br/><br/>
	/// 
	/// </summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{

		#region Custom Entity UC Filters generated code

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccInterCmpBnkAcc', which is mapped onto the field: 'ChartHeader.ChhAccInterCmpBnkAcc'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccInterCmpBnkAcc()
		{
			// Every UC filter method builds a new PredicateExpression with a single equality
			// predicate, so a caller can add more conditions to the result without changing any
			// other filter.
			IPredicateExpression toReturn = new PredicateExpression();
			// Each UC filter matches on the field's current value, which can be an unsaved edit
			// rather than the value last read from the database, so a uniqueness check built from
			// this filter sees the pending value.
			toReturn.Add(ChartHeaderFields.ChhAccInterCmpBnkAcc == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccInterCmpBnkAcc));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccInvAccr', which is mapped onto the field: 'ChartHeader.ChhAccInvAccr'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccInvAccr()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// Same pattern as the other UC filters: equality on the current value of
			// ChhAccInvAccr, read by its ChartHeaderFieldIndex position.
			toReturn.Add(ChartHeaderFields.ChhAccInvAccr == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccInvAccr));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccluboilinventory', which is mapped onto the field: 'ChartHeader.ChhAccluboilinventory'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccluboilinventory()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// The field and the index both spell ChhAccluboilinventory in lower case; the two have
			// to match the generated ChartHeaderFields and ChartHeaderFieldIndex members exactly.
			toReturn.Add(ChartHeaderFields.ChhAccluboilinventory == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccluboilinventory));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccnonApprPurchase', which is mapped onto the field: 'ChartHeader.ChhAccnonApprPurchase'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccnonApprPurchase()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccnonApprPurchase == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccnonApprPurchase));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccnonApprSales', which is mapped onto the field: 'ChartHeader.ChhAccnonApprSales'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccnonApprSales()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccnonApprSales == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccnonApprSales));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccOrdAccr', which is mapped onto the field: 'ChartHeader.ChhAccOrdAccr'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccOrdAccr()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccOrdAccr == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccOrdAccr));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccEarlyDiscount', which is mapped onto the field: 'ChartHeader.ChhAccEarlyDiscount'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccEarlyDiscount()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccEarlyDiscount == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccEarlyDiscount));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccPackaging', which is mapped onto the field: 'ChartHeader.ChhAccPackaging'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccPackaging()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccPackaging == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccPackaging));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccpaintinventory', which is mapped onto the field: 'ChartHeader.ChhAccpaintinventory'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccpaintinventory()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccpaintinventory == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccpaintinventory));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccPfpayables', which is mapped onto the field: 'ChartHeader.ChhAccPfpayables'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccPfpayables()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccPfpayables == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccPfpayables));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhPurchasePriceVariance', which is mapped onto the field: 'ChartHeader.ChhPurchasePriceVariance'</summary>
		public IPredicateExpression ConstructFilterForUCChhPurchasePriceVariance()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// ChhPurchasePriceVariance has no "Acc" in its name, yet it is filtered the same way
			// as the account-code fields.
			toReturn.Add(ChartHeaderFields.ChhPurchasePriceVariance == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhPurchasePriceVariance));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccRetEarn', which is mapped onto the field: 'ChartHeader.ChhAccRetEarn'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccRetEarn()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccRetEarn == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccRetEarn));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccsafetyservice', which is mapped onto the field: 'ChartHeader.ChhAccsafetyservice'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccsafetyservice()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccsafetyservice == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccsafetyservice));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccsafetystores', which is mapped onto the field: 'ChartHeader.ChhAccsafetystores'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccsafetystores()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccsafetystores == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccsafetystores));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccsdryaccrual', which is mapped onto the field: 'ChartHeader.ChhAccsdryaccrual'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccsdryaccrual()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccsdryaccrual == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccsdryaccrual));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhStock', which is mapped onto the field: 'ChartHeader.ChhStock'</summary>
		public IPredicateExpression ConstructFilterForUCChhStock()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// ChhStock is filtered the same way, an equality on its current value, like every
			// other UC field here.
			toReturn.Add(ChartHeaderFields.ChhStock == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhStock));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAcctax1', which is mapped onto the field: 'ChartHeader.ChhAcctax1'</summary>
		public IPredicateExpression ConstructFilterForUCChhAcctax1()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// ChhAcctax1, ChhAcctax2 and ChhAcctax3 each get their own filter, so each tax field
			// is matched on its own and not as a combined set.
			toReturn.Add(ChartHeaderFields.ChhAcctax1 == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAcctax1));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAcctax2', which is mapped onto the field: 'ChartHeader.ChhAcctax2'</summary>
		public IPredicateExpression ConstructFilterForUCChhAcctax2()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAcctax2 == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAcctax2));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAcctax3', which is mapped onto the field: 'ChartHeader.ChhAcctax3'</summary>
		public IPredicateExpression ConstructFilterForUCChhAcctax3()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAcctax3 == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAcctax3));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhUnrealizedGainLoss', which is mapped onto the field: 'ChartHeader.ChhUnrealizedGainLoss'</summary>
		public IPredicateExpression ConstructFilterForUCChhUnrealizedGainLoss()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhUnrealizedGainLoss == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhUnrealizedGainLoss));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccVatin', which is mapped onto the field: 'ChartHeader.ChhAccVatin'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccVatin()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// VAT in and VAT out are two separate fields with separate filters; a filter on one
			// does not check the other.
			toReturn.Add(ChartHeaderFields.ChhAccVatin == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccVatin));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccVatout', which is mapped onto the field: 'ChartHeader.ChhAccVatout'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccVatout()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccVatout == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccVatout));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccvesselcash', which is mapped onto the field: 'ChartHeader.ChhAccvesselcash'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccvesselcash()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccvesselcash == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccvesselcash));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccVesselRecharge', which is mapped onto the field: 'ChartHeader.ChhAccVesselRecharge'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccVesselRecharge()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccVesselRecharge == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccVesselRecharge));
			return toReturn;
		}

		/// <summary>Constructs a filter predicate expression which filters on the value of the field 'ChhAccVoyagesIp', which is mapped onto the field: 'ChartHeader.ChhAccVoyagesIp'</summary>
		public IPredicateExpression ConstructFilterForUCChhAccVoyagesIp()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(ChartHeaderFields.ChhAccVoyagesIp == this.Fields.GetCurrentValue((int)ChartHeaderFieldIndex.ChhAccVoyagesIp));
			return toReturn;
		}

		#endregion

		/// <summary>
		/// Returns all relations of this entity with other entity classes
		/// </summary>
		/// <returns>A list of all relations this class has with other entity classes</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new ChartHeaderRelations instance is created on every call, so callers get a fresh
			// list that they may change without affecting other calls.
			return new ChartHeaderRelations().GetAllRelations();
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompanies()
		{
			// Each GetRelationInfo method returns a new bucket that holds no relations, only one
			// predicate on the related entity's ChhId column, so queries fetch the related rows
			// without joining back to ChartHeader.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against ChhId as it is when this method runs; if ChhId changes
			// afterwards, the bucket keeps the old value and has to be built again.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// AccountRequest uses the column AcrChhId as its link to ChartHeader, unlike the other
			// related entities, which use ChhId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountRequestFields.AcrChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwGenericNodeCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches BudgetCrwGenericNodeCost rows whose ChhId equals this header's ChhId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwGenericNodeCostFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Chart details link to this header through their own ChhId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartDetailFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches BudgetBudgetOption rows that reference this header.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches BudgetChartTmplCostSplitUpMapping rows on ChhId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTmplCostSplitUpMappingFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches BudgetCrewCost rows on ChhId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewCostFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewOtherCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches BudgetCrewOtherCrewCost rows on ChhId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewOtherCrewCostFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewProjectedBudgetEntities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The fields class is BudgetCrewProjectedBudgetFields, while the method name ends in
			// BudgetCrewProjectedBudgetEntities.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewProjectedBudgetFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewTrainingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The fields class name ends in the plural BudgetCrewTrainingCostsFields, and it is
			// used here just as it is named.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewTrainingCostsFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetDistributionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches BudgetDistributionDetail rows on ChhId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetDistributionDetailFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
		
			return bucket;
		}

	}
}
