/*
 * Extends the ORM entity for a company with values worked out from its related rows, plus a helper
 * that seeds a new company from an accounting company. ProcurementType and IsGroupCompany read the
 * type ids of the company service rows in Compservs, and DefaultCurrency reads the currency rows
 * in Cmpcurrs. Each of these three getters recomputes its value on every read and writes it into
 * its backing field, so a value assigned through the setter lasts only until the next read.
 * SetNewAccountingCompany adds a default currency row and a company service row, which these
 * getters then read. The static constructor prepares the custom property tables shared by every
 * instance, and each instance constructor calls InitClassEmpty before it sets the key.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for ProcurementType; the getter overwrites it with the computed value on
		/// every read.
		/// </summary>
		private string _procurementType;
		/// <summary>
		/// Backing field for IsGroupCompany; the getter overwrites it on every read, so an assigned
		/// value lasts only until the next read.
		/// </summary>
		private bool _isGroupCompany;
		/// <summary>
		/// Backing field for DefaultCurrency, and also a cache: CalculateDefaultCurrency returns
		/// this stored value when it cannot find a currency to use.
		/// </summary>
		private string _defaultCurrency;
		/// <summary>
		/// Plain stored flag, read and written only through IsSDocCompliance, which raises a change
		/// notification on assignment.
		/// </summary>
		private bool _isSDocCompliance;
		private string _sDocComplianceDocumentId;
		private bool _isSupplierAuditCompleted;
		/// <summary>
		/// Nullable start and end dates for the supplier audit; nothing in this class checks that
		/// the start comes before the end.
		/// </summary>
		private System.Nullable<System.DateTime> _supplierAuditStartDate;
		private System.Nullable<System.DateTime> _supplierAuditEndDate;
		/// <summary>
		/// One entity collection per relation to another entity. Where the same entity type appears
		/// in several fields, such as InvoiceHeaderEntity or CrewPersonalDetailEntity, each field
		/// is its own collection, so code must use the field for the relation it means.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity> _fNHOBMasterInvCustMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> _fNHOBMasterInvTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactions_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity> _generalLedgerTransactionDetailRecoveries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementValidationEntity> _interCompanySettlementValidations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> _invCfgIndirects;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> _invCfgIndirects1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCompanyLogoEntity> _invoiceCompanyLogos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity> _invoiceDetailRecharges;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> _invoiceHeader;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> _invoiceHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporariesDestinationCompany;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporariesSourceCompany;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity> _invoiceMemos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity> _invoiceTemporaryMemos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity> _vesselProductAccounts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCompanyEntity> _budgetSfMappingCompanies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> _catalogSuppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSupplierEntity> _catalogueSuppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity> _entcatalogSuppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAttachedEntity> _cmpAttached;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity> _companyAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity> _cmpcurrs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity> _cmpGroupAssociates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity> _cmpGroupAssociatesRoot;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity> _companyBanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity> _companyCertificates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity> _companyContacts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity> _companyPayments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingDetailEntity> _companyVettingDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity> _companyVettingTitleAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompservEntity> _compservs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompServStagingEntity> _compServStagings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity> _vettingRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyAttributeMappingEntity> _companyAttributeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity> _companyPorts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAgentDetailEntity> _crewAgentDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity> _crewClientUserMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity> _crewContractingCompanies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity> _crewContractingCompanies1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSigningManagerEntity> _crewContractSigningManagers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity> _crewHOBReportRules;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity> _crewIncompatibleCompanies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> _crewLineup;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails3;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetailCoordinatingOffice;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetailDirectEmployment;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetailsThirdPartyAgent;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity> _crewPersonalNote;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetail;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> _crewServiceDetailExtensions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity> _crewTrainingNeeds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity> _crewVesselBerthAccesses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity> _userCrewTrackers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity> _crewAppraisalFormMappedClients;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> _envmanInadportheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> _pRLClients;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayCenterSigningCompanyMappingEntity> _pRLPayCenterSigningCompanyMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> _ppmlandingFormDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity> _ppmscheduleTaskExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity> _pPMSpareSerialNumberDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity> _ppmworkOrderHistoryExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> _vesInventoryExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity> _pmslibraryPartsConsumables;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity> _deliveryAddress;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> _eNTPURCHPARTICULARs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> _entpurchparticulars1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity> _eNTSupOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity> _orderNotes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity> _purchasingTrackers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity> _purchCompanyComplianceDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHCompanyCreditDaysDiscountEntity> _pURCHCompanyCreditDaysDiscounts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> _pURCHInsuranceHullMachineriesHMLead;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> _pURCHInsuranceHullMachineriesIVLead;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> _pURCHInsuranceHullMachineryLOHLead;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> _pURCHInsuranceHullMachineriesReInsured;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity> _pURCHInsuranceHullMachineriesWarLead;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity> _pURCHInsurancePiclubsFDClub;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity> _pURCHInsurancePiclubsPILead;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> _pURCHSmartSplitApplicableVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity> _pURCHVesselInsurances;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity> _pURCHVesselInsurancesBroker;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierEntity> _suppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> _supplierOrder;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity> _technicalDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WebUserIdEntity> _webUserIds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportSetupEntity> _reportSetups;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity> _userDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity> _userDetails_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity> _charter;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientPortfolioEntity> _clientPortfolios;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> _inspections;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity> _makerLinks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity> _makerLinks1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity> _makerLinks2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> _posBunkers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity> _poscargos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _pOSPortPlanningActivities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity> _vescertificateIssuedBy;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertmasterEntity> _vescertmaster;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity> _vesCrewProfiles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> _vesDryDockIwsdetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> _vesparticulars;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> _vesparticulars_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPaymentCardManagementEntity> _vesPaymentCardManagements;
		/// <summary>
		/// Static tables shared by all CompanyEntity instances. The static constructor fills them
		/// once, through SetupCustomPropertyHashtables.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Maps each field name to its own table of custom property names and values.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;







		/// <summary>
		/// The setter raises a change notification, but the getter ignores the stored value and
		/// returns whatever CalulcateProcurementType computes from Compservs at the time of the
		/// read.
		/// </summary>
		public string ProcurementType
		{
			get
			{
				// Runs the calculation on every read, so the result follows the current contents
				// of Compservs. This stored value is returned even when it is null.
				_procurementType = CalulcateProcurementType();

				return _procurementType;
			}
			set
			{
				_procurementType = value;
				// The notification name is a string literal, so it has to be changed by hand if
				// the property is renamed.
				OnPropertyChanged("ProcurementType");
			}
		}

		/// <summary>
		/// Reads true only when a company service row has the type id "EGROUP", matched without
		/// regard to case. A value assigned through the setter does not survive the next read.
		/// </summary>
		public bool IsGroupCompany
		{
			get
			{
				_isGroupCompany = CalculateIsGroupCompany();
				return _isGroupCompany;
			}
			set
			{
				_isGroupCompany = value;
				OnPropertyChanged("IsGroupCompany");
			}
		}

		/// <summary>
		/// The value comes from the Cmpcurrs rows. The getter first stores the calculated value in
		/// _defaultCurrency and then returns it.
		/// </summary>
		public string DefaultCurrency
		{
			get
			{
				_defaultCurrency = CalculateDefaultCurrency();
				return _defaultCurrency;
			}
			set
			{
				_defaultCurrency = value;
				OnPropertyChanged("DefaultCurrency");
			}
		}

		/// <summary>
		/// Auto-property without a backing field or change notification, unlike the properties
		/// around it, so data-bound listeners are not told when it changes.
		/// </summary>
		public bool IsCompanyCertified
		{
			get; set;
		}

		/// <summary>
		/// Plain stored value with no calculation. Assigning it raises a change notification named
		/// "IsSDocCompliance".
		/// </summary>
		public bool IsSDocCompliance
		{
			get { return _isSDocCompliance; }
			set
			{
				_isSDocCompliance = value;
				OnPropertyChanged("IsSDocCompliance");
			}
		}

		/// <summary>
		/// Stores the document id that goes with the SDoc compliance flag. Nothing here requires
		/// the two to be set together.
		/// </summary>
		public string SDocComplianceDocumentId
		{
			get { return _sDocComplianceDocumentId; }
			set
			{
				_sDocComplianceDocumentId = value;
				OnPropertyChanged("SDocComplianceDocumentId");
			}
		}


		/// <summary>
		/// Returns false when Compservs is null or holds no "EGROUP" row. For example, type ids
		/// "web" and "egroup" become "WEB" and "EGROUP", so the method returns true.
		/// </summary>
		private bool CalculateIsGroupCompany()
		{
			if (Compservs != null)
			{
				// Every CmtId must be non-null, because ToUpper is called on each one and a null
				// id would throw.
				List<string> compServTypeList = Compservs.Select(r => r.CmtId.ToUpper()).ToList();

				if (compServTypeList.Contains("EGROUP"))
                {
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Uses the first row whose CmcDefault is true. If no row is marked default, it uses the
		/// first row in the collection. If the collection is empty or null, the value cached in
		/// _defaultCurrency is returned unchanged, which may be null.
		/// </summary>
		private string CalculateDefaultCurrency()
		{
			if (Cmpcurrs != null)
			{
				// The comparison with true works whether CmcDefault is a bool or a nullable bool;
				// a null value does not count as default.
				CmpcurrEntity cmpcurrEntity = Cmpcurrs.Where(s => s.CmcDefault == true).FirstOrDefault();
				if (cmpcurrEntity == null)
				{
					// The count check stops an index error on an empty collection. In that case
					// the earlier cached value stays in place.
					if (Cmpcurrs.Count > 0)
					{						
						_defaultCurrency = Cmpcurrs[0].CurId;
					}
				}
				else
				{					
					_defaultCurrency = cmpcurrEntity.CurId;
				}
			}

			// Returns the field rather than a local variable, so a value from an earlier
			// successful calculation is kept across reads that find nothing.
			return _defaultCurrency;
		}

		/// <summary>
		/// Returns null when Compservs is null, and "Traditional" when it is empty. Otherwise the
		/// uppercased type ids are checked in a fixed order, and the first matching rule decides
		/// the result.
		/// </summary>
		private string CalulcateProcurementType()
		{
			if (Compservs != null)
			{
				// Type ids are uppercased, so the comparisons below ignore case. Each CmtId must
				// be non-null.
				List<string> compServTypeList = Compservs.Select(r => r.CmtId.ToUpper()).ToList();

				if (compServTypeList.Any())
				{
					//To handle multiple type
					if (compServTypeList.Contains("MKTPLC"))
					{
						// "MKTPLC" wins over every other type, even when "WEB" and other types are
						// also present.
						return "MKTPLC";
					}
					else if (compServTypeList.Contains("SHPSRV") && compServTypeList.Contains("WEB"))
					{
						// "SHPSRV", "MTML" and "WEBAPI" each count only when "WEB" is also
						// present. If types "MTML", "WEBAPI" and "WEB" are all present, the result
						// is "MTML", because that rule is checked before the "WEBAPI" rule.
						return "SHPSRV";
					}
					else if (compServTypeList.Contains("MTML") && compServTypeList.Contains("WEB"))
					{
						return "MTML";
					}
					else if (compServTypeList.Contains("WEBAPI") && compServTypeList.Contains("WEB"))
					{
						return "WEBAPI";
					}
					else if (compServTypeList.Contains("WEB"))
					{
						// "WEB" alone, or "WEB" with types that match no earlier rule, gives
						// "B2B".
						return "B2B";
					}
					else
					{
						// Means traditional
						return "Traditional";
					}
				}
				else
				{
					//THere is no ComServ mapping, defualt it to Traditional
					return "Traditional";
				}
			}
			else
			{								
				// A null result here means Compservs is null, which is different from a company
				// that has no service rows.
				return null;
			}
		}

		/// <summary>
		/// Reports only whether CmpLogo is non-null; an empty logo value still counts as available.
		/// </summary>
		public bool IsLogoAvailable
        {
			get
            {
				return CmpLogo != null;
            }
        }

		/// <summary>
		/// Fills a new company from the given accounting company: it sets the company sup type and
		/// CoyId, and adds one currency row and one company service row. newAccountingCompany must
		/// not be null. Calling the method twice adds a second currency row and a second service
		/// row, because nothing checks for existing rows.
		/// </summary>
		public void SetNewAccountingCompany(AcccompanyEntity newAccountingCompany, string defaultCompanyTypeId, string defaultCompanySupType)
		{
			CmpSuptype = defaultCompanySupType;
			CmpCoyId = newAccountingCompany.CoyId;

			// The added row is marked as default, so CalculateDefaultCurrency returns CoyCurr
			// afterwards unless an earlier row in Cmpcurrs is also marked default.
			CmpcurrEntity defaultCurrency = new CmpcurrEntity() { CurId = newAccountingCompany.CoyCurr, CmcDefault = true };
			this.Cmpcurrs.Add(defaultCurrency);

			// The service row takes the caller's default type id, so that id feeds ProcurementType
			// and IsGroupCompany. For example, a type id of "WEB" makes ProcurementType return
			// "B2B". The row is created with CmsBlocked set to 1.
			CompservEntity companyType = new CompservEntity() { CmtId = defaultCompanyTypeId, CmsBlocked = 1 };
			this.Compservs.Add(companyType);

			// CmpAuxiliaryCode is taken from the first vessel management detail, and only when one
			// exists; otherwise it keeps its current value.
			if (newAccountingCompany.VesselManagementDetail != null && newAccountingCompany.VesselManagementDetail.Any())
			{
				//User selected CoyId will have only one Aux_Division, use folowing formula to pull same 
				CmpAuxiliaryCode = newAccountingCompany.VesselManagementDetail.First().WelnerenAuxcode;
			}		
		}

		/// <summary>
		/// Plain stored flag that raises a change notification named "IsSupplierAuditCompleted"
		/// when assigned. It is not tied to the audit start or end dates.
		/// </summary>
		public bool IsSupplierAuditCompleted
		{
			get { return _isSupplierAuditCompleted; }
			set
			{
				_isSupplierAuditCompleted = value;
				OnPropertyChanged("IsSupplierAuditCompleted");
			}
		}
		/// <summary>
		/// Nullable, so a null value means no start date has been recorded. Assigning it raises a
		/// change notification.
		/// </summary>
		public System.Nullable<System.DateTime> SupplierAuditStartDate
		{
			get { return _supplierAuditStartDate; }
			set
			{
				_supplierAuditStartDate = value;
				OnPropertyChanged("SupplierAuditStartDate");
			}
		}
		/// <summary>
		/// Nullable, so a null value means no end date has been recorded. Assigning it raises a
		/// change notification.
		/// </summary>
		public System.Nullable<System.DateTime> SupplierAuditEndDate
		{
			get { return _supplierAuditEndDate; }
			set
			{
				_supplierAuditEndDate = value;
				OnPropertyChanged("SupplierAuditEndDate");
			}
		}

        #region Custom Property Hashtable Setup

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        static CompanyEntity()
		{
			// Runs once, before the first use of the type, so the shared custom property tables
			// are ready before any instance reads them.
			SetupCustomPropertyHashtables();
		}

		#endregion


		/// <summary> CTor</summary>
		public CompanyEntity() : base("CompanyEntity")
		{
			// Starts an entity with no validator and no supplied fields.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CompanyEntity")
		{
			// Uses the supplied fields object as the entity's fields and passes no validator.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyEntity</param>
		public CompanyEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CompanyEntity")
		{
			// Attaches the custom validator and passes no fields object.
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cmpId">Primary key</param>
		public CompanyEntity(string cmpId) : base("CompanyEntity")
		{
			// Initialization runs first, so CmpId is set on an entity whose fields are already in
			// place.
			InitClassEmpty(null, null);
			CmpId = cmpId;
		}

		/// <summary> CTor</summary>
		/// <param name="cmpId">Primary key</param>
		/// <param name="validator">The custom validator object for this CompanyEntity</param>
		public CompanyEntity(string cmpId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CompanyEntity")
		{
			// The validator is attached during initialization, before the primary key is assigned.
			InitClassEmpty(validator, null);
			CmpId = cmpId;
		}


	}
}
