/*
 * Rebuilds an AcccompanyEntity from serialized data, and drops outdated related-entity references
 * when a foreign key field changes. The deserialization constructor passes info and context to the
 * base constructor and recreates the validation rule table. Unless
 * SerializationHelper.Optimization is Fast, it then reads every related collection and single
 * related entity back from info by field name, hooks each non-null single entity's AfterSave
 * event, and finishes with FixupDeserialization. PerformDesyncSetupFKFieldChange maps a changed
 * field index to the matching desync call, and hands every other field to the base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Acccompany'.<br/><br/></summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>Protected constructor for deserialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected AcccompanyEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
            // The rule table is not carried across serialization, so it is rebuilt here, as
            // OnInitialized does not run on this path.
            _validationRules = new global::System.Collections.Generic.Dictionary<string, System.Func<string>>();
            // The rules are built after the new dictionary is assigned and outside the
            // Optimization check below, so the rule table exists on both the Fast and the non-Fast
            // paths.
            CreateValidationRules();
			// With Fast optimization the whole block is skipped. No related collection or entity
			// is read from info, no AfterSave handler is attached, and FixupDeserialization is not
			// called by this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
				// Each related field is read with its own field name as the key and cast to the
				// declared collection type. A key missing from info makes
				// SerializationInfo.GetValue throw a SerializationException. A stored null gives a
				// null field.
				_acccomplinkclients = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity>)info.GetValue("_acccomplinkclients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity>));
				_aCCCompanyExtraInfos = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ACCCompanyExtraInfoEntity>)info.GetValue("_aCCCompanyExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ACCCompanyExtraInfoEntity>));
				_accountingBanks = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>)info.GetValue("_accountingBanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity>));
				_accountingFinancialYears = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingFinancialYearEntity>)info.GetValue("_accountingFinancialYears", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingFinancialYearEntity>));
				_budgetHeader = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity>)info.GetValue("_budgetHeader", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity>));
				_exchangeRevalBatchDetails = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity>)info.GetValue("_exchangeRevalBatchDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity>));
				_fnDeferredIncGroupCoyMappings = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnDeferredIncGroupCoyMappingEntity>)info.GetValue("_fnDeferredIncGroupCoyMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnDeferredIncGroupCoyMappingEntity>));
				_fNEPaymentBatchProcessDetails = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity>)info.GetValue("_fNEPaymentBatchProcessDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity>));
				_fNHOBMasterInvCustMappings = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>)info.GetValue("_fNHOBMasterInvCustMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>));
				_fNHOBMasterInvTemplates = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>)info.GetValue("_fNHOBMasterInvTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>));
				_generalLedgerTransactions = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>));
				_invbatchVesSalesIssueRequests = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity>)info.GetValue("_invbatchVesSalesIssueRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity>));
				_invCfgIndirects = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>)info.GetValue("_invCfgIndirects", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>));
				// _invCfgIndirects, _invCfgIndirects1 and _invCfgIndirects2 all hold
				// InvCfgIndirectEntity collections. Each has its own key, so each relation is
				// restored into its own field and not merged with the others.
				_invCfgIndirects1 = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>)info.GetValue("_invCfgIndirects1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>));
				_invCfgIndirects2 = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>)info.GetValue("_invCfgIndirects2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>));
				_invoiceBasicServiceItems = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>)info.GetValue("_invoiceBasicServiceItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity>));
				_invoiceHeaders = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>));
				_invoiceHeaderTemporaries = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				// This field and the one on the next line have the same element type as
				// _invoiceHeaderTemporaries. The distinct keys keep the three collections
				// separate.
				_invoiceHeaderTemporariesDestinationCoy = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporariesDestinationCoy", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				_invoiceHeaderTemporariesSourceCoy = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporariesSourceCoy", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				_invRateSchedules = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvRateScheduleEntity>)info.GetValue("_invRateSchedules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvRateScheduleEntity>));
				_iNVTaskBatchRequests = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity>)info.GetValue("_iNVTaskBatchRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity>));
				_userAccountingCompany = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAccountingCompanyEntity>)info.GetValue("_userAccountingCompany", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAccountingCompanyEntity>));
				_vessaccomps = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity>)info.GetValue("_vessaccomps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity>));
				_vesselInvBasicServiceItems = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>)info.GetValue("_vesselInvBasicServiceItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity>));
				_vessInvoiceHeaderTemporaries = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				// The key carries the trailing 1, matching the field name, so it is not confused
				// with _vessInvoiceHeaderTemporaries on the previous line.
				_vessInvoiceHeaderTemporaries1 = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				_budgetBidRequests = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				_entcatalogueAccCompanies = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogueAccCompanyEntity>)info.GetValue("_entcatalogueAccCompanies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogueAccCompanyEntity>));
				_crewServiceDetails = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				_pRLClients = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>)info.GetValue("_pRLClients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>));
				_vesInventoryValues = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)info.GetValue("_vesInventoryValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>));
				_eNTPURCHINVENTORies = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>)info.GetValue("_eNTPURCHINVENTORies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>));
				_eNTPurchOrders = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>));
				_eNTPURCHPARTICULARs = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				_inventoryHistoryReasons = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>)info.GetValue("_inventoryHistoryReasons", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity>));
				_purchorders = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				_vesparticulars = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				_vesselManagementDetail = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetail", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				// Single related entities are read the same way. Unlike the collections, each one
				// that is not null is then subscribed to, so that the restored entity's AfterSave
				// reaches this entity.
				_accountingCompanyBusinessStream = (AccountingCompanyBusinessStreamEntity)info.GetValue("_accountingCompanyBusinessStream", typeof(AccountingCompanyBusinessStreamEntity));
				// A relation that was unset is restored as null. Subscribing to its event would
				// throw a NullReferenceException, so the hookup is guarded.
				if(_accountingCompanyBusinessStream!=null)
				{
					// Connects the restored related entity's AfterSave event to this entity's
					// OnEntityAfterSave handler.
					_accountingCompanyBusinessStream.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This is the same read, null check and AfterSave hookup pattern as above, applied
				// to the status code relation.
				_accountingCompanyStatusCode = (AccountingCompanyStatusCodeEntity)info.GetValue("_accountingCompanyStatusCode", typeof(AccountingCompanyStatusCodeEntity));
				if(_accountingCompanyStatusCode!=null)
				{
					_accountingCompanyStatusCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The chart header relation is restored and hooked like the other single entities.
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The client chart header is a separate field and key from _chartHeader, so both
				// relations can be restored independently.
				_clientChartHeader = (ClientChartHeaderEntity)info.GetValue("_clientChartHeader", typeof(ClientChartHeaderEntity));
				if(_clientChartHeader!=null)
				{
					_clientChartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The currency relation is restored and, when present, hooked to
				// OnEntityAfterSave.
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The user office detail relation follows the same pattern.
				_userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(_userOfficeDetail!=null)
				{
					_userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This relation has no case in PerformDesyncSetupFKFieldChange below. A change to
				// its key fields therefore falls through to the base implementation.
				_invoiceAccCompanyAPInhOrigin = (InvoiceAccCompanyAPInhOriginEntity)info.GetValue("_invoiceAccCompanyAPInhOrigin", typeof(InvoiceAccCompanyAPInhOriginEntity));
				if(_invoiceAccCompanyAPInhOrigin!=null)
				{
					_invoiceAccCompanyAPInhOrigin.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The field name _invnumbers differs from the type name InvoiceNumberEntity. The
				// serialization key follows the field name.
				_invnumbers = (InvoiceNumberEntity)info.GetValue("_invnumbers", typeof(InvoiceNumberEntity));
				if(_invnumbers!=null)
				{
					_invnumbers.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The invoice template string relation is restored and hooked in the same way.
				_invoiceTemplateString = (InvoiceTemplateStringEntity)info.GetValue("_invoiceTemplateString", typeof(InvoiceTemplateStringEntity));
				if(_invoiceTemplateString!=null)
				{
					_invoiceTemplateString.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The VESINVNumber relation is restored and, when present, hooked to
				// OnEntityAfterSave.
				_vESINVNumber = (VESINVNumberEntity)info.GetValue("_vESINVNumber", typeof(VESINVNumberEntity));
				if(_vESINVNumber!=null)
				{
					_vESINVNumber.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The company relation follows the same read, null check and subscribe sequence.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The company logo relation is restored and hooked like the others.
				_companyLogo = (CompanyLogoEntity)info.GetValue("_companyLogo", typeof(CompanyLogoEntity));
				if(_companyLogo!=null)
				{
					_companyLogo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The supplier order is the last single entity read before the fix-up call.
				_supplierOrder = (SupplierOrderEntity)info.GetValue("_supplierOrder", typeof(SupplierOrderEntity));
				if(_supplierOrder!=null)
				{
					_supplierOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after every related field above has been assigned, and only on the
				// non-Fast path. It is given the shared field info provider instance.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field which is the mapped related field to a relation has changed. It will desync outdated relations.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The raw index is cast to AcccompanyFieldIndex, so each case compares against a named
			// field. Any index without a case reaches the default branch.
			switch((AcccompanyFieldIndex)fieldIndex)
			{
				// For example, when AbsId changes, the AccountingCompanyBusinessStream reference
				// is desynced. Every case passes the same flags, true then false.
				case AcccompanyFieldIndex.AbsId:
					DesetupSyncAccountingCompanyBusinessStream(true, false);
					break;
				// A change to AscId desyncs the status code relation.
				case AcccompanyFieldIndex.AscId:
					DesetupSyncAccountingCompanyStatusCode(true, false);
					break;
				// ChhId maps to the chart header relation, not the client chart header. Keep this
				// separate from ClhId below.
				case AcccompanyFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				// ClhId maps to the client chart header relation.
				case AcccompanyFieldIndex.ClhId:
					DesetupSyncClientChartHeader(true, false);
					break;
				// CoyCurr is the key field for the currency relation.
				case AcccompanyFieldIndex.CoyCurr:
					DesetupSyncCurrency(true, false);
					break;
				// CoySourceId drives the user office detail relation, even though the field name
				// does not mention it.
				case AcccompanyFieldIndex.CoySourceId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				// Fields without a case here, including key fields of relations such as company or
				// supplier order, are handled by the base implementation.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
