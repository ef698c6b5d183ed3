using ORMSupportClasses = SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Acccompany'.<br/><br/></summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InvoiceHeaderTemporaryEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
	{
		// Every method builds a fresh bucket on each call, so a caller can add relations or
		// predicates to the result without affecting later calls. The predicate value is read from
		// the property when the method runs, not when a fetch executes. Changing CoyId after
		// taking the bucket leaves the filter holding the old value.
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// InvoiceHeaderTemporaryEntity links to this company through three separate columns. This
		// method uses CliCoyId, and the DestinationCoy and SourceCoy variants use DstCoyId and
		// SrcCoyId. Each method returns only the rows matching its own column. Callers that want
		// every header touching this company must combine the results and expect duplicates where
		// the columns coincide.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InvoiceHeaderTemporaryFields.CliCoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InvoiceHeaderTemporaryEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporariesDestinationCoy()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Uses DstCoyId, so the result includes only headers where this company is the
		// destination, not the client or source.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InvoiceHeaderTemporaryFields.DstCoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InvoiceHeaderTemporaryEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporariesSourceCoy()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Uses SrcCoyId, so the result includes only headers where this company is the source.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InvoiceHeaderTemporaryFields.SrcCoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InvRateScheduleEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvRateSchedules()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Like most filters in this class, this is a single equality on the related table's CoyId
		// against this company's CoyId. The result is the one-to-many set owned by this company.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InvRateScheduleFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'INVTaskBatchRequestEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoINVTaskBatchRequests()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.INVTaskBatchRequestFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'UserAccountingCompanyEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserAccountingCompany()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// The user-to-accounting-company link is filtered by CoyId alone. It yields every user
		// link row for this company, not the users themselves.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.UserAccountingCompanyFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VessaccompEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessaccomps()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Only VessaccompFields.CoyId is compared, so every vessel link row for this company is
		// included regardless of its other columns.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VessaccompFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VesselInvBasicServiceItemEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselInvBasicServiceItems()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VesselInvBasicServiceItemFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VessInvoiceHeaderTemporaryEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// This filter uses DstCoyId, the destination-company column.
		// GetRelationInfoVessInvoiceHeaderTemporaries1 uses SrcCoyId for the same entity type. The
		// two methods differ only in that column, so swapping them silently returns the opposite
		// side's records.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VessInvoiceHeaderTemporaryFields.DstCoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VessInvoiceHeaderTemporaryEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries1()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// This matches SrcCoyId, the source-company column, which pairs with the DstCoyId filter
		// above. A header whose source and destination are both this company is returned by both
		// methods.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VessInvoiceHeaderTemporaryFields.SrcCoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'BudgetBidRequestEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.BudgetBidRequestFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'EntCatalogueAccCompanyEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntcatalogueAccCompanies()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Catalogue links are matched on CoyId only. They return every catalogue row assigned to
		// this company.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.EntCatalogueAccCompanyFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'CrewServiceDetailEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.CrewServiceDetailFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'PRLClientEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLClients()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.PRLClientFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VesInventoryValueEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventoryValues()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VesInventoryValueFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'ENTPURCHINVENTORYEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORies()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.ENTPURCHINVENTORYFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'ENTPurchOrderEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPurchOrders()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Purchase orders of type ENTPurchOrderEntity are filtered by CoyId.
		// GetRelationInfoPurchorders filters PurchorderEntity the same way, but the two return
		// rows of different entity types and do not overlap in type.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.ENTPurchOrderFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'ENTPURCHPARTICULAREntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.ENTPURCHPARTICULARFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InventoryHistoryReasonEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInventoryHistoryReasons()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InventoryHistoryReasonFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'PurchorderEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchorders()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// This uses the same CoyId equality as the ENTPurchOrder filter, but it applies to
		// PurchorderEntity.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.PurchorderFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VesparticularEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticulars()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VesparticularFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VesselManagementDetailEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// The vessel management detail filter is keyed on CoyId. Even though the method name is
		// singular, it can match many rows, since nothing here limits the count.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VesselManagementDetailFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'AccountingCompanyBusinessStreamEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountingCompanyBusinessStream()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// The direction of this filter is reversed compared with the CoyId-based methods. The
		// related table's key AbsId is matched against this entity's own AbsId. The result is at
		// most the one business stream this company references. Its contents follow whatever AbsId
		// currently holds on this instance, including unsaved changes.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.AccountingCompanyBusinessStreamFields.AbsId), null, ORMSupportClasses.ComparisonOperator.Equal, AbsId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'AccountingCompanyStatusCodeEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountingCompanyStatusCode()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Like the business stream filter, this one matches the related key AscId against this
		// entity's own AscId value. It yields the single status code referenced by this company
		// rather than a collection.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.AccountingCompanyStatusCodeFields.AscId), null, ORMSupportClasses.ComparisonOperator.Equal, AscId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'ChartHeaderEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartHeader()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// This matches the chart header key ChhId against this entity's ChhId. The result is the
		// one chart header this company references.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.ChartHeaderFields.ChhId), null, ORMSupportClasses.ComparisonOperator.Equal, ChhId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'ClientChartHeaderEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoClientChartHeader()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// This matches ClhId on the client chart header against this entity's own ClhId. It is a
		// separate reference from ChhId, so the two chart filters can return different headers.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.ClientChartHeaderFields.ClhId), null, ORMSupportClasses.ComparisonOperator.Equal, ClhId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'CurrencyEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrency()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// The currency filter matches the currency's own key, CurId, against this company's
		// CoyCurr value rather than CoyId. The currency is therefore the single record this
		// company points to, not a set of records pointing back at it. Changing which property is
		// passed here changes which currency is fetched.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.CurrencyFields.CurId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyCurr));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'UserOfficeDetailEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// The user office detail filter compares SitId on the related side with CoySourceId on
		// this side. It is the only filter here keyed on CoySourceId, so the result follows that
		// property and is unaffected by changes to CoyId.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.UserOfficeDetailFields.SitId), null, ORMSupportClasses.ComparisonOperator.Equal, CoySourceId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InvoiceAccCompanyAPInhOriginEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceAccCompanyAPInhOrigin()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// This filter is keyed on CoyId like the collection filters above. It returns the AP
		// inheritance origin rows for this company.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InvoiceAccCompanyAPInhOriginFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InvoiceNumberEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvnumbers()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Invoice number rows are matched on CoyId, so the result is the full set of numbering
		// rows kept for this company.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InvoiceNumberFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'InvoiceTemplateStringEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceTemplateString()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.InvoiceTemplateStringFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'VESINVNumberEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVESINVNumber()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// Vessel invoice number rows are also matched on CoyId. They are kept apart from the rows
		// returned by GetRelationInfoInvnumbers because they come from a different entity type.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.VESINVNumberFields.CoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}


	/// <summary>Gets the instance of the RelationPredicateBucket class which represents the filter to fetch the requested related entities of type 'CompanyEntity' which are related to this entity.</summary>
	public virtual ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
	{
		ORMSupportClasses.IRelationPredicateBucket bucket = new ORMSupportClasses.RelationPredicateBucket();

		// The company filter compares CmpCoyId rather than a column named CoyId. It returns the
		// company records whose CmpCoyId equals this accounting company's CoyId.
		bucket.PredicateExpression.Add(new ORMSupportClasses.FieldCompareValuePredicate((ORMSupportClasses.IEntityFieldCore)(HelperClasses.CompanyFields.CmpCoyId), null, ORMSupportClasses.ComparisonOperator.Equal, CoyId));
		return bucket;
	}
	}
}
