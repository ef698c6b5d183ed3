/*
 * Models an accounting company record in the LLBLGen data layer. It holds collections and single
 * references to related entities, sets defaults for a new record, and registers per-field
 * validation rules. Each Add...Validations method stores a closure in _validationRules under that
 * field's index name. When a closure is invoked, it reads the current property values and returns
 * an empty string if the field is valid or a message if not. Several rules depend on CoyCoyType
 * and on whether the status is pending, so their result changes as those values change.
 * GetErrorForField is separate from these rules: it reads the entity's DataErrorInfoErrorsPerField
 * map.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Acccompany'.<br/><br/></summary>
	[Serializable]
	public partial class AcccompanyEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Each related entity type gets its own collection field. Where a type appears more than
		/// once, as with the InvCfgIndirect, InvoiceHeaderTemporary and VessInvoiceHeaderTemporary
		/// sets, the fields are separate lists whose contents are not combined.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity> _acccomplinkclients;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ACCCompanyExtraInfoEntity> _aCCCompanyExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingBankEntity> _accountingBanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingFinancialYearEntity> _accountingFinancialYears;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity> _budgetHeader;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity> _exchangeRevalBatchDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnDeferredIncGroupCoyMappingEntity> _fnDeferredIncGroupCoyMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessDetailEntity> _fNEPaymentBatchProcessDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity> _fNHOBMasterInvCustMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity> _fNHOBMasterInvTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity> _invbatchVesSalesIssueRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> _invCfgIndirects;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> _invCfgIndirects1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> _invCfgIndirects2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceBasicServiceItemEntity> _invoiceBasicServiceItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> _invoiceHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporariesDestinationCoy;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporariesSourceCoy;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvRateScheduleEntity> _invRateSchedules;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity> _iNVTaskBatchRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAccountingCompanyEntity> _userAccountingCompany;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity> _vessaccomps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselInvBasicServiceItemEntity> _vesselInvBasicServiceItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogueAccCompanyEntity> _entcatalogueAccCompanies;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> _pRLClients;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> _vesInventoryValues;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity> _eNTPURCHINVENTORies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> _eNTPURCHPARTICULARs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryHistoryReasonEntity> _inventoryHistoryReasons;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> _vesparticulars;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity> _vesselManagementDetail;
		/// <summary>
		/// Single references to related entities follow, one field per relation, alongside the
		/// collections above.
		/// </summary>
		private AccountingCompanyBusinessStreamEntity _accountingCompanyBusinessStream;
		private AccountingCompanyStatusCodeEntity _accountingCompanyStatusCode;
		private ChartHeaderEntity _chartHeader;
		private ClientChartHeaderEntity _clientChartHeader;
		private CurrencyEntity _currency;
		private UserOfficeDetailEntity _userOfficeDetail;
		private InvoiceAccCompanyAPInhOriginEntity _invoiceAccCompanyAPInhOrigin;
		private InvoiceNumberEntity _invnumbers;
		private InvoiceTemplateStringEntity _invoiceTemplateString;
		private VESINVNumberEntity _vESINVNumber;
		private CompanyEntity _company;
		private CompanyLogoEntity _companyLogo;
		private SupplierOrderEntity _supplierOrder;
		#endregion

        #region Class Property Declarations
        /// <summary>The custom properties for the type of this entity.</summary>
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;

        /// <summary>The custom properties per field for the type of this entity.</summary>
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        private bool _isValid;
        #endregion

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the TravelType property of Acccompany.  </summary>
		[DataMemberAttribute()]
		public Nullable<System.Boolean> TravelType
		{
			// This is an auto-property with its own compiler-generated backing field, so its value
			// is held outside the entity's field set. The DataMember attribute exposes it to
			// data-contract serialization.
			get; set;
		}
		#endregion

        /// <summary>
        /// Fills in defaults for a freshly created company. CoyReqApproval is forced to true only
        /// for Office companies; for other types it keeps whatever value it had. The other three
        /// values are set whatever the company type.
        /// </summary>
        public void SetDefaultsForNew()
        {
            if (CoyCoyType == AccountingCompanyType.Office)
            {
                CoyReqApproval = true;
            }
            CoyEntityApvalid = 1;
            CoyEnableExcel = false;
            CoyFinYearPeriodUnit = "M";
        }

        /// <summary>
        /// Each Add...Validations method assigns through the dictionary indexer, which replaces any
        /// rule already stored for that key. Calling one twice therefore leaves a single rule, not
        /// a duplicate.
        /// </summary>
        private void AddLocationSourceValidations()
        {
            // The lambda captures this entity, so CoySourceId is read each time the rule runs, not
            // when the rule is registered.
            _validationRules[AcccompanyFieldIndex.CoySourceId.ToString()] = () => CoySourceId is null ? "Accounting company office source is missing." : string.Empty;
        }

        private void AddCoyContractCompanyValidations()
        {
            // The contract company is required for every company type and status.
            _validationRules[AcccompanyFieldIndex.CoyContractCompany.ToString()] = () => CoyContractCompany is null ? "Ship management contract company is missing." : string.Empty;
        }

        private void AddInvoicingAddressValidations()
        {
            // Both address lines are required only while CoyAltInvAddress is true, and
            // whitespace-only text counts as empty. Example: with the flag true and CoyInvaddr2
            // set to two spaces, the Address 2 rule returns its message while the Address 1 rule
            // can still pass.
            _validationRules[AcccompanyFieldIndex.CoyInvaddr1.ToString()] = () => CoyAltInvAddress && string.IsNullOrWhiteSpace(CoyInvaddr1) ? "Invoicing Address 1 is mandatory." : string.Empty;
            _validationRules[AcccompanyFieldIndex.CoyInvaddr2.ToString()] = () => CoyAltInvAddress && string.IsNullOrWhiteSpace(CoyInvaddr2) ? "Invoicing Address 2 is mandatory." : string.Empty;
        }

        private void AddFinancialYearStartValidations()
        {
            // A missing start date is reported before any ordering check. If both dates are set
            // and the start is later than the end, the second message is returned. If
            // CoyFinYearEnd is null, the ordering check is skipped and the rule passes.
            _validationRules[AcccompanyFieldIndex.CoyFinYearStart.ToString()] = () => CoyFinYearStart == null
                ? "Financial start date is missing."
                : CoyFinYearStart != null && CoyFinYearEnd != null && CoyFinYearStart > CoyFinYearEnd
                    ? "Financial start date cannot be after financial end date."
                    : string.Empty;
        }

        private void AddChartHeaderValidations()
        {
            _validationRules[AcccompanyFieldIndex.ChhId.ToString()] = () => ChhId is null ? "Chart header is missing." : string.Empty;
        }

        private void AddLocalCurrencyValidations()
        {
            // Local currency is demanded only for non-Office companies whose status is not
            // pending. An Office company, or a pending one, passes even when CoyLocalCurr is null.
            _validationRules[AcccompanyFieldIndex.CoyLocalCurr.ToString()] = () => CoyCoyType != Shared.Enumerations.Accounts.AccountingCompanyType.Office
                                                                            && !IsStatusInPending
                                                                            && CoyLocalCurr is null
                                                                     ? "Local currency is missing." : string.Empty;
        }

        private void AddFunctionalCurrencyValidations()
        {
            // Unlike local currency, the functional currency is required for every company type
            // and status.
            _validationRules[AcccompanyFieldIndex.CoyCurr.ToString()] = () => CoyCurr is null
                                                               ? "Functional currency is missing." : string.Empty;
        }

        private void AddCompanyCodeValidations()
        {
            // The checks run in order (blank, then character set, then length), and only the first
            // failing check's message is returned. Example: "A-1" fails the pattern and reports
            // the alphanumeric message; "AB" passes the pattern and reports the length message;
            // "AB1" returns an empty string.
            _validationRules[AcccompanyFieldIndex.CoyId.ToString()] = () => {
                bool isValid;
                if (!string.IsNullOrWhiteSpace(CoyId))
                {
                    // The pattern accepts one or more ASCII letters or digits and nothing else, so
                    // spaces, punctuation and accented letters all fail.
                    string strRegex = @"^[A-Za-z0-9][A-Za-z0-9]*$";
                    // The pattern is tested against the trimmed value, but the length test below
                    // uses CoyId as stored. Surrounding spaces therefore count toward the
                    // three-character minimum: "AB " passes both checks.
                    isValid = System.Text.RegularExpressions.Regex.IsMatch(CoyId.ToString().Trim(), strRegex);
                    if (!isValid)
                    {
                        return "Only alphanumeric characters are valid for Accounting company code.";
                    }
                    else if (CoyId.Length < 3)
                    {
                        return "Accounting company has to be atleast 3 characters in length.";
                    }
                    return string.Empty;
                }
                else
                {
                    return "Company Code is missing.";
                }
                };
        }

        private void AddCompanyReportingAlternativeCodeValidations()
        {
            // The reporting code is optional, so null, empty or whitespace passes. A non-blank
            // value must match the same alphanumeric pattern as the company code, though no
            // minimum length applies here.
            _validationRules[AcccompanyFieldIndex.CoyReportingOrAlternativeCode.ToString()] = () => {
                bool isValid;
                if (!string.IsNullOrWhiteSpace(CoyReportingOrAlternativeCode))
                {
                    string strRegex = @"^[A-Za-z0-9][A-Za-z0-9]*$";
                    isValid = System.Text.RegularExpressions.Regex.IsMatch(CoyReportingOrAlternativeCode.ToString().Trim(), strRegex);
                    if (!isValid)
                    {
                        return "Only alphanumeric characters are valid for Reporting / Alternative code.";
                    }
                    return string.Empty;
                }
                else
                    return string.Empty;
            };
        }

        private void AddCompanyNameValidations()
        {
            // A whitespace-only name is treated the same as a missing one.
            _validationRules[AcccompanyFieldIndex.CoyCmpName.ToString()] = () => string.IsNullOrWhiteSpace(CoyCmpName) ? "Accounting company name is missing." : string.Empty;

        }

        private void AddBusinessStreamValidations()
        {
            // A business stream is required for every company type except Office, whatever the
            // status. This differs from the local currency rule, which also exempts pending
            // companies.
            _validationRules[AcccompanyFieldIndex.AbsId.ToString()] = () => CoyCoyType != Shared.Enumerations.Accounts.AccountingCompanyType.Office
                                               && AbsId is null
                                        ? "Business stream is missing." : string.Empty;

        }

        /// <summary>
        /// True when the status key AscId equals the key that EnumsHelper.GetKeyValue returns for
        /// the Pending status. The local currency rule uses it to exempt pending companies.
        /// </summary>
        private bool IsStatusInPending => AscId == Shared.Enumerations.EnumsHelper.GetKeyValue(Shared.Enumerations.Accounts.AccountingCompanyStatus.Pending);

        /// <summary>
        /// Returns null both when the error map itself is null and when it has no entry for
        /// keyName, so null means no recorded error in either case. A stored entry, even an empty
        /// string, is returned unchanged.
        /// </summary>
        public string GetErrorForField(string keyName)
        {
            if (this.DataErrorInfoErrorsPerField == null)
            {
                return null;
            }
            else if ((this.DataErrorInfoErrorsPerField.ContainsKey(keyName)))
            {
                return this.DataErrorInfoErrorsPerField[keyName];
            }
            else
            {
                return null;
            }
        }

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static AcccompanyEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Maps a field index name to a closure that produces that field's message, where an empty
        /// string means valid. As an instance field initializer, it is created before any
        /// constructor body runs, so it already exists when the rule methods are called.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Class Constructors

        /// <summary>Initializes a new instance of the <see cref="AcccompanyEntity"/> class.</summary>
        public AcccompanyEntity() : base("AcccompanyEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="AcccompanyEntity"/> class and set the supplied IEntityFields2 to this entity's EntityFields property</summary>
        /// <param name="fields">Fields object to set to this entity's EntityFields property</param>
        public AcccompanyEntity(IEntityFields2 fields) : base("AcccompanyEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="AcccompanyEntity"/> class using a <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/>.</summary>
        /// <param name="validator">The custom validator object for this AcccompanyEntity</param>
        public AcccompanyEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("AcccompanyEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>Initializes a new instance of the <see cref="AcccompanyEntity"/> class.</summary>
        /// <param name="coyId">PK value for Acccompany which data should be fetched into this Acccompany object</param>
        public AcccompanyEntity(System.String coyId) : base("AcccompanyEntity")
        {
            // Only the key is assigned, and only after initialisation. No data is fetched within
            // this constructor.
            InitClassEmpty(null, null);
            this.CoyId = coyId;
        }

        /// <summary>Initializes a new instance of the <see cref="AcccompanyEntity"/> class using a <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/>.</summary>
        /// <param name="coyId">PK value for Acccompany which data should be fetched into this Acccompany object</param>
        /// <param name="validator">The custom validator object for this AcccompanyEntity</param>
        public AcccompanyEntity(System.String coyId, IValidator validator) : base("AcccompanyEntity")
        {
            // Follows the same order as the key-only constructor, but passes the supplied
            // validator into initialisation first.
            InitClassEmpty(validator, null);
            this.CoyId = coyId;
        }
        #endregion
    }
}
