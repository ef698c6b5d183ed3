using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Acccompany'.<br /><br /></summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
#if !CF
		/// <summary>Adds the info of this entity into the passed in SerializationInfo object.<br/>
		/// Can be overriden to customize the serialization process. Any override must called this base method to let the base routine add it's own serialization parts.</summary>
		/// <param name="info">SerializationInfo instance to add information into</param> 
		/// <param name="context">Serialization context</param> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				if(this._acccomplinkclients != null && this._acccomplinkclients.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_acccomplinkclients", this._acccomplinkclients);
				}
				else
				{
					info.AddValue("_acccomplinkclients", null);
				}
				if(this._aCCCompanyExtraInfos != null && this._aCCCompanyExtraInfos.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_aCCCompanyExtraInfos", this._aCCCompanyExtraInfos);
				}
				else
				{
					info.AddValue("_aCCCompanyExtraInfos", null);
				}
				if(this._accountingBanks != null && this._accountingBanks.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_accountingBanks", this._accountingBanks);
				}
				else
				{
					info.AddValue("_accountingBanks", null);
				}
				if(this._accountingFinancialYears != null && this._accountingFinancialYears.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_accountingFinancialYears", this._accountingFinancialYears);
				}
				else
				{
					info.AddValue("_accountingFinancialYears", null);
				}
				if(this._budgetHeader != null && this._budgetHeader.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_budgetHeader", this._budgetHeader);
				}
				else
				{
					info.AddValue("_budgetHeader", null);
				}
				if(this._exchangeRevalBatchDetails != null && this._exchangeRevalBatchDetails.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_exchangeRevalBatchDetails", this._exchangeRevalBatchDetails);
				}
				else
				{
					info.AddValue("_exchangeRevalBatchDetails", null);
				}
				if(this._fnDeferredIncGroupCoyMappings != null && this._fnDeferredIncGroupCoyMappings.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_fnDeferredIncGroupCoyMappings", this._fnDeferredIncGroupCoyMappings);
				}
				else
				{
					info.AddValue("_fnDeferredIncGroupCoyMappings", null);
				}
				if(this._fNEPaymentBatchProcessDetails != null && this._fNEPaymentBatchProcessDetails.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_fNEPaymentBatchProcessDetails", this._fNEPaymentBatchProcessDetails);
				}
				else
				{
					info.AddValue("_fNEPaymentBatchProcessDetails", null);
				}
				if(this._fNHOBMasterInvCustMappings != null && this._fNHOBMasterInvCustMappings.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_fNHOBMasterInvCustMappings", this._fNHOBMasterInvCustMappings);
				}
				else
				{
					info.AddValue("_fNHOBMasterInvCustMappings", null);
				}
				if(this._fNHOBMasterInvTemplates != null && this._fNHOBMasterInvTemplates.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_fNHOBMasterInvTemplates", this._fNHOBMasterInvTemplates);
				}
				else
				{
					info.AddValue("_fNHOBMasterInvTemplates", null);
				}
				if(this._generalLedgerTransactions != null && this._generalLedgerTransactions.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_generalLedgerTransactions", this._generalLedgerTransactions);
				}
				else
				{
					info.AddValue("_generalLedgerTransactions", null);
				}
				if(this._invbatchVesSalesIssueRequests != null && this._invbatchVesSalesIssueRequests.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invbatchVesSalesIssueRequests", this._invbatchVesSalesIssueRequests);
				}
				else
				{
					info.AddValue("_invbatchVesSalesIssueRequests", null);
				}
				if(this._invCfgIndirects != null && this._invCfgIndirects.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invCfgIndirects", this._invCfgIndirects);
				}
				else
				{
					info.AddValue("_invCfgIndirects", null);
				}
				if(this._invCfgIndirects1 != null && this._invCfgIndirects1.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invCfgIndirects1", this._invCfgIndirects1);
				}
				else
				{
					info.AddValue("_invCfgIndirects1", null);
				}
				if(this._invCfgIndirects2 != null && this._invCfgIndirects2.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invCfgIndirects2", this._invCfgIndirects2);
				}
				else
				{
					info.AddValue("_invCfgIndirects2", null);
				}
				if(this._invoiceBasicServiceItems != null && this._invoiceBasicServiceItems.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invoiceBasicServiceItems", this._invoiceBasicServiceItems);
				}
				else
				{
					info.AddValue("_invoiceBasicServiceItems", null);
				}
				if(this._invoiceHeaders != null && this._invoiceHeaders.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invoiceHeaders", this._invoiceHeaders);
				}
				else
				{
					info.AddValue("_invoiceHeaders", null);
				}
				if(this._invoiceHeaderTemporaries != null && this._invoiceHeaderTemporaries.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invoiceHeaderTemporaries", this._invoiceHeaderTemporaries);
				}
				else
				{
					info.AddValue("_invoiceHeaderTemporaries", null);
				}
				if(this._invoiceHeaderTemporariesDestinationCoy != null && this._invoiceHeaderTemporariesDestinationCoy.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invoiceHeaderTemporariesDestinationCoy", this._invoiceHeaderTemporariesDestinationCoy);
				}
				else
				{
					info.AddValue("_invoiceHeaderTemporariesDestinationCoy", null);
				}
				if(this._invoiceHeaderTemporariesSourceCoy != null && this._invoiceHeaderTemporariesSourceCoy.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invoiceHeaderTemporariesSourceCoy", this._invoiceHeaderTemporariesSourceCoy);
				}
				else
				{
					info.AddValue("_invoiceHeaderTemporariesSourceCoy", null);
				}
				if(this._invRateSchedules != null && this._invRateSchedules.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_invRateSchedules", this._invRateSchedules);
				}
				else
				{
					info.AddValue("_invRateSchedules", null);
				}
				if(this._iNVTaskBatchRequests != null && this._iNVTaskBatchRequests.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_iNVTaskBatchRequests", this._iNVTaskBatchRequests);
				}
				else
				{
					info.AddValue("_iNVTaskBatchRequests", null);
				}
				if(this._userAccountingCompany != null && this._userAccountingCompany.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_userAccountingCompany", this._userAccountingCompany);
				}
				else
				{
					info.AddValue("_userAccountingCompany", null);
				}
				if(this._vessaccomps != null && this._vessaccomps.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_vessaccomps", this._vessaccomps);
				}
				else
				{
					info.AddValue("_vessaccomps", null);
				}
				if(this._vesselInvBasicServiceItems != null && this._vesselInvBasicServiceItems.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_vesselInvBasicServiceItems", this._vesselInvBasicServiceItems);
				}
				else
				{
					info.AddValue("_vesselInvBasicServiceItems", null);
				}
				if(this._vessInvoiceHeaderTemporaries != null && this._vessInvoiceHeaderTemporaries.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_vessInvoiceHeaderTemporaries", this._vessInvoiceHeaderTemporaries);
				}
				else
				{
					info.AddValue("_vessInvoiceHeaderTemporaries", null);
				}
				if(this._vessInvoiceHeaderTemporaries1 != null && this._vessInvoiceHeaderTemporaries1.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_vessInvoiceHeaderTemporaries1", this._vessInvoiceHeaderTemporaries1);
				}
				else
				{
					info.AddValue("_vessInvoiceHeaderTemporaries1", null);
				}
				if(this._budgetBidRequests != null && this._budgetBidRequests.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_budgetBidRequests", this._budgetBidRequests);
				}
				else
				{
					info.AddValue("_budgetBidRequests", null);
				}
				if(this._entcatalogueAccCompanies != null && this._entcatalogueAccCompanies.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_entcatalogueAccCompanies", this._entcatalogueAccCompanies);
				}
				else
				{
					info.AddValue("_entcatalogueAccCompanies", null);
				}
				if(this._crewServiceDetails != null && this._crewServiceDetails.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_crewServiceDetails", this._crewServiceDetails);
				}
				else
				{
					info.AddValue("_crewServiceDetails", null);
				}
				if(this._pRLClients != null && this._pRLClients.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_pRLClients", this._pRLClients);
				}
				else
				{
					info.AddValue("_pRLClients", null);
				}
				if(this._vesInventoryValues != null && this._vesInventoryValues.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_vesInventoryValues", this._vesInventoryValues);
				}
				else
				{
					info.AddValue("_vesInventoryValues", null);
				}
				if(this._eNTPURCHINVENTORies != null && this._eNTPURCHINVENTORies.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_eNTPURCHINVENTORies", this._eNTPURCHINVENTORies);
				}
				else
				{
					info.AddValue("_eNTPURCHINVENTORies", null);
				}
				if(this._eNTPurchOrders != null && this._eNTPurchOrders.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_eNTPurchOrders", this._eNTPurchOrders);
				}
				else
				{
					info.AddValue("_eNTPurchOrders", null);
				}
				if(this._eNTPURCHPARTICULARs != null && this._eNTPURCHPARTICULARs.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_eNTPURCHPARTICULARs", this._eNTPURCHPARTICULARs);
				}
				else
				{
					info.AddValue("_eNTPURCHPARTICULARs", null);
				}
				if(this._inventoryHistoryReasons != null && this._inventoryHistoryReasons.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_inventoryHistoryReasons", this._inventoryHistoryReasons);
				}
				else
				{
					info.AddValue("_inventoryHistoryReasons", null);
				}
				if(this._purchorders != null && this._purchorders.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_purchorders", this._purchorders);
				}
				else
				{
					info.AddValue("_purchorders", null);
				}
				if(this._vesparticulars != null && this._vesparticulars.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_vesparticulars", this._vesparticulars);
				}
				else
				{
					info.AddValue("_vesparticulars", null);
				}
				if(this._vesselManagementDetail != null && this._vesselManagementDetail.Count > 0 && !this.MarkedForDeletion)
				{
					info.AddValue("_vesselManagementDetail", this._vesselManagementDetail);
				}
				else
				{
					info.AddValue("_vesselManagementDetail", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_accountingCompanyBusinessStream", this._accountingCompanyBusinessStream);
				}
				else
				{
					info.AddValue("_accountingCompanyBusinessStream", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_accountingCompanyStatusCode", this._accountingCompanyStatusCode);
				}
				else
				{
					info.AddValue("_accountingCompanyStatusCode", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_chartHeader", this._chartHeader);
				}
				else
				{
					info.AddValue("_chartHeader", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_clientChartHeader", this._clientChartHeader);
				}
				else
				{
					info.AddValue("_clientChartHeader", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_currency", this._currency);
				}
				else
				{
					info.AddValue("_currency", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_userOfficeDetail", this._userOfficeDetail);
				}
				else
				{
					info.AddValue("_userOfficeDetail", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_invoiceAccCompanyAPInhOrigin", this._invoiceAccCompanyAPInhOrigin);
				}
				else
				{
					info.AddValue("_invoiceAccCompanyAPInhOrigin", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_invnumbers", this._invnumbers);
				}
				else
				{
					info.AddValue("_invnumbers", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_invoiceTemplateString", this._invoiceTemplateString);
				}
				else
				{
					info.AddValue("_invoiceTemplateString", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_vESINVNumber", this._vESINVNumber);
				}
				else
				{
					info.AddValue("_vESINVNumber", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_company", this._company);
				}
				else
				{
					info.AddValue("_company", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_companyLogo", this._companyLogo);
				}
				else
				{
					info.AddValue("_companyLogo", null);
				}
				if(!this.MarkedForDeletion)
				{
					info.AddValue("_supplierOrder", this._supplierOrder);
				}
				else
				{
					info.AddValue("_supplierOrder", null);
				}
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of the AcccompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AcccompanyRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'AcccomplinkclientEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccomplinkclients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccomplinkclientFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ACCCompanyExtraInfoEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoACCCompanyExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ACCCompanyExtraInfoFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'AccountingBankEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountingBanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountingBankFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'AccountingFinancialYearEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountingFinancialYears()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountingFinancialYearFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'BudgetHeaderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetHeaderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ExchangeRevalBatchDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoExchangeRevalBatchDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ExchangeRevalBatchDetailFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'FnDeferredIncGroupCoyMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnDeferredIncGroupCoyMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnDeferredIncGroupCoyMappingFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'FNEPaymentBatchProcessDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNEPaymentBatchProcessDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNEPaymentBatchProcessDetailFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'FNHOBMasterInvCustMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBMasterInvCustMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBMasterInvCustMappingFields.CustomerCoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'FNHOBMasterInvTemplateEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBMasterInvTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBMasterInvTemplateFields.SrcCoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'GeneralLedgerTransactionEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvbatchVesSalesIssueRequestEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvbatchVesSalesIssueRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvbatchVesSalesIssueRequestFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvCfgIndirectEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvCfgIndirects()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvCfgIndirectFields.CliCoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvCfgIndirectEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvCfgIndirects1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvCfgIndirectFields.DstCoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvCfgIndirectEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvCfgIndirects2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvCfgIndirectFields.SrcCoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvoiceBasicServiceItemEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBasicServiceItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBasicServiceItemFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvoiceHeaderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the filter to achieve the set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

	}
}
