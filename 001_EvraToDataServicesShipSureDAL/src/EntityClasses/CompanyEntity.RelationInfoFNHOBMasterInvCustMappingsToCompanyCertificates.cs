namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// 
	/// </summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Creates a predicate expression to filter for unique CompanyEntity instances based on any available unique constraints.</summary>
		/// <returns>ORMQuery.IPredicateExpression instance which filters to obtain maximal one Company instance</returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCCmpCoyId()
		{
			// A fresh expression is built on every call, so callers can add their own predicates
			// to it without affecting later lookups.
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The value is read by field position rather than by name, so reordering the entity's
			// fields changes which value ends up in the filter. GetCurrentValue gives the
			// in-memory value, so an edit not yet saved to CmpCoyId is what gets matched, not the
			// stored one.
			toReturn.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpCoyId == this.Fields.GetCurrentValue(11));
			// The result matches at most one Company row only as long as CmpCoyId stays unique in
			// the store. Without that rule, fetches built from this filter can return several
			// rows.
			return toReturn;
		}


		/// <summary>This method provides the Database Element Metadata the entity encapsulates with regards to related other entities</summary>
		/// <returns>The relation set this entity uses to retrieve information about related entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is created per call, so the returned list can be changed by
			// the caller without affecting other entities.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyRelations().GetAllRelations();
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'FNHOBMasterInvCustMappingEntity' one-to-many related to this entity using relation 'fk_FNHOBMasterInvCustMappingCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHOBMasterInvCustMappings()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Every related lookup below compares one column of the child table with this
			// company's CmpId. If CmpId is not yet set, as on a new unsaved entity, the filter
			// compares against that unset value and will not find the rows saved with it. In this
			// lookup, the company is matched as the customer through CustomerCmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBMasterInvCustMappingFields.CustomerCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'FNHOBMasterInvTemplateEntity' one-to-many related to this entity using relation 'fk_FNHOBMasterInvTemplateSrcCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHOBMasterInvTemplates()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches templates where this company is the source, through SrcCmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBMasterInvTemplateFields.SrcCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'GeneralLedgerTransactionEntity' one-to-many related to this entity using relation 'fk_GeneralLedgerTransactionCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactions()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches transactions owned by this company, through CmpId.
			// GetRelationInfoGeneralLedgerTransactions_ matches a different column, so the two
			// result sets can overlap or differ.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'GeneralLedgerTransactionEntity' one-to-many related to this entity using relation 'fk_GeneralLedgerTransactionCompany_'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactions_()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches transactions recharged to this company, through GltRechargeToCmpId rather
			// than CmpId. Only the trailing underscore in the method name tells it apart from the
			// owner lookup.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.GltRechargeToCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'GeneralLedgerTransactionDetailRecoveryEntity' one-to-many related to this entity using relation 'fk_GeneralLedgerTransactionDetailRecoveryCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionDetailRecoveries()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches recovery detail rows where this company is the party recovered from.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.GlrRecoverFromCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InterCompanySettlementValidationEntity' one-to-many related to this entity using relation 'fk_InterCompanySettlementValidationCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInterCompanySettlementValidations()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches settlement validations through the company's own CmpId column.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InterCompanySettlementValidationFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvCfgIndirectEntity' one-to-many related to this entity using relation 'fk_InvCfgIndirectBillTo'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvCfgIndirects()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches configurations where this company is the bill-to side, through CliCmpId.
			// GetRelationInfoInvCfgIndirects1 covers the destination side instead.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvCfgIndirectFields.CliCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvCfgIndirectEntity' one-to-many related to this entity using relation 'fk_InvCfgIndirectTo'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvCfgIndirects1()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches configurations where this company is the destination, through DstCmpId. The
			// numeric suffix is the only thing in the name that separates it from the bill-to
			// lookup.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvCfgIndirectFields.DstCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceCompanyLogoEntity' one-to-many related to this entity using relation 'fk_InvoiceCompanyLogoCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceCompanyLogos()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches logos stored against this company's CmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceCompanyLogoFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceDetailRechargeEntity' one-to-many related to this entity using relation 'fk_InvoiceDetailRechargeCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceDetailRecharges()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches recharge detail rows where this company is recovered from, through
			// IdrRecoverFromCmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IdrRecoverFromCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceHeaderEntity' one-to-many related to this entity using relation 'fk_InvoiceHeaderCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeader()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches invoice headers owned by this company, through CmpId.
			// GetRelationInfoInvoiceHeaders, in the plural, compares a different column.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceHeaderEntity' one-to-many related to this entity using relation 'fk_InvoiceHeaderDebtor'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeaders()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches invoice headers where this company is the debtor. The debtor code column is
			// compared with CmpId, so the two must hold values of the same kind. Despite the
			// similar names, this set is separate from GetRelationInfoInvoiceHeader.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhDebtorCode, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceHeaderTemporaryEntity' one-to-many related to this entity using relation 'fk_InvoiceHeaderTemporaryCliCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the first of three lookups on temporary invoice headers. They differ only in
			// the column matched: CliCmpId here, then DstCmpId, then SrcCmpId. A company can
			// appear in more than one of the three sets.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.CliCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceHeaderTemporaryEntity' one-to-many related to this entity using relation 'fk_InvoiceHeaderTemporaryDstCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporariesDestinationCompany()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches temporary headers where this company is the destination, through DstCmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.DstCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceHeaderTemporaryEntity' one-to-many related to this entity using relation 'fk_InvoiceHeaderTemporarySrcCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporariesSourceCompany()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches temporary headers where this company is the source, through SrcCmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.SrcCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceMemoEntity' one-to-many related to this entity using relation 'fk_InvoiceMemoToCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceMemos()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches memos addressed to this company, through ImeToCompanyId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceMemoFields.ImeToCompanyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'InvoiceTemporaryMemoEntity' one-to-many related to this entity using relation 'fk_InvoiceTemporaryMemoCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceTemporaryMemos()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches temporary memos addressed to this company, through IhmToCompanyId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryMemoFields.IhmToCompanyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'VesselProductAccountEntity' one-to-many related to this entity using relation 'FK_VesselProductAccountCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselProductAccounts()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches vessel product accounts held under this company's CmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselProductAccountFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'VessInvoiceHeaderTemporaryEntity' one-to-many related to this entity using relation 'fk_VessInvoiceHeaderTemporaryDstCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches vessel temporary headers where this company is the destination, through
			// DstCmpId. GetRelationInfoVessInvoiceHeaderTemporaries1 covers the source side.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.DstCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'VessInvoiceHeaderTemporaryEntity' one-to-many related to this entity using relation 'fk_VessInvoiceHeaderTemporarySrcCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries1()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches vessel temporary headers where this company is the source, through SrcCmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.SrcCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'BudgetBidRequestEntity' one-to-many related to this entity using relation 'FK_BudgetBidRequestCompany'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches bid requests raised under this company.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'BudgetSfMappingCompanyEntity' one-to-many related to this entity using relation 'FK_BudgetSfMappingCompanyCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetSfMappingCompanies()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches mapping rows for this company through CmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingCompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CatalogSupplierEntity' one-to-many related to this entity using relation 'fk_CatalogSupplier_CmpId_sof_Company_CmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogSuppliers()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Three similarly named supplier lookups follow: CatalogSupplier, CatalogueSupplier
			// and EntCatalogSupplier. Each queries its own entity type, so results from one are
			// never included in the others.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSupplierFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CatalogueSupplierEntity' one-to-many related to this entity</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueSuppliers()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Queries the CatalogueSupplier type, not CatalogSupplier, though both match on CmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueSupplierFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'EntcatalogSupplierEntity' one-to-many related to this entity using relation 'fk_entcatalogSupplier_CmpId_sof_Company_CmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntcatalogSuppliers()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The field class is EntCatalogSupplierFields, spelled differently from the method
			// name. Renaming either one must keep this pairing intact.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupplierFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CmpAttachedEntity' one-to-many related to this entity using relation 'FK_CmpAttachedCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCmpAttached()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches attachments linked to this company.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpAttachedFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CmpAuditLogEntity' one-to-many related to this entity using relation 'FK_CmpAuditLogCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyAuditLogs()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches audit log entries recorded against this company's CmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpAuditLogFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CmpcurrEntity' one-to-many related to this entity using relation 'FK_CmpcurrCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCmpcurrs()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches company currency rows through CmpId.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CmpGroupAssociateEntity' one-to-many related to this entity using relation 'FK_CmpGroupAssociate_Associate'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCmpGroupAssociates()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches group links where this company is the associate, through CmpAssociate.
			// GetRelationInfoCmpGroupAssociatesRoot matches the root side instead.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpGroupAssociateFields.CmpAssociate, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CmpGroupAssociateEntity' one-to-many related to this entity using relation 'FK_CmpGroupAssociate_Root'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCmpGroupAssociatesRoot()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches group links where this company is the root, through CmpId. A company that is
			// both root and associate appears in both sets.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpGroupAssociateFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CompanyBankEntity' one-to-many related to this entity using relation 'FK_CompanyBankCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyBanks()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches bank detail rows held for this company.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the predicate expression to use when retrieving related entities of type 'CompanyCertificateEntity' one-to-many related to this entity using relation 'FK_CompanyCertificateCmpId'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation set up required to retrieve the entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyCertificates()
		{
			var relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches certificates held for this company.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyCertificateFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return relationPredicateBucket;
		}
	}
}
