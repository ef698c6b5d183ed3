/*
 * Works out which general-ledger control account an invoice header posts to, fills a header from a
 * purchase-order comparator record or an unallocated-cash request, and holds the entity's
 * constructors and relation plumbing. The ledger getters read only the loaded related entities
 * (Acccompany with its ChartHeader, AccountSourceType and Company) plus header fields such as
 * AstId and InhOrigin. So those relations must be fetched or assigned first, or the getters return
 * null. The two Set methods each draw a fresh InhId from the service-located key generator and
 * stamp receipt dates from the clock. The deserialising constructor rebuilds the related-entity
 * fields and reattaches their save handlers.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
  using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Enumerations;
	using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Entity class which represents the entity 'InvoiceHeader'.<br/><br/></summary>
	public partial class InvoiceHeaderEntity : CommonEntityBase
  {
    /// <summary>METHOD TO GET ACCOUNTGROUP-  According to the Frontend Logic, the General ledger account is taken according to the following.</summary>
    /// <returns>Account Group</returns>
    public string GetLedgerControlAccountNumberForAP()
    {
      // Without a source type, accounting company or chart of accounts there is nothing to pick
      // from, so the method returns null rather than throwing.
      if (AccountSourceType == null || Acccompany == null || Acccompany.ChartHeader == null)
        return null;
      // The group-account flag is true only when three things hold: the accounting company is of
      // Vship type, its own Company has a Partner service, and this invoice's Company also has a
      // Partner service. If either Company is null the flag is false.
      var isGroupAccountEnabledForCompany = Acccompany.Company != null && Acccompany.CoyCoyType == AccountingCompanyType.Vship
                                                            && Acccompany.Company.Compservs.Any(x => x.CmtId == EnumsHelper.GetKeyValue(Shared.Enumerations.Common.CompanyTypeEnum.Partner))
                                                            ? (Company != null ? Company.Compservs.Any(x
                                                            => x.CmtId == EnumsHelper.GetKeyValue(Shared.Enumerations.Common.CompanyTypeEnum.Partner)) : false)
                                                            : false;
      // Branch order matters. The two AstId checks come before the group flag, so an
      // InvoicingAgentPO or ClientInvoice source wins even for a partner company. The group flag
      // in turn wins over every AstAcctype branch below it.
      if (AstId == EnumsHelper.GetKeyValue(AccountsSourceType.InvoicingAgentPO))
      {
          // The account code is returned as stored on the chart header and may itself be null or
          // empty.
          return Acccompany.ChartHeader.ChhAccAgents;
      }
      else if (AstId == EnumsHelper.GetKeyValue(AccountsSourceType.ClientInvoice))
      {
          // ClientInvoice sources map to the debtors account on this AP path.
          return Acccompany.ChartHeader.ChhAccDebtors;
      }
      else if (isGroupAccountEnabledForCompany)
          return Acccompany.ChartHeader.ChhAccGroupCrcontrol;
      else if (AccountSourceType.AstAcctype == 1)
      {
          // Account type 1 is tested before the InhOrigin "D" branch, so a type 1 source with
          // origin "D" still gets the creditors account.
          return Acccompany.ChartHeader.ChhAccCreditors;
      }
      else if (AccountSourceType.AstAcctype == 3 && AccountSourceType.AstSourceType == "COM-W")
      {
          // Type 3 splits on the source-type code. "COM-W" goes here, "COM-C" to vessel cash, and
          // "COM-D" to the agent account further down. Any other type 3 code falls through to the
          // later branches and, unless the bunker rule matches, to null.
          return Acccompany.ChartHeader.ChhAcccrwintermediary;
      }
      else if (AccountSourceType.AstAcctype == 3 && AccountSourceType.AstSourceType == "COM-C")
      {
          return Acccompany.ChartHeader.ChhAccvesselcash;
      }
      else if (InhOrigin == "D" || (AccountSourceType.AstAcctype == 3 && AccountSourceType.AstSourceType == "COM-D"))
      {
          // Returns a field of the header itself, not a chart account. Origin "D" qualifies
          // regardless of account type once the earlier branches have missed.
          return InhAgentaccount;
      }
      else if (AccountSourceType.AstAcctype == 4 || AccountSourceType.AstAcctype == 5)
      {
          // Types 4 and 5 share the intermediary account used by "COM-W".
          return Acccompany.ChartHeader.ChhAcccrwintermediary;
      }
      else if (AccountSourceType.AstAcctype == 6)
      {
          // For type 6 the origin decides: "F" takes debtors and any other origin, null included,
          // takes PF payables.
          if (InhOrigin == "F")
          {
              return Acccompany.ChartHeader.ChhAccDebtors;
          }
          else
          {
              return Acccompany.ChartHeader.ChhAccPfpayables;
          }
      }
      else if (AccountSourceType.AstAcctype == 7)
      {
          // Type 7 always takes PF payables.
          return Acccompany.ChartHeader.ChhAccPfpayables;
      }
      else if ((InhOrigin == "U" || AccountSourceType.AstAcctype == 8)
          && (!string.IsNullOrEmpty(Acccompany.ChartHeader.ChhAccBunkerInvent))
          && !string.IsNullOrEmpty(Acccompany.ChartHeader.ChhAccBunkerUsage))
      {
          // Both bunker accounts are returned as one comma-joined string, for example "B1,B2". If
          // either is null or empty the branch is skipped and the result is null. A type 6 or 7
          // source with origin "U" never reaches this branch because it is caught above.
          return string.Join(",",Acccompany.ChartHeader.ChhAccBunkerInvent,Acccompany.ChartHeader.ChhAccBunkerUsage);
      }
      else
      {
          return null;
      }
    }
    /// <summary>
    /// These three are plain auto-properties, not entity fields, so they carry values only on this
    /// instance in memory.
    /// </summary>
    public string VoyageNumber { get; set; }
    public string PortName { get; set; }
    public string CountryId { get; set; }

    /// <summary>METHOD TO GET ACCOUNTGROUP-  According to the Frontend Logic, the General ledger account is taken according to the following.</summary>
    public string GetLedgerControlAccountNumberForSales(EntityCollection<CompservEntity> apCompanyServices)
    {
        // Sales control accounts apply only to account type 2. Any other type, or a missing
        // collection or chart, yields null. An empty collection is allowed and leads to the
        // debtor-control account.
        if (apCompanyServices != null && AccountSourceType != null && AccountSourceType.AstAcctype == 2 && Acccompany != null && Acccompany.ChartHeader != null)
        {
            // The choice depends only on whether any supplied company service has the Partner
            // type. A partner gets the group debtor control and everyone else gets the plain
            // debtor control.
            var partnerService = apCompanyServices.FirstOrDefault(cmpServ => cmpServ.CmtId == EnumsHelper.GetKeyValue(Shared.Enumerations.Common.CompanyTypeEnum.Partner));
            if (partnerService != null)
            {
                return Acccompany.ChartHeader.ChhAccGroupDrcontrol;
            }
            else
            {
                return Acccompany.ChartHeader.ChhAccDebtorControl;
            }
        }

        return null;
    }
    /// <summary>
    /// Same decision as the collection overload, but made from a single company-type id supplied by
    /// the caller.
    /// </summary>
    public string GetLedgerControlAccNoForSales(string cmtId)
    {
        // A null cmtId returns null here, whereas the collection overload treats an empty
        // collection as non-partner.
        if (cmtId != null && AccountSourceType != null && AccountSourceType.AstAcctype == 2 && Acccompany != null && Acccompany.ChartHeader != null)
        {
            if (cmtId == EnumsHelper.GetKeyValue(Shared.Enumerations.Common.CompanyTypeEnum.Partner))
            {
                return Acccompany.ChartHeader.ChhAccGroupDrcontrol;
            }
            else
            {
                return Acccompany.ChartHeader.ChhAccDebtorControl;
            }
        }

        return null;
    }

        /// <summary>
        /// METHOD TO PREPARE INVOICE RECHARGE DETAIL LIST
        /// </summary>
        /// <param name="recoveryDetails">recoveryDetails</param>
        private void GetRechargeDetails(List<Shared.Contracts.Accounts.RecoveryEditEntityResponse> recoveryDetails, EntityCollection<InvoiceDetailRechargeEntity> invoiceDetailRecharges)
        {
            // Each recovery row either creates a new recharge line (blank IdrId) or overwrites the
            // matching existing lines (IdrId set). A null or empty list leaves
            // invoiceDetailRecharges untouched.
            if (recoveryDetails != null && recoveryDetails.Any())
            {
                recoveryDetails.ForEach(x =>
                {
                    if (string.IsNullOrWhiteSpace(x.IdrId))
                    {
                        // The key generator is resolved from the service locator once for every
                        // new row.
                        var fkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                        var invoiceDetailRecharge = new InvoiceDetailRechargeEntity
                        {
                            AccId = x.AccId,
                            AuoShortCode = x.AuoShortCode,
                            CurId = x.CurId,
                            DateEntered = x.DateEntered,
                            IdrId = x.IdrId,
                            IdrRechargeCode = x.IdrRechargeCode,
                            IdrRechargeType = x.IdrRechargeType,
                            IdrRecoverFromCmpId = x.IdrRecoverFromCmpId,
                            IndAmountBase = x.IndAmountBase,
                            IndAmountCurr = x.IndAmountCurr,
                            IndAuxGen1 = x.IndAuxGen1,
                            IndAuxgen2 = x.IndAuxgen2,
                            IndAuxgen3 = x.IndAuxgen3,
                            IndAuxVessel = x.IndAuxVessel,
                            IndClaims = x.IndClaims,
                            IndId = x.IndId,
                            IndNationality = x.IndNationality,
                            IndPoaccType = x.IndPoaccType,
                            IndRank = x.IndRank,
                            IndSeasonal = x.IndSeasonal,
                            IndText2 = x.IndText2,
                            IndVatable = x.IndVatable,
                            IndVessel = x.IndVessel,
                            LineItemQty = x.LineItemQty,
                            LineItemRate = x.LineItemRate,
                            LineItemUom = x.LineItemUom,
                            LineNumber = x.LineNumber,
                            IndHfmc1=x.IndHfmc1,
                            IndHfmc3=x.IndHfmc3,
                        };

                        // A key is generated only when the row carries an FcrId. Writing it back
                        // into x.IdrId lets the caller's recovery list refer to the new line
                        // afterwards.
                        if (!string.IsNullOrWhiteSpace(x.FcrId) && string.IsNullOrWhiteSpace(x.IdrId))
                        {
                            invoiceDetailRecharge.IdrId = fkg.GeneratePrimaryKey(invoiceDetailRecharge);
                            x.IdrId = invoiceDetailRecharge.IdrId;
                        }
                        // The new line is added even when no key was generated, in which case its
                        // IdrId stays blank.
                        invoiceDetailRecharges.Add(invoiceDetailRecharge);
                    }
                    else
                    {
                        // Every existing line with the same IdrId is overwritten with the row's
                        // values. If none match, the row is silently ignored and nothing is added.
                        invoiceDetailRecharges.Where(y => y.IdrId == x.IdrId).ToList().ForEach(y =>
                        {
                            y.AccId = x.AccId;
                            y.AuoShortCode = x.AuoShortCode;
                            y.CurId = x.CurId;
                            y.DateEntered = x.DateEntered;
                            y.IdrId = x.IdrId;
                            y.IdrRechargeCode = x.IdrRechargeCode;
                            y.IdrRechargeType = x.IdrRechargeType;
                            y.IdrRecoverFromCmpId = x.IdrRecoverFromCmpId;
                            y.IndAmountBase = x.IndAmountBase;
                            y.IndAmountCurr = x.IndAmountCurr;
                            y.IndAuxGen1 = x.IndAuxGen1;
                            y.IndAuxgen2 = x.IndAuxgen2;
                            y.IndAuxgen3 = x.IndAuxgen3;
                            y.IndAuxVessel = x.IndAuxVessel;
                            y.IndClaims = x.IndClaims;
                            y.IndId = x.IndId;
                            y.IndNationality = x.IndNationality;
                            y.IndPoaccType = x.IndPoaccType;
                            y.IndRank = x.IndRank;
                            y.IndSeasonal = x.IndSeasonal;
                            y.IndText2 = x.IndText2;
                            y.IndVatable = x.IndVatable;
                            y.IndVessel = x.IndVessel;
                            y.LineItemQty = x.LineItemQty;
                            y.LineItemRate = x.LineItemRate;
                            y.LineItemUom = x.LineItemUom;
                            y.LineNumber = x.LineNumber;
                            y.IndHfmc1=x.IndHfmc1;
                            y.IndHfmc3=x.IndHfmc3;
                        });
                    }
                });
            }
        }

    /// <summary>
    /// METHOD TO SET PROPERTIES OF INVOICE HEADER ENTITY USING EIC INVOICE
    /// </summary>
    /// <param name="invoiceComparatorDetail">Entity Invoice Comparator Entity</param>
    public void SetInvoiceHeaderPropertiesUsingEntityComparator(EntInvoiceComparatorEntity invoiceComparatorDetail, string voucherNumber, InvoiceStatus invoiceStatus, string sourceIdForPOInvoice)
    {
        // A new InhId is generated on every call, so calling this twice on one entity gives it two
        // different keys in turn.
        var fkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
        InhId = fkg.GeneratePrimaryKey(this);
        // CoyId and InhVoucher together form the entity's key, as the keyed constructors below
        // show.
        CoyId = invoiceComparatorDetail.CoyId;
        InhOrder = invoiceComparatorDetail.EpoOrderNo;
        InhVoucher = voucherNumber;
        // The supplier comes from the comparator record first and falls back to the purchase
        // order's company. It is null when neither is available.
        CmpId = !string.IsNullOrEmpty(invoiceComparatorDetail.EicSupplierId) ? invoiceComparatorDetail.EicSupplierId : invoiceComparatorDetail.ENTPurchOrder != null ? invoiceComparatorDetail.ENTPurchOrder.CmpId : null;
        CurId = invoiceComparatorDetail.EicCurrency.Trim();
        InhSupInv = invoiceComparatorDetail.EicInvoiceNumber;
        InhDateSupInv = invoiceComparatorDetail.EicInvoiceDate;
        // The plain receipt and status-change dates keep the calendar day only (midnight), while
        // the *Act fields keep the full current timestamp.
        InhDateRec = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        InhDateRecAct = DateTime.Now;
        InhDateStatChg = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        InhDateStatChgAct = DateTime.Now;
        if (invoiceComparatorDetail.ENTPurchOrder != null)
        {
            if (invoiceComparatorDetail.ENTPurchOrder.EpoOrderName != null)
            {
                // The order name is cut to its first 60 characters; a 75-character name keeps
                // characters 0 to 59. A null order or null name leaves InhText unchanged.
                if (invoiceComparatorDetail.ENTPurchOrder.EpoOrderName.Length > 60)
                {
                    InhText = invoiceComparatorDetail.ENTPurchOrder.EpoOrderName.Substring(0, 60);
                }
                else
                {
                    InhText = invoiceComparatorDetail.ENTPurchOrder.EpoOrderName;
                }
            }
        }
        InhJournalType = invoiceComparatorDetail.EicJournaltype;
        // A missing comparator total is stored as zero.
        InhTotalCurr = invoiceComparatorDetail.EicTotalAmount ?? 0;
        // The enum's key text is parsed as a short. short.Parse throws FormatException if that key
        // is not numeric.
        InhStatus = short.Parse(EnumsHelper.GetKeyValue(invoiceStatus));

        // Origin and InhIndid are cleared and AstId is set from the caller.
        // GetLedgerControlAccountNumberForAP reads both, so these values decide which control
        // account the new invoice posts to.
        InhOrigin = null;
        InhIndid = null;
        AstId = sourceIdForPOInvoice;
    }
    public void SetInvoiceForUnallocatedCash(Contracts.Custom.Accounts.UnallocatedCashInvoiceRequest request, EntityCollection<CompservEntity> compservs, int? paymentTerms, string voucherNumber, int count)
    {
        // As in the comparator setter, each call draws a new primary key.
        var fkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
        InhId = fkg.GeneratePrimaryKey(this);
        InhVoucher = voucherNumber;
        CoyId = request.AccountingCompanyId;
        CurId = request.CurrencyId;
        // The unallocated-cash invoice is always a cash-receipt journal, marked paid in full by
        // cash, with the Cash source type.
        InhJournalType = EnumsHelper.GetKeyValue(Shared.Enumerations.Accounts.JournalType.CashReceipt);
        // The supplier invoice number is the accounting company id, "_Unalloc_", the last two
        // digits of the current four-digit year, then count + 1, with no separator. For count 4
        // the text ends in the two-digit year followed by "5".
        InhSupInv = request.AccountingCompanyId + "_Unalloc_" + DateTime.Now.Year.ToString().Substring(2) + (count + 1).ToString();
        // request.InvoiceDate must have a value. Reading .Value on an empty nullable throws
        // InvalidOperationException.
        InhDateSupInv = request.InvoiceDate.Value.Date;
        InhDatePost = request.InvoiceDate.Value.Date;
        InhDatePostAct = DateTime.Now;
        InhDateRec = DateTime.Now.Date;
        InhDateRecAct = DateTime.Now;
        InhStatus = short.Parse(EnumsHelper.GetKeyValue(InvoiceStatus.PaidInFullByCash));
        AstId = EnumsHelper.GetKeyValue(AccountsSourceType.Cash);
        InhDebtorCode = request.CustomerCompanyId;
        // The payment due date is the invoice date plus the payment terms in days, or plus 15 days
        // when no terms are given.
        InhDateSupPay = request.InvoiceDate.Value.AddDays(paymentTerms ?? 15).Date;
        InhText = string.Concat("Unallocated Cash ", request.CustomerName);
        // InhAptype is set only when company services are supplied. With a null collection it
        // keeps whatever value it already had.
        if (compservs != null)
        {
            // Crew is tested first, so a company with both Crew and Partner services gets "V".
            // Neither service gives "C".
            if (compservs.Any(cs => cs.CmtId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Crew)))
            {
                InhAptype = "V";
            }
            else if (compservs.Any(cs => cs.CmtId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Partner)))
            {
                InhAptype = "E";
            }
            else
            {
                InhAptype = "C";
            }
        }
    }

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static InvoiceHeaderEntity()
		{
			// The custom property hashtables are type-wide, so they are built once in the static
			// constructor before any instance exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This maps a rule key to a function returning a message. It is initialised here for
		/// normal construction and recreated by the deserialising constructor.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public InvoiceHeaderEntity() : base("InvoiceHeaderEntity")
		{
			// Neither a validator nor prepared fields are passed, so the entity starts empty.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceHeaderEntity(IEntityFields2 fields) : base("InvoiceHeaderEntity")
		{
			// The supplied field set becomes this entity's fields in place of an empty one.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceHeaderEntity</param>
		public InvoiceHeaderEntity(IValidator validator) : base("InvoiceHeaderEntity")
		{
			// The validator is attached while the entity is initialised empty.
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="coyId">PK value for InvoiceHeader which data should be fetched into this InvoiceHeader object</param>
		/// <param name="inhVoucher">PK value for InvoiceHeader which data should be fetched into this InvoiceHeader object</param>
		public InvoiceHeaderEntity(string coyId, string inhVoucher) : base("InvoiceHeaderEntity")
		{
			// Only the two key fields are assigned; no data is loaded here. A fetch must be run
			// separately to fill the other fields.
			InitClassEmpty(null, null);
			this.CoyId = coyId;
			this.InhVoucher = inhVoucher;
		}

		/// <summary>CTor</summary>
		/// <param name="coyId">PK value for InvoiceHeader which data should be fetched into this InvoiceHeader object</param>
		/// <param name="inhVoucher">PK value for InvoiceHeader which data should be fetched into this InvoiceHeader object</param>
		/// <param name="validator">The custom validator object for this InvoiceHeaderEntity</param>
		public InvoiceHeaderEntity(string coyId, string inhVoucher, IValidator validator) : base("InvoiceHeaderEntity")
		{
			// Same as the two-key constructor, with the given validator attached during
			// initialisation.
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
			this.InhVoucher = inhVoucher;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialising constructor rebuilds the rules dictionary and its rules, as
			// OnInitialized does not run on this path.
			_validationRules = new Dictionary<string, Func<string>>();
			// CreateValidationRules runs before any related entity is restored, so the rules exist
			// even on the Fast path below.
			CreateValidationRules();
			// Under Fast optimisation none of the related entities or collections are read here,
			// and the deserialisation fixup below is also skipped on that path.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The three collection fields are restored as they are, without event handlers.
				// Only the single related entities below get AfterSave handlers.
				_invoiceDetails = (EntityCollection<InvoiceDetailEntity>)info.GetValue("_invoiceDetails", typeof(EntityCollection<InvoiceDetailEntity>));
				_invoiceHDRExtraInfos = (EntityCollection<InvoiceHDRExtraInfoEntity>)info.GetValue("_invoiceHDRExtraInfos", typeof(EntityCollection<InvoiceHDRExtraInfoEntity>));
				_invPartPaymentARs = (EntityCollection<InvoicePartPaymentArEntity>)info.GetValue("_invPartPaymentARs", typeof(EntityCollection<InvoicePartPaymentArEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Each restored single related entity has OnEntityAfterSave attached again, so
					// this header is notified after that entity is saved. A null entry is skipped.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accountSourceType = (AccountSourceTypeEntity)info.GetValue("_accountSourceType", typeof(AccountSourceTypeEntity));
				if(_accountSourceType!=null)
				{
					_accountSourceType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceHeaderGroup = (InvoiceHeaderGroupEntity)info.GetValue("_invoiceHeaderGroup", typeof(InvoiceHeaderGroupEntity));
				if(_invoiceHeaderGroup!=null)
				{
					_invoiceHeaderGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceStatusCode = (InvoiceStatusCodeEntity)info.GetValue("_invoiceStatusCode", typeof(InvoiceStatusCodeEntity));
				if(_invoiceStatusCode!=null)
				{
					_invoiceStatusCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_journalType = (JournalTypeEntity)info.GetValue("_journalType", typeof(JournalTypeEntity));
				if(_journalType!=null)
				{
					_journalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_paymentType = (PaymentTypeEntity)info.GetValue("_paymentType", typeof(PaymentTypeEntity));
				if(_paymentType!=null)
				{
					_paymentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cmpcurr = (CmpcurrEntity)info.GetValue("_cmpcurr", typeof(CmpcurrEntity));
				if(_cmpcurr!=null)
				{
					_cmpcurr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companySalesInvoice = (CompanyEntity)info.GetValue("_companySalesInvoice", typeof(CompanyEntity));
				if(_companySalesInvoice!=null)
				{
					_companySalesInvoice.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
				if(_eNTPurchOrder!=null)
				{
					_eNTPurchOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_orderNote = (OrderNoteEntity)info.GetValue("_orderNote", typeof(OrderNoteEntity));
				if(_orderNote!=null)
				{
					_orderNote.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					_purchorder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs once, after every related field has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on which the FK field is dereferenced.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign-key field changes, each related entity built on that key is detached
			// so the object graph no longer disagrees with the new value. A field that appears in
			// several keys detaches several relations: CoyId drops Acccompany, ENTPurchOrder and
			// Purchorder.
			switch((InvoiceHeaderFieldIndex)fieldIndex)
			{
				case InvoiceHeaderFieldIndex.AstId:
					DesetupSyncAccountSourceType(true, false);
					break;
				case InvoiceHeaderFieldIndex.CmpId:
					// Cmpcurr depends on both CmpId and CurId, so a change to either one detaches
					// it.
					DesetupSyncCmpcurr(true, false);
					DesetupSyncCompany(true, false);
					break;
				case InvoiceHeaderFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					DesetupSyncENTPurchOrder(true, false);
					DesetupSyncPurchorder(true, false);
					break;
				case InvoiceHeaderFieldIndex.CurId:
					DesetupSyncCmpcurr(true, false);
					break;
				case InvoiceHeaderFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case InvoiceHeaderFieldIndex.InhCreatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case InvoiceHeaderFieldIndex.InhDebtorCode:
					DesetupSyncCompanySalesInvoice(true, false);
					break;
				case InvoiceHeaderFieldIndex.InhId:
					DesetupSyncInvoiceHeaderGroup(true, false);
					break;
				case InvoiceHeaderFieldIndex.InhJournalType:
					DesetupSyncJournalType(true, false);
					break;
				case InvoiceHeaderFieldIndex.InhOrder:
					// InhOrder is shared by the two purchase-order relations, as CoyId is.
					DesetupSyncENTPurchOrder(true, false);
					DesetupSyncPurchorder(true, false);
					break;
				case InvoiceHeaderFieldIndex.InhPayType:
					DesetupSyncPaymentType(true, false);
					break;
				case InvoiceHeaderFieldIndex.InhStatus:
					DesetupSyncInvoiceStatusCode(true, false);
					break;
				case InvoiceHeaderFieldIndex.MorId:
					DesetupSyncOrderNote(true, false);
					break;
				default:
					// Fields that belong to no relation here go to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Single-entity properties are replaced, while the three collection properties receive
			// an added item instead. A name not listed goes to OnSetRelatedEntityProperty. An
			// entity of the wrong type for its name throws InvalidCastException at the cast.
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountSourceType":
					this.AccountSourceType = (AccountSourceTypeEntity)entity;
					break;
				case "InvoiceHeaderGroup":
					this.InvoiceHeaderGroup = (InvoiceHeaderGroupEntity)entity;
					break;
				case "InvoiceStatusCode":
					this.InvoiceStatusCode = (InvoiceStatusCodeEntity)entity;
					break;
				case "JournalType":
					this.JournalType = (JournalTypeEntity)entity;
					break;
				case "PaymentType":
					this.PaymentType = (PaymentTypeEntity)entity;
					break;
				case "Cmpcurr":
					this.Cmpcurr = (CmpcurrEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CompanySalesInvoice":
					// CompanySalesInvoice and Company both hold a CompanyEntity, but they are
					// separate relations; CompanySalesInvoice is tied to InhDebtorCode and Company
					// to CmpId.
					this.CompanySalesInvoice = (CompanyEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "ENTPurchOrder":
					this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				case "OrderNote":
					this.OrderNote = (OrderNoteEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "InvoiceDetails":
					this.InvoiceDetails.Add((InvoiceDetailEntity)entity);
					break;
				case "InvoiceHDRExtraInfos":
					this.InvoiceHDRExtraInfos.Add((InvoiceHDRExtraInfoEntity)entity);
					break;
				case "InvPartPaymentARs":
					this.InvPartPaymentARs.Add((InvoicePartPaymentArEntity)entity);
					break;
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The lookup is delegated to GetRelationsForField with the same field name.
			return GetRelationsForField(fieldName);
		}
  }
}
