using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Currency'.<br/><br/></summary>
	public partial class CurrencyEntity : CommonEntityBase
	{
		#region Custom Property Hashtables for Persistence Framework
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'Accompanies'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompanies()
		{
			// Each call builds a new bucket, so a caller can add predicates, relations or sorting
			// to it without affecting later calls. The bucket holds no relations because the
			// filter is on a column of the related entity itself, so no join is needed. The
			// methods are virtual so a derived entity can narrow or replace a filter.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The related column here is CoyCurr rather than CurId. Copying a neighbouring
			// method's predicate into this one would change which rows match. Only rows whose
			// CoyCurr equals this currency's CurId are returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyCurr, null, ComparisonOperator.Equal, this.CurId));

			// The bucket holds exactly one condition. Predicates a caller adds later to
			// PredicateExpression with Add are combined with it using AND.
			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'AccountMasters'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMasters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Passing null for the persistence info leaves the column mapping to be supplied when
			// the adapter runs the query; every method in this region relies on that. this.CurId
			// is read at the moment the method is called.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'BankDetails'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBankDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankDetailFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'ChartDetails'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartDetailFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'ChartMasterDetails'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartMasterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartMasterDetailFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'FNHOBMasterInvTemplates'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBMasterInvTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBMasterInvTemplateFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'GeneralLedgerTransactions'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'GeneralLedgerTransactionDetailRecoveries'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionDetailRecoveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionDetailRecoveryFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvoiceBasicServiceItems'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBasicServiceItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBasicServiceItemFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvoiceCurrencyOverrides'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceCurrencyOverrides()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This relation and the next one load the same override records, but this one matches
			// the destination column DstCurId. Rows where this currency appears only as the source
			// are not returned here. Swapping the two fields would swap which overrides each
			// relation loads.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceCurrencyOverrideFields.DstCurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvoiceCurrencyOverrides1'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceCurrencyOverrides1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is the second relation to the override records, keyed on the source column
			// SrcCurId; the trailing 1 only keeps its name apart from the destination relation
			// above. A row whose source and destination are both this currency appears in both
			// results.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceCurrencyOverrideFields.SrcCurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvoiceDetails'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvoiceDetailRecharges'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailRecharges()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailRechargeFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvoiceDetailTemporaries'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailTemporaryFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvoiceHeaderTemporaries'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'InvSRDetails'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSRDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'VesselInvBasicServiceItems'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselInvBasicServiceItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselInvBasicServiceItemFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'VessInvoiceDetailTemporaries'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceDetailTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceDetailTemporaryFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'VessInvoiceHeaderTemporaries'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceHeaderTemporaryFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'BudgetBidRequests'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'BudgetBudgetOptions'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'BudgetCrwAssumpWageScaleHdrs'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleHdrs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleHdrFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'CatalogSuppliers'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogSupplierFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'CatalogueDurations'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueDurations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueDurationFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'EntcatalogSuppliers'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogSupplierFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'Cmpcurrs'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCmpcurrs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CmpcurrFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'CrewTravelMains'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelMains()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelMainFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'CrwTravelCosts'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwTravelCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwTravelCostFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'CurrencyHistories'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrencyHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyHistoryFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'DefectWorkOrders'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'DrydockVarianceDetails'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDrydockVarianceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DrydockVarianceDetailFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'PRLClientContributionRates'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientContributionRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientContributionRateFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'PRLUnionFees'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLUnionFees()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLUnionFeeFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		/// <summary>Returns the RelationPredicateBucket related to the property represented through 'PpmTaskMappedRanks'</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmTaskMappedRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmTaskMappedRankFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		#endregion
	}
}
