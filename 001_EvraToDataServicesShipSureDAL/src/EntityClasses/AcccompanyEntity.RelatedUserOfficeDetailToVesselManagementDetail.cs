using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Acccompany'.<br/><br/>
	/// 
	/// </summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>The CoyVatdetails property of the Entity Acccompany</summary>
		public virtual System.String CoyVatdetails
		{
			// Field indexes 100 to 104 are passed to GetValue and SetValue. Each must stay paired
			// with the same index in its getter and setter, or the property reads and writes
			// different columns.
			get { return (System.String)GetValue(100, true); }
			set	{ SetValue(100, value); }
		}

		/// <summary>The CoyVoucherSeq property of the Entity Acccompany</summary>
		public virtual Nullable<System.Int32> CoyVoucherSeq
		{
			// A nullable field passes false, so a null column comes back as null. The non-nullable
			// fields below pass true, so a null column returns the type's default. Without that,
			// casting a null to Byte or Guid would throw.
			get { return (Nullable<System.Int32>)GetValue(101, false); }
			set	{ SetValue(101, value); }
		}

		/// <summary>The CoyVoucherSuffix property of the Entity Acccompany</summary>
		public virtual Nullable<System.Byte> CoyVoucherSuffix
		{
			get { return (Nullable<System.Byte>)GetValue(102, false); }
			set	{ SetValue(102, value); }
		}

		/// <summary>The CoyVoyage property of the Entity Acccompany</summary>
		public virtual System.Byte CoyVoyage
		{
			// Reads through the default-if-null path. An unset or null voyage value becomes 0
			// rather than throwing when it is cast to Byte.
			get { return (System.Byte)GetValue(103, true); }
			set	{ SetValue(103, value); }
		}

		/// <summary>The Rowguid property of the Entity Acccompany</summary>
		public virtual System.Guid Rowguid
		{
			// A null row id reads as Guid.Empty because of the default-if-null flag. Code that
			// tests for a missing id must compare against Guid.Empty, not null.
			get { return (System.Guid)GetValue(104, true); }
			set	{ SetValue(104, value); }
		}

		/// <summary>Gets / sets the related entity of type 'UserOfficeDetailEntity' which has a 1:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail;}
			set
			{
				// During deserialization only the local reference and its sync are restored. The
				// navigator path would also update the other side and raise change events while
				// the graph is still half built.
				if(base.IsDeserializing)
				{
					SetupSyncUserOfficeDetail(value);
				}
				else
				{
					// "Acccompanies" names the collection on the related entity that holds this
					// company. If that property is renamed, this string must change with it, or
					// the reverse side is not kept in step.
					base.SetSingleRelatedEntityNavigator(value, "Acccompanies", "UserOfficeDetail", _userOfficeDetail, true);
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'ChartHeaderEntity'</summary>
		[Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "Acccompanies", "ChartHeader", _chartHeader, true);
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'ClientChartHeaderEntity' which has a 1:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual ClientChartHeaderEntity ClientChartHeader
		{
			get { return _clientChartHeader;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncClientChartHeader(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "Acccompanies", "ClientChartHeader", _clientChartHeader, true);
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'VESINVNumberEntity' which has a 0..1 (optional) relation to this entity.</summary>
		/// <remarks>Will not set the related entity's related entity, if that relation is 1:1.</remarks>
		[Browsable(false)]
		public virtual VESINVNumberEntity VESINVNumber
		{
			get { return _vESINVNumber;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVESINVNumber(value);
					// For the 0..1 and 1:1 relations, deserialization also sets this company on
					// the related entity under "Acccompany". The link then holds from both sides
					// once the stream is read, not only from this one.
					base.CallSetRelatedEntityDuringDeserialization(value, "Acccompany");
				}
				else
				{
					if(value==null)
					{
						// Whether a related entity was set is captured before DesetupSync clears
						// the field. The change event is raised only when a link was actually
						// removed, so setting null twice does not notify twice.
						bool f=(_vESINVNumber!=null);
						// Both flags are true here, so the related entity is detached on both
						// sides, not just locally.
						DesetupSyncVESINVNumber(true, true);
						if(f)
						{
							OnPropertyChanged("VESINVNumber");
						}
					}
					else
					{
						// Assigning the entity that is already linked does nothing. This keeps the
						// sync from being set up twice for the same reference.
						if(_vESINVNumber!=value)
						{
							// The back-reference on the related entity is set before the local
							// sync. The related entity's name for this side is "Acccompany", which
							// must match its navigator property.
							value.SetRelatedEntity(this, "Acccompany");
							SetupSyncVESINVNumber(value);	// needed, but only if ref!=value, otherwise it's already called in SetInterEntityRelatedEntityProperty.
						}
					}
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'InvoiceNumberEntity' which has a 0..1 (optional) relation to this entity.</summary>
		/// <remarks>Will not set the related entity's related entity, if that relation is 1:1.</remarks>
		[Browsable(false)]
		public virtual InvoiceNumberEntity Invnumbers
		{
			get { return _invnumbers;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvnumbers(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Acccompany");
				}
				else
				{
					if(value==null)
					{
						// Same null handling as VESINVNumber. The change event for "Invnumbers"
						// fires only when an invoice-number entity was linked before.
						bool f=(_invnumbers!=null);
						DesetupSyncInvnumbers(true, true);
						if(f)
						{
							OnPropertyChanged("Invnumbers");
						}
					}
					else
					{
						// Reassigning the current invoice-number entity is a no-op. A different
						// entity is first pointed at this company and then synced here.
						if(_invnumbers!=value)
						{
							value.SetRelatedEntity(this, "Acccompany");
							SetupSyncInvnumbers(value);	// needed, but only if ref!=value, otherwise it's already called in SetInterEntityRelatedEntityProperty.
						}
					}
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'InvoiceTemplateStringEntity' which has a 0..1 (optional) relation to this entity.</summary>
		/// <remarks>Will not set the related entity's related entity, if that relation is 1:1.</remarks>
		[Browsable(false)]
		public virtual InvoiceTemplateStringEntity InvoiceTemplateString
		{
			get { return _invoiceTemplateString;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceTemplateString(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Acccompany");
				}
				else
				{
					if(value==null)
					{
						// The prior state is read before it is cleared, so "InvoiceTemplateString"
						// is announced only on a real removal.
						bool f=(_invoiceTemplateString!=null);
						DesetupSyncInvoiceTemplateString(true, true);
						if(f)
						{
							OnPropertyChanged("InvoiceTemplateString");
						}
					}
					else
					{
						// Assigning the same template entity again leaves the link untouched. A
						// new one gets its "Acccompany" side set before the local sync.
						if(_invoiceTemplateString!=value)
						{
							value.SetRelatedEntity(this, "Acccompany");
							SetupSyncInvoiceTemplateString(value);	// needed, but only if ref!=value, otherwise it's already called in SetInterEntityRelatedEntityProperty.
						}
					}
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'CurrencyEntity'</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					// Currency is a many-to-one link. The navigator updates the currency's
					// "Acccompanies" collection as well as this reference.
					base.SetSingleRelatedEntityNavigator(value, "Acccompanies", "Currency", _currency, true);
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'AccountingCompanyBusinessStreamEntity'</summary>
		[Browsable(false)]
		public virtual AccountingCompanyBusinessStreamEntity AccountingCompanyBusinessStream
		{
			get { return _accountingCompanyBusinessStream;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncAccountingCompanyBusinessStream(value);
				}
				else
				{
					// As with Currency, the business stream's "Acccompanies" collection is kept in
					// step with this reference.
					base.SetSingleRelatedEntityNavigator(value, "Acccompanies", "AccountingCompanyBusinessStream", _accountingCompanyBusinessStream, true);
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'AccountingCompanyStatusCodeEntity'</summary>
		[Browsable(false)]
		public virtual AccountingCompanyStatusCodeEntity AccountingCompanyStatusCode
		{
			get { return _accountingCompanyStatusCode;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncAccountingCompanyStatusCode(value);
				}
				else
				{
					// The status code's "Acccompanies" collection is kept in step with this
					// reference. The string must match that property name.
					base.SetSingleRelatedEntityNavigator(value, "Acccompanies", "AccountingCompanyStatusCode", _accountingCompanyStatusCode, true);
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'InvoiceAccCompanyAPInhOriginEntity' which has a 1:1 relation to this entity.</summary>
		/// <remarks>Will not set the related entity's related entity, if that relation is 1:1.</remarks>
		[Browsable(false)]
		public virtual InvoiceAccCompanyAPInhOriginEntity InvoiceAccCompanyAPInhOrigin
		{
			get { return _invoiceAccCompanyAPInhOrigin;}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceAccCompanyAPInhOrigin(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "Acccompany");
				}
				else
				{
					if(value==null)
					{
						// The prior link is recorded before detaching, so the property change for
						// "InvoiceAccCompanyAPInhOrigin" is raised only when one existed.
						bool f=(_invoiceAccCompanyAPInhOrigin!=null);
						DesetupSyncInvoiceAccCompanyAPInhOrigin(true, true);
						if(f)
						{
							OnPropertyChanged("InvoiceAccCompanyAPInhOrigin");
						}
					}
					else
					{
						// Reassigning the same origin entity is skipped. A different one is
						// pointed back at this company through "Acccompany" before the local sync.
						if(_invoiceAccCompanyAPInhOrigin!=value)
						{
							value.SetRelatedEntity(this, "Acccompany");
							SetupSyncInvoiceAccCompanyAPInhOrigin(value);	// needed, but only if ref!=value, otherwise it's already called in SetInterEntityRelatedEntityProperty.
						}
					}
				}
			}
		}
		/// <summary>Gets the related entities of type 'AcccomplinkclientEntity' to this entity over the 1:n relation 'Fk_ACCCompLinkClient_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(AcccomplinkclientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity> Acccomplinkclients
		{
			// The collection is created on first access and stored in the backing field. Later
			// reads return the same instance. "Acccompany" is the property on the child that
			// points back at this company.
			get { return GetOrCreateEntityCollection<AcccomplinkclientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccomplinkclientEntityFactory>("Acccompany", true, false, ref _acccomplinkclients); }
		}

		/// <summary>Gets the related entities of type 'ACCCompanyExtraInfoEntity' to this entity over the 1:n relation 'Fk_ACCCompanyExtraInfo_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(ACCCompanyExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ACCCompanyExtraInfoEntity> ACCCompanyExtraInfos
		{
			get { return GetOrCreateEntityCollection<ACCCompanyExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ACCCompanyExtraInfoEntityFactory>("Acccompany", true, false, ref _aCCCompanyExtraInfos); }
		}

		/// <summary>Gets the related entities of type 'AccountingBankEntity' to this entity over the 1:n relation 'Fk_Accounting_Bank_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(AccountingBankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity> AccountingBanks
		{
			// Created lazily like the other collections. Bank rows added here are tied back
			// through their "Acccompany" property.
			get { return GetOrCreateEntityCollection<AccountingBankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory>("Acccompany", true, false, ref _accountingBanks); }
		}

		/// <summary>Gets the related entities of type 'AccountingFinancialYearEntity' to this entity over the 1:n relation 'Fk_Accounting_FinancialYear_AccompanyID'.</summary>
		[TypeContainedAttribute(typeof(AccountingFinancialYearEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingFinancialYearEntity> AccountingFinancialYears
		{
			get { return GetOrCreateEntityCollection<AccountingFinancialYearEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingFinancialYearEntityFactory>("Acccompany", true, false, ref _accountingFinancialYears); }
		}

		/// <summary>Gets the related entities of type 'BudgetHeaderEntity' to this entity over the 1:n relation 'Fk_BudgetHeader_Accompany'.</summary>
		[TypeContainedAttribute(typeof(BudgetHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity> BudgetHeader
		{
			// Budget headers are linked back through "Acccompany". The collection instance is
			// created once and reused.
			get { return GetOrCreateEntityCollection<BudgetHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetHeaderEntityFactory>("Acccompany", true, false, ref _budgetHeader); }
		}

		/// <summary>Gets the related entities of type 'ExchangeRevalBatchDetailEntity' to this entity over the 1:n relation 'Fk_Exch_Rev_Batch_Detail_AccCompany'.</summary>
		[TypeContainedAttribute(typeof(ExchangeRevalBatchDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity> ExchangeRevalBatchDetails
		{
			get { return GetOrCreateEntityCollection<ExchangeRevalBatchDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ExchangeRevalBatchDetailEntityFactory>("Acccompany", true, false, ref _exchangeRevalBatchDetails); }
		}

		/// <summary>Gets the related entities of type 'FnDeferredIncGroupCoyMappingEntity' to this entity over the 1:n relation 'Fk_FN_DEFERRED_INCOME_GROUP_COY_MAPPING_COY_ID'.</summary>
		[TypeContainedAttribute(typeof(FnDeferredIncGroupCoyMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnDeferredIncGroupCoyMappingEntity> FnDeferredIncGroupCoyMappings
		{
			get { return GetOrCreateEntityCollection<FnDeferredIncGroupCoyMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnDeferredIncGroupCoyMappingEntityFactory>("Acccompany", true, false, ref _fnDeferredIncGroupCoyMappings); }
		}

		/// <summary>Gets the related entities of type 'FNEPaymentBatchProcessDetailEntity' to this entity over the 1:n relation 'Fk_FNEPaymentBatchProcessDetail_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(FNEPaymentBatchProcessDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity> FNEPaymentBatchProcessDetails
		{
			get { return GetOrCreateEntityCollection<FNEPaymentBatchProcessDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNEPaymentBatchProcessDetailEntityFactory>("Acccompany", true, false, ref _fNEPaymentBatchProcessDetails); }
		}

		/// <summary>Gets the related entities of type 'FNHOBMasterInvCustMappingEntity' to this entity over the 1:n relation 'Fk_FNHOBMasterInvCustMapping_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(FNHOBMasterInvCustMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity> FNHOBMasterInvCustMappings
		{
			get { return GetOrCreateEntityCollection<FNHOBMasterInvCustMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvCustMappingEntityFactory>("Acccompany", true, false, ref _fNHOBMasterInvCustMappings); }
		}

		/// <summary>Gets the related entities of type 'FNHOBMasterInvTemplateEntity' to this entity over the 1:n relation 'Fk_FNHOBMasterInvTemplate_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(FNHOBMasterInvTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> FNHOBMasterInvTemplates
		{
			get { return GetOrCreateEntityCollection<FNHOBMasterInvTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory>("Acccompany", true, false, ref _fNHOBMasterInvTemplates); }
		}

		/// <summary>Gets the related entities of type 'GeneralLedgerTransactionEntity' to this entity over the 1:n relation 'Fk_General_Ledger_Transaction_Acccompany'.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactions
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory>("Acccompany", true, false, ref _generalLedgerTransactions); }
		}

		/// <summary>Gets the related entities of type 'InvbatchVesSalesIssueRequestEntity' to this entity over the 1:n relation 'Fk_INVBatch_VesSalesIssueRequest_AccCompany'.</summary>
		[TypeContainedAttribute(typeof(InvbatchVesSalesIssueRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity> InvbatchVesSalesIssueRequests
		{
			get { return GetOrCreateEntityCollection<InvbatchVesSalesIssueRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvbatchVesSalesIssueRequestEntityFactory>("Acccompany", true, false, ref _invbatchVesSalesIssueRequests); }
		}

		/// <summary>Gets the related entities of type 'InvCfgIndirectEntity' to this entity over the 1:n relation 'Fk_INVCFGIndirect_AccCompany'.</summary>
		[TypeContainedAttribute(typeof(InvCfgIndirectEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> InvCfgIndirects
		{
			// InvCfgIndirectEntity reaches this company through three foreign keys. This
			// collection uses the child's "Acccompany" navigator, the next two use "Acccompany1"
			// and "Acccompany2". Swapping these names would attach children under the wrong key.
			get { return GetOrCreateEntityCollection<InvCfgIndirectEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory>("Acccompany", true, false, ref _invCfgIndirects); }
		}

		/// <summary>Gets the related entities of type 'InvCfgIndirectEntity' to this entity over the 1:n relation 'Fk_INVCFGIndirect_AccCompany_FromAccCompID'.</summary>
		[TypeContainedAttribute(typeof(InvCfgIndirectEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> InvCfgIndirects1
		{
			// Uses the child's "Acccompany1" navigator, which belongs to the from-company key. An
			// entity added here is linked as the source company, not the plain company.
			get { return GetOrCreateEntityCollection<InvCfgIndirectEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory>("Acccompany1", true, false, ref _invCfgIndirects1); }
		}

		/// <summary>Gets the related entities of type 'InvCfgIndirectEntity' to this entity over the 1:n relation 'Fk_INVCFGIndirect_AccCompany_ToAccCompID'.</summary>
		[TypeContainedAttribute(typeof(InvCfgIndirectEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> InvCfgIndirects2
		{
			// Uses the child's "Acccompany2" navigator, which belongs to the to-company key. Its
			// instance is kept separate from the other two InvCfgIndirect collections.
			get { return GetOrCreateEntityCollection<InvCfgIndirectEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory>("Acccompany2", true, false, ref _invCfgIndirects2); }
		}

		/// <summary>Gets the related entities of type 'InvoiceBasicServiceItemEntity' to this entity over the 1:n relation 'Fk_InvoiceBasicServiceItem_AccCompany'.</summary>
		[TypeContainedAttribute(typeof(InvoiceBasicServiceItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity> InvoiceBasicServiceItems
		{
			get { return GetOrCreateEntityCollection<InvoiceBasicServiceItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory>("Acccompany", true, false, ref _invoiceBasicServiceItems); }
		}

		/// <summary>Gets the related entities of type 'InvoiceHeaderEntity' to this entity over the 1:n relation 'Fk_INVOICE_Header_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> InvoiceHeaders
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory>("Acccompany", true, false, ref _invoiceHeaders); }
		}

		/// <summary>Gets the related entities of type 'InvoiceHeaderTemporaryEntity' to this entity over the 1:n relation 'Fk_INVOICE_Header_Temporary_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			// InvoiceHeaderTemporaryEntity has three keys to this company. This collection is the
			// plain "Acccompany" one, and the destination and source collections below use their
			// own navigator names.
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("Acccompany", true, false, ref _invoiceHeaderTemporaries); }
		}

		/// <summary>Gets the related entities of type 'InvoiceHeaderTemporaryEntity' to this entity over the 1:n relation 'Fk_INVOICE_Header_Temporary_ACCCompany_DestinationCoyID'.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporariesDestinationCoy
		{
			// "AcccompanyDestinationCoy" ties children through the destination-company key. An
			// entity can sit in this collection and in the source one for different companies.
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("AcccompanyDestinationCoy", true, false, ref _invoiceHeaderTemporariesDestinationCoy); }
		}

		/// <summary>Gets the related entities of type 'InvoiceHeaderTemporaryEntity' to this entity over the 1:n relation 'Fk_INVOICE_Header_Temporary_ACCCompany_SourceCoyID'.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporariesSourceCoy
		{
			// "AcccompanySourceCoy" ties children through the source-company key. It must not
			// share a backing field with the other temporary-header collections.
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("AcccompanySourceCoy", true, false, ref _invoiceHeaderTemporariesSourceCoy); }
		}

		/// <summary>Gets the related entities of type 'InvRateScheduleEntity' to this entity over the 1:n relation 'Fk_InvoiceRateScheduleHeader_AccompanyID'.</summary>
		[TypeContainedAttribute(typeof(InvRateScheduleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvRateScheduleEntity> InvRateSchedules
		{
			get { return GetOrCreateEntityCollection<InvRateScheduleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvRateScheduleEntityFactory>("Acccompany", true, false, ref _invRateSchedules); }
		}

		/// <summary>Gets the related entities of type 'INVTaskBatchRequestEntity' to this entity over the 1:n relation 'Fk_INVTaskBatchRequest_Acccompany'.</summary>
		[TypeContainedAttribute(typeof(INVTaskBatchRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity> INVTaskBatchRequests
		{
			get { return GetOrCreateEntityCollection<INVTaskBatchRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.INVTaskBatchRequestEntityFactory>("Acccompany", true, false, ref _iNVTaskBatchRequests); }
		}

		/// <summary>Gets the related entities of type 'UserAccountingCompanyEntity' to this entity over the 1:n relation 'Fk_UserAccountingCompany_AccompanyID'.</summary>
		[TypeContainedAttribute(typeof(UserAccountingCompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAccountingCompanyEntity> UserAccountingCompany
		{
			get { return GetOrCreateEntityCollection<UserAccountingCompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserAccountingCompanyEntityFactory>("Acccompany", true, false, ref _userAccountingCompany); }
		}

		/// <summary>Gets the related entities of type 'VessaccompEntity' to this entity over the 1:n relation 'Fk_VESSAccomp_Accompany'.</summary>
		[TypeContainedAttribute(typeof(VessaccompEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity> Vessaccomps
		{
			get { return GetOrCreateEntityCollection<VessaccompEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessaccompEntityFactory>("Acccompany", true, false, ref _vessaccomps); }
		}

		/// <summary>Gets the related entities of type 'VesselInvBasicServiceItemEntity' to this entity over the 1:n relation 'Fk_VesselInvBasicServiceItem_AccCompany'.</summary>
		[TypeContainedAttribute(typeof(VesselInvBasicServiceItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity> VesselInvBasicServiceItems
		{
			get { return GetOrCreateEntityCollection<VesselInvBasicServiceItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselInvBasicServiceItemEntityFactory>("Acccompany", true, false, ref _vesselInvBasicServiceItems); }
		}

		/// <summary>Gets the related entities of type 'VessInvoiceHeaderTemporaryEntity' to this entity over the 1:n relation 'Fk_VESSINVOICE_Header_Temporary_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(VessInvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries
		{
			// VessInvoiceHeaderTemporaryEntity has two keys to this company. This collection uses
			// "Acccompany", and the next one uses "Acccompany1" for the source-company key.
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory>("Acccompany", true, false, ref _vessInvoiceHeaderTemporaries); }
		}

		/// <summary>Gets the related entities of type 'VessInvoiceHeaderTemporaryEntity' to this entity over the 1:n relation 'Fk_VESSINVOICE_Header_Temporary_ACCCompany_SourceCoyID'.</summary>
		[TypeContainedAttribute(typeof(VessInvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries1
		{
			// "Acccompany1" maps to the source-company key of the vessel temporary invoice header.
			// Children added here are linked as the source company.
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory>("Acccompany1", true, false, ref _vessInvoiceHeaderTemporaries1); }
		}

		/// <summary>Gets the related entities of type 'BudgetBidRequestEntity' to this entity over the 1:n relation 'FK_BudgetBidRequest_Accompany'.</summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory>("Acccompany", true, false, ref _budgetBidRequests); }
		}

		/// <summary>Gets the related entities of type 'EntCatalogueAccCompanyEntity' to this entity over the 1:n relation 'FK_ENTCATALOGUEAccCompany_AccompanyID'.</summary>
		[TypeContainedAttribute(typeof(EntCatalogueAccCompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogueAccCompanyEntity> EntcatalogueAccCompanies
		{
			get { return GetOrCreateEntityCollection<EntCatalogueAccCompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogueAccCompanyEntityFactory>("Acccompany", true, false, ref _entcatalogueAccCompanies); }
		}

		/// <summary>Gets the related entities of type 'CrewServiceDetailEntity' to this entity over the 1:n relation 'Fk_CS_Service_ACCCompany'.</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory>("Acccompany", true, false, ref _crewServiceDetails); }
		}

		/// <summary>Gets the related entities of type 'PRLClientEntity' to this entity over the 1:n relation 'FK_PRLClient_Acccompany'.</summary>
		[TypeContainedAttribute(typeof(PRLClientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> PRLClients
		{
			get { return GetOrCreateEntityCollection<PRLClientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory>("Acccompany", true, false, ref _pRLClients); }
		}

		/// <summary>Gets the related entities of type 'VesInventoryValueEntity' to this entity over the 1:n relation 'FK_VESInventoryValue_AccompanyID'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> VesInventoryValues
		{
			get { return GetOrCreateEntityCollection<VesInventoryValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory>("Acccompany", true, false, ref _vesInventoryValues); }
		}

		/// <summary>Gets the related entities of type 'ENTPURCHINVENTORYEntity' to this entity over the 1:n relation 'FK_VESPurchInventory_Accompany'.</summary>
		[TypeContainedAttribute(typeof(ENTPURCHINVENTORYEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity> ENTPURCHINVENTORies
		{
			get { return GetOrCreateEntityCollection<ENTPURCHINVENTORYEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEntityFactory>("Acccompany", true, false, ref _eNTPURCHINVENTORies); }
		}

		/// <summary>Gets the related entities of type 'ENTPurchOrderEntity' to this entity over the 1:n relation 'FK_VESPurchOrder_Accompany'.</summary>
		[TypeContainedAttribute(typeof(ENTPurchOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
			get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory>("Acccompany", true, false, ref _eNTPurchOrders); }
		}

		/// <summary>Gets the related entities of type 'ENTPURCHPARTICULAREntity' to this entity over the 1:n relation 'FK_VESPurchPARTICULAR_Accompany'.</summary>
		[TypeContainedAttribute(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
		{
			get { return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("Acccompany", true, false, ref _eNTPURCHPARTICULARs); }
		}

		/// <summary>Gets the related entities of type 'InventoryHistoryReasonEntity' to this entity over the 1:n relation 'FK_VESSELInvHistory_AccompanyID'.</summary>
		[TypeContainedAttribute(typeof(InventoryHistoryReasonEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity> InventoryHistoryReasons
		{
			get { return GetOrCreateEntityCollection<InventoryHistoryReasonEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryHistoryReasonEntityFactory>("Acccompany", true, false, ref _inventoryHistoryReasons); }
		}

		/// <summary>Gets the related entities of type 'PurchorderEntity' to this entity over the 1:n relation 'FK_VESSPrchHeader_Accompany'.</summary>
		[TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorders
		{
			get { return GetOrCreateEntityCollection<PurchorderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory>("Acccompany", true, false, ref _purchorders); }
		}

		/// <summary>Gets the related entities of type 'VesparticularEntity' to this entity over the 1:n relation 'FK_VESSPrchParticular_Accompany'.</summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars
		{
			get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("Acccompany", true, false, ref _vesparticulars); }
		}

		/// <summary>Gets the related entities of type 'VesselManagementDetailEntity' to this entity over the 1:n relation 'Fk_VesselManagementDetail_Accompany'.</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity> VesselManagementDetail
		{
			// Created lazily like every collection above. The backing field is filled on the first
			// read, so these properties never return null.
			get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory>("Acccompany", true, false, ref _vesselManagementDetail); }
		}

	}
}
