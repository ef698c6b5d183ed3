using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceDetail'.<br/><br/></summary>
    [Serializable]
	public class InvoiceDetailEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
	{
		private EntityCollection<InvoiceDetailRechargeEntity> _invoiceDetailRecharges;
		private AccountMasterEntity _accountMaster;
		private InvoiceHeaderEntity _invoiceHeader;
		private TaxCodeEntity _taxCode;
		private CurrencyEntity _currency;
	    private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        public decimal? RecoveryTotal { get; set; }
        public string AdvanceIndId { get; set; }
        public string AdvanceVoucherNo { get; set; }
        public bool IsCreditLine { get; set; }
        public decimal? AdvDetailLineAmountCurr { get; set; }
        public string AdvInvoiceNumber { get; set; }
        public string GltId { get; set; }
        public decimal? TotalGoodsAmtCurr { get; set; }
        public decimal? TotalGoodsAmtBase { get; set; }
        public decimal? TotalGoodsAmtUsd { get; set; }
        public decimal? TotalGoodsAmtEuro { get; set; }
        /// <summary>
        /// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
        /// </summary>
        static InvoiceDetailEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// This maps a field name to a rule that returns an error text. Deserialization builds it
        /// again as an empty dictionary, so rules added on a sender never reach a deserialized
        /// copy.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailEntity"/> class.</summary>
		public InvoiceDetailEntity()
			: base("InvoiceDetailEntity")
		{
			InitClassEmpty(null, null);
		}
        /// <summary>
        /// CurrencyId must not be null because it is trimmed. The four amounts are stored as given.
        /// </summary>
        public void SetInvoiceDetailProperties(PurchorderEntity purchaseOrder, int recordNumber,bool isOrderAmount, string currencyId, decimal? invoiceAmount, decimal? invoiceAmountBase, decimal? invoiceAmountUsd, decimal? invoiceAmountEuro,decimal? invoiceAmountGroupCur=null)
        {
            // IndRecNo also becomes the posting's record and sort number in the ledger builders.
            this.IndRecNo = recordNumber;
            this.CurId = currencyId.Trim();
            this.IndAmountCurr = invoiceAmount;
            this.IndAmountBase = invoiceAmountBase;
            this.IndAmountUsd = invoiceAmountUsd;
            this.IndAmountEuro = invoiceAmountEuro;
            // A null, zero or negative group-currency amount is stored as 0, so this column is
            // never null or negative when set here.
            this.IndAmountGrpCurr = invoiceAmountGroupCur > 0 ? invoiceAmountGroupCur : 0;
            // The vessel code is set only for a multi-vessel company with loaded vessel links, and
            // it takes the first link. Otherwise IndVessel keeps its previous value.
            if (purchaseOrder != null && (purchaseOrder.Acccompany != null && purchaseOrder.Acccompany.CoyMultiVessel != 0) && purchaseOrder.Vessel != null && purchaseOrder.Vessel.Vessaccomps != null && purchaseOrder.Vessel.Vessaccomps.Any())
            {
                this.IndVessel = purchaseOrder.Vessel.Vessaccomps.FirstOrDefault().VccShortCode;
            }
            // Order details are copied only for order-amount lines.
            if (isOrderAmount && purchaseOrder != null)
            {
                this.IndClaims = purchaseOrder.OrdClaims;
                if (purchaseOrder.OrdOrderName != null)
                {
                    // The order name is cut to its first 30 characters for IndText1. A null name
                    // leaves IndText1 untouched.
                    if (purchaseOrder.OrdOrderName.Length > 30)
                    {
                        this.IndText1 = purchaseOrder.OrdOrderName.Substring(0, 30);
                    }
                    else
                    {
                        this.IndText1 = purchaseOrder.OrdOrderName;
                    }
                }
            }
        }

        /// <summary>
        /// This is the same as SetInvoiceDetailProperties for the other purchase-order type. It
        /// sets no group-currency amount, vessel or claims.
        /// </summary>
        public void SetEntityInvoiceDetailProperties(ENTPurchOrderEntity purchaseOrder, int recordNumber, bool isOrderAmount, string currencyId, decimal? invoiceAmount, decimal? invoiceAmountBase, decimal? invoiceAmountUsd, decimal? invoiceAmountEuro)
        {
            this.IndRecNo = recordNumber;
            this.CurId = currencyId.Trim();
            this.IndAmountCurr = invoiceAmount;
            this.IndAmountBase = invoiceAmountBase;
            this.IndAmountUsd = invoiceAmountUsd;
            this.IndAmountEuro = invoiceAmountEuro;
          
            if (isOrderAmount && purchaseOrder != null)
            {
                if (purchaseOrder.EpoOrderName != null)
                {
                    if (purchaseOrder.EpoOrderName.Length > 30)
                    {
                        this.IndText1 = purchaseOrder.EpoOrderName.Substring(0, 30);
                    }
                    else
                    {
                        this.IndText1 = purchaseOrder.EpoOrderName;
                    }
                }
            }
        }
        /// <summary>
        /// Lines not generated from an order take the given account type and are marked as not
        /// VAT-able.
        /// </summary>
        public void SetInvoiceDetailPropertiesOnNonPOGeneration(string poAccType)
        {
            this.IndPoaccType = poAccType;
            this.IndVatable = (byte)0;
        }

        /// <summary>
        /// Copies the entity to a new entity and returns this new entity.
        /// </summary>
    public override InvoiceDetailEntity CopyToNewEntity<InvoiceDetailEntity>()
    {
        var new_entity = new InvoiceDetailEntity();
 
        // The copy leaves out the row guid and the IndId key so it saves as a separate row. The
        // key is then generated on save. Related entities and recharges are not copied.
        foreach (var tempField in ((IEnumerable<IEntityFieldCore>)this.Fields).Where(f => f.Name!="Rowguid" && f.Name!="IndId"))
        {
            new_entity.Fields[tempField.Name].CurrentValue = tempField.CurrentValue;
        }
        return new_entity;
    }
        public GeneralLedgerTransactionEntity CreateSalesLedgerEntryOnIssueOfSalesInvoice( bool isCreditInvoice)
        {
            // Sales and credit postings reverse the sign of the line, so a line of 100.00 posts
            // -100.00. A null amount stays null and is not turned into zero.
            var multiplier = -1;
            var dateTrans = System.DateTime.Now.Date;
            // InvoiceHeader must be loaded, because CmpId is read from it and a null header throws
            // here. The transaction date is today's date with the time dropped.
            var result = new GeneralLedgerTransactionEntity()
            {
                CoyId = this.CoyId,
                CmpId = this.InvoiceHeader.CmpId,
                CurId = this.CurId,
                AccId = this.AccId,
                GltDateTran = dateTrans,
                GltDateEntered = System.DateTime.Now,
                JrnType = isCreditInvoice ? EnumsHelper.GetKeyValue(JournalType.CreditInvoices) : EnumsHelper.GetKeyValue(JournalType.SalesInvoices),
                GltRecNo = this.IndRecNo,
                GltAmountOrig = (this.IndAmountCurr != null) ? (this.IndAmountCurr * multiplier) : null,
                GltAmountBase = (this.IndAmountBase != null) ? (this.IndAmountBase * multiplier) : null,
                GltAmountBaseUsd = (this.IndAmountUsd != null) ? (this.IndAmountUsd * multiplier) : null,
                GltAmountBaseEuro = (this.IndAmountEuro != null) ? (this.IndAmountEuro * multiplier) : null,
                GltText = this.IndText1,
                GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.Uncleared),
                GltSortOrder = this.IndRecNo,
                GltEditable = true,
                GltVoucher = this.InhVoucher,
                GltOrder = string.IsNullOrWhiteSpace(this.IndText1) ? this.IndText1 : (this.IndText1.Length > 75 ? this.IndText1.Substring(0, 74) : this.IndText1),
                GltClaims = this.IndClaims,
                AuoShortCode = this.AuoShortCode,
                GltAuxGen1 = this.IndAuxGen1,
                GltAuxgen2 = this.IndAuxgen2,
                GltAuxgen3 = this.IndAuxgen3 ,
                GltAuxVessel = this.IndAuxVessel,
                GltNationality = this.IndNationality,
                GltSeasonal = this.IndSeasonal,
                GltRank =this.IndRank,
                GltVessel=this.IndVessel,
                GltHfmc1=this.IndHfmc1,
                GltHfmc3=this.IndHfmc3
            };
            return result;
        }
        /// <summary>
        /// Same as the sales posting above, but it also carries the local amount and stamps the
        /// audit fields from userId. ByPassAutoAuditing keeps the ledger entity from overwriting
        /// them with the context user on save.
        /// </summary>
        public GeneralLedgerTransactionEntity CreateSalesLedgerEntryOnIssueOfSalesInvoiceEntity(bool isCreditInvoice,string userId)
        {
            var multiplier = -1;
            var dateTrans = System.DateTime.Now.Date;
            var result = new GeneralLedgerTransactionEntity()
            {
                CoyId = this.CoyId,
                CmpId = this.InvoiceHeader.CmpId,
                CurId = this.CurId,
                AccId = this.AccId,
                GltDateTran = dateTrans,
                GltDateEntered = System.DateTime.Now,
                JrnType = isCreditInvoice ? EnumsHelper.GetKeyValue(JournalType.CreditInvoices) : EnumsHelper.GetKeyValue(JournalType.SalesInvoices),
                GltRecNo = this.IndRecNo,
                GltAmountOrig = (this.IndAmountCurr != null) ? (this.IndAmountCurr * multiplier) : null,
                GltAmountBase = (this.IndAmountBase != null) ? (this.IndAmountBase * multiplier) : null,
                GltAmountBaseUsd = (this.IndAmountUsd != null) ? (this.IndAmountUsd * multiplier) : null,
                GltAmountBaseEuro = (this.IndAmountEuro != null) ? (this.IndAmountEuro * multiplier) : null,
                GltAmountLocal=(this.IndAmountLocal!=null) ? (this.IndAmountLocal * multiplier):null,
                GltText = this.IndText1,
                GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.Uncleared),
                GltSortOrder = this.IndRecNo,
                GltEditable = true,
                GltVoucher = this.InhVoucher,
                GltOrder = string.IsNullOrWhiteSpace(this.IndText1) ? this.IndText1 : (this.IndText1.Length > 75 ? this.IndText1.Substring(0, 74) : this.IndText1),
                GltClaims = this.IndClaims,
                AuoShortCode = this.AuoShortCode,
                GltAuxGen1 = this.IndAuxGen1,
                GltAuxgen2 = this.IndAuxgen2,
                GltAuxgen3 = this.IndAuxgen3,
                GltAuxVessel = this.IndAuxVessel,
                GltNationality = this.IndNationality,
                GltSeasonal = this.IndSeasonal,
                GltRank = this.IndRank,
                GltVessel = this.IndVessel,
                GltHfmc1 = this.IndHfmc1,
                GltHfmc3 = this.IndHfmc3,
                ByPassAutoAuditing=true,
                GltCreatedBy=userId,
                GltCreatedOn=System.DateTime.Now,
                GltUpdatedBy = userId,
                GltUpdatedOn=System.DateTime.Now
               
            };
            return result;
        }
        /// <summary>
        /// The caller supplies the transaction date and it may be null. Unlike the other sales
        /// variants, IndRef is copied to GltRef.
        /// </summary>
        public GeneralLedgerTransactionEntity CreateSalesLedgerEntryOnSalesInvoiceEntity(bool isCreditInvoice, DateTime? dateTrans, string userId)
        {
            var multiplier = -1;
            var result = new GeneralLedgerTransactionEntity()
            {
                CoyId = this.CoyId,
                CmpId = this.InvoiceHeader.CmpId,
                CurId = this.CurId,
                AccId = this.AccId,
                GltDateTran = dateTrans,
                GltDateEntered = System.DateTime.Now,
                JrnType = isCreditInvoice ? EnumsHelper.GetKeyValue(JournalType.CreditInvoices) : EnumsHelper.GetKeyValue(JournalType.SalesInvoices),
                GltRecNo = this.IndRecNo,
                GltAmountOrig = (this.IndAmountCurr!= null) ? (this.IndAmountCurr * multiplier) : null,
                GltAmountBase = (this.IndAmountBase!= null) ? (this.IndAmountBase * multiplier) : null,
                GltAmountBaseUsd = (this.IndAmountUsd!= null) ? (this.IndAmountUsd* multiplier) : null,
                GltAmountBaseEuro = (this.IndAmountEuro!= null) ? (this.IndAmountEuro * multiplier) : null,
                GltAmountLocal = (this.IndAmountLocal != null) ? (this.IndAmountLocal * multiplier) : null,
                GltText = this.IndText1,
                GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.Uncleared),
                GltSortOrder = this.IndRecNo,
                GltEditable = true,
                GltVoucher = this.InhVoucher,
                GltOrder = string.IsNullOrWhiteSpace(this.IndText1) ? this.IndText1 : (this.IndText1.Length > 75 ? this.IndText1.Substring(0, 74) : this.IndText1),
                GltRef=this.IndRef,
                GltClaims = this.IndClaims,
                AuoShortCode = this.AuoShortCode,
                GltAuxGen1 = this.IndAuxGen1,
                GltAuxgen2 = this.IndAuxgen2,
                GltAuxgen3 = this.IndAuxgen3,
                GltAuxVessel = this.IndAuxVessel,
                GltNationality = this.IndNationality,
                GltSeasonal = this.IndSeasonal,
                GltRank = this.IndRank,
                GltVessel = this.IndVessel,
                GltHfmc1 = this.IndHfmc1,
                GltHfmc3 = this.IndHfmc3,
                ByPassAutoAuditing = true,
                GltCreatedBy = userId,
                GltCreatedOn = System.DateTime.Now,
                GltUpdatedBy = userId,
                GltUpdatedOn = System.DateTime.Now

            };
            return result;
        }
        /// <summary>
        /// Disbursement postings keep the line's own sign, with no multiplier. IndText2, not
        /// IndText1, supplies the text and order. userId is accepted but never written to the
        /// posting, so auditing falls to the ledger entity's own save.
        /// </summary>
        public GeneralLedgerTransactionEntity CreateGeneralLedgerEntryOnDisbInv(DateTime? dateTrans, string userId) 
        {
             var result = new GeneralLedgerTransactionEntity()
            {
                CoyId = this.CoyId,
                CmpId = this.InvoiceHeader.CmpId,
                CurId = this.CurId,
                AccId = this.AccId,
                GltDateTran = dateTrans,
                GltDateEntered = System.DateTime.Now,
                JrnType = EnumsHelper.GetKeyValue(JournalType.DisbInv),
                GltRecNo = this.IndRecNo,
                GltVoyCode = this.IndVoyCode,
                GltAmountOrig = this.IndAmountCurr,
                GltAmountBase = this.IndAmountBase,
                GltAmountBaseUsd = this.IndAmountUsd,
                GltAmountBaseEuro = this.IndAmountEuro,
                GltAmountLocal = this.IndAmountLocal,
                GltText = this.IndText2,
                GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.Uncleared),
                GltSortOrder = this.IndRecNo,
                GltVoucher = this.InhVoucher,
                GltOrder = string.IsNullOrWhiteSpace(this.IndText2) ? this.IndText2 : (this.IndText2.Length > 74 ? this.IndText2.Substring(0, 74) : this.IndText2),
                GltClaims = this.IndClaims,
                AuoShortCode = this.AuoShortCode,
                GltAuxGen1 = this.IndAuxGen1,
                GltAuxgen2 = this.IndAuxgen2,
                GltAuxgen3 = this.IndAuxgen3,
                GltAuxVessel = this.IndAuxVessel,
                GltNationality = this.IndNationality,
                GltSeasonal = this.IndSeasonal,
                GltRank = this.IndRank,
                GltVessel = this.IndVessel,
                GltHfmc1 = this.IndHfmc1,
                GltHfmc3 = this.IndHfmc3,
               
            };
            return result;
        }
        /// <summary>
        /// This builds the same posting as CreateGeneralLedgerEntryOnDisbInv, field for field.
        /// </summary>
        public GeneralLedgerTransactionEntity CreateGeneralLedgerEntryOnDisbInvCreate(DateTime? dateTrans, string userId) 
        {
            var result = new GeneralLedgerTransactionEntity()
            {
                CoyId = this.CoyId,
                CmpId = this.InvoiceHeader.CmpId,
                CurId = this.CurId,
                AccId = this.AccId,
                GltDateTran = dateTrans,
                GltDateEntered = System.DateTime.Now,
                JrnType = EnumsHelper.GetKeyValue(JournalType.DisbInv),
                GltRecNo = this.IndRecNo,
                GltVoyCode = this.IndVoyCode,
                GltAmountOrig = this.IndAmountCurr,
                GltAmountBase = this.IndAmountBase,
                GltAmountBaseUsd = this.IndAmountUsd,
                GltAmountBaseEuro = this.IndAmountEuro,
                GltAmountLocal = this.IndAmountLocal,
                GltText = this.IndText2,
                GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.Uncleared),
                GltSortOrder = this.IndRecNo,
                GltVoucher = this.InhVoucher,
                GltOrder = string.IsNullOrWhiteSpace(this.IndText2) ? this.IndText2 : (this.IndText2.Length > 74 ? this.IndText2.Substring(0, 74) : this.IndText2),
                GltClaims = this.IndClaims,
                AuoShortCode = this.AuoShortCode,
                GltAuxGen1 = this.IndAuxGen1,
                GltAuxgen2 = this.IndAuxgen2,
                GltAuxgen3 = this.IndAuxgen3,
                GltAuxVessel = this.IndAuxVessel,
                GltNationality = this.IndNationality,
                GltSeasonal = this.IndSeasonal,
                GltRank = this.IndRank,
                GltVessel = this.IndVessel,
                GltHfmc1 = this.IndHfmc1,
                GltHfmc3 = this.IndHfmc3,
            };
            return result;
        }
        /// <summary>
        /// This links this invoice line to an advance using the advance fields set on this
        /// instance. InvoiceHeader must be loaded for its voucher. IndId is read as it stands, so
        /// for a new line it may still be null until the key is generated on save.
        /// </summary>
        public LinkedAgentInvoiceAdvanceEntity CreateLinkedAgentInvoiceAdvancesData()
        {
            var result = new LinkedAgentInvoiceAdvanceEntity()
            {
                LaiaCoyId=this.CoyId,
                LaiaInvoiceVoucherNo=this.InvoiceHeader.InhVoucher,
                LaiaAdvVoucherNo=this.AdvanceVoucherNo,
                LaiaInvoiceIndId=this.IndId,
                LaiaAdvIndId=this.AdvanceIndId,
                LaiaCreditLine=this.IsCreditLine
            };
            return result;
        }

        /// <summary>
        /// This does the same as SetEntityInvoiceDetailProperties, step for step.
        /// </summary>
        public void SetInvoiceDetailPropertiesForEntityInvoice(ENTPurchOrderEntity entPurchaseOrder, int recordNumber, bool isOrderAmount, string currencyId, decimal? invoiceAmount, decimal? invoiceAmountBase, decimal? invoiceAmountUsd, decimal? invoiceAmountEuro)
        {
            this.IndRecNo = recordNumber;
            this.CurId = currencyId.Trim();
            this.IndAmountCurr = invoiceAmount;
            this.IndAmountBase = invoiceAmountBase;
            this.IndAmountUsd = invoiceAmountUsd;
            this.IndAmountEuro = invoiceAmountEuro;

            if (isOrderAmount && entPurchaseOrder != null)
            {
                if (entPurchaseOrder.EpoOrderName != null)
                {
                    if (entPurchaseOrder.EpoOrderName.Length > 30)
                    {
                        this.IndText1 = entPurchaseOrder.EpoOrderName.Substring(0, 30);
                    }
                    else
                    {
                        this.IndText1 = entPurchaseOrder.EpoOrderName;
                    }
                }
            }
        }
		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailEntity"/> class using derived classes.</summary>
		/// <param name="fields">Fieldcollection to set as the Fields object of this entity. Complies with current entity type and sets all unhandled fields to unchanged.</param>
		public InvoiceDetailEntity(IEntityFields2 fields)
			: base("InvoiceDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailEntity"/> class.</summary>
		/// <param name="validator">The validator object for this InvoiceDetailEntity</param>
		public InvoiceDetailEntity(IValidator validator)
			: base("InvoiceDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailEntity"/> class.</summary>
		/// <param name="indId">PK value for InvoiceDetail which data should be fetched into this InvoiceDetail object</param>
		public InvoiceDetailEntity(System.String indId)
			: base("InvoiceDetailEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key. No fetch happens here.
			IndId = indId;
			
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailEntity"/> class.</summary>
		/// <param name="indId">PK value for InvoiceDetail which data should be fetched into this InvoiceDetail object</param>
		/// <param name="validator">The custom validator object for this InvoiceDetailEntity</param>
		public InvoiceDetailEntity(System.String indId, IValidator validator)
			: base("InvoiceDetailEntity")
		{
			InitClassEmpty(validator, null);
			IndId = indId;
		}
		
        /// <summary>Protected constructor, for binary deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InvoiceDetailEntity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization, related entities are not restored here. The base handles
			// them instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceDetailRecharges = (EntityCollection<InvoiceDetailRechargeEntity>)info.GetValue("_invoiceDetailRecharges", typeof(EntityCollection<InvoiceDetailRechargeEntity>));
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Reattaching AfterSave keeps this entity notified when a restored related
					// entity is saved, as it was before serialization.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceHeader = (InvoiceHeaderEntity)info.GetValue("_invoiceHeader", typeof(InvoiceHeaderEntity));
				if(_invoiceHeader!=null)
				{
					_invoiceHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_taxCode = (TaxCodeEntity)info.GetValue("_taxCode", typeof(TaxCodeEntity));
				if(_taxCode!=null)
				{
					_taxCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}






        /// <summary>
        /// Performs the desync actions for when a field is changed which is mapped onto a field in a related entity.
        /// </summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
        {
            switch((InvoiceDetailFieldIndex)fieldIndex)
            {
                case InvoiceDetailFieldIndex.AccId:
                    DesetupSyncAccountMaster(true, false);
                    break;
                case InvoiceDetailFieldIndex.CoyId:
                    // CoyId and InhVoucher together form the key to the invoice header, so a
                    // change to either detaches the loaded header.
                    DesetupSyncInvoiceHeader(true, false);
                    break;
                case InvoiceDetailFieldIndex.CurId:
                    DesetupSyncCurrency(true, false);
                    break;
                case InvoiceDetailFieldIndex.IndTaxCode:
                    DesetupSyncTaxCode(true, false);
                    break;
                case InvoiceDetailFieldIndex.InhVoucher:
                    DesetupSyncInvoiceHeader(true, false);
                    break;
        
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }




        /// <summary>Sets the related entity property with the name specified to the entity specified. If the property is a collection, the entity is added to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "InvoiceHeader":
					this.InvoiceHeader = (InvoiceHeaderEntity)entity;
					break;
				case "TaxCode":
					this.TaxCode = (TaxCodeEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "InvoiceDetailRecharges":
					this.InvoiceDetailRecharges.Add((InvoiceDetailRechargeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}	
		}


		/// <summary>Gets the relations of this entity for the field specified</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations of this entity for the field specified</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
		    var relationCollection = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
            switch(fieldName)
			{
			    case "AccountMaster":
    				relationCollection.Add(InvoiceDetailEntity.Relations.AccountMasterEntityUsingAccId);
                    break;
			    case "InvoiceHeader":
    				relationCollection.Add(InvoiceDetailEntity.Relations.InvoiceHeaderEntityUsingCoyIdInhVoucher);
                    break;
			    case "TaxCode":
    				relationCollection.Add(InvoiceDetailEntity.Relations.TaxCodeEntityUsingIndTaxCode);
                    break;
			    case "Currency":
    				relationCollection.Add(InvoiceDetailEntity.Relations.CurrencyEntityUsingCurId);
                    break;
			    case "InvoiceDetailRecharges":
    				relationCollection.Add(InvoiceDetailEntity.Relations.InvoiceDetailRechargeEntityUsingIndId);
                    break;
			    default:
					break;
			}
		    return relationCollection;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / selfservicing relation. If the relation is a 1:1 and is a one-way relation, or the relation is a 1:n, it will return true. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>True if the relation is a 1:1 one-way or a 1:n relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		


		
		/// <summary>
        /// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.
        /// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param> 
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "InvoiceHeader":
					SetupSyncInvoiceHeader(relatedEntity);
					break;
				case "TaxCode":
					SetupSyncTaxCode(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "InvoiceDetailRecharges":
					this.InvoiceDetailRecharges.Add((InvoiceDetailRechargeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}




		/// <summary>
        /// Unsets the related entity property mapped to the entity specified. If the property is a collection, it will remove the entity from that collection.
        /// </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c>, it will signal the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "InvoiceHeader":
					DesetupSyncInvoiceHeader(false, true);
					break;
				case "TaxCode":
					DesetupSyncTaxCode(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "InvoiceDetailRecharges":
					base.PerformRelatedEntityRemoval(InvoiceDetailRecharges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}



		/// <summary>
        /// Gets a list of all entity objects which are depending on this entity, so all entities which have a relation
        /// of any type with this entity, and the entity they depend on (the other end of the relation) is this entity
        /// (this).
        /// </summary>
        /// <returns>
        /// List with 0 or more IEntity2 instances
        /// </returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
       
            return toReturn;

        }

		/// <summary>
        /// Gets a list of all entity objects which this entity depends on, so all entities for which a relation exists and this entity
        /// is on the 'many' side of that relation, and on the other end of the relation there is the entity to return.
        /// </summary>
        /// <returns>
        /// List with 0 or more IEntity2 instances
        /// </returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_accountMaster!=null)
            {
                toReturn.Add(_accountMaster);
            }
            if(_invoiceHeader!=null)
            {
                toReturn.Add(_invoiceHeader);
            }
            if(_taxCode!=null)
            {
                toReturn.Add(_taxCode);
            }
            if(_currency!=null)
            {
                toReturn.Add(_currency);
            }
       
            return toReturn;
        }
        /// <summary>
        /// Gets a list of all entity collections stored as member variables in this entity. This method is used
        /// for recursive graph clone
        /// </summary>
        /// <returns>
        /// List with 0 or more IEntityCollection2 instances
        /// </returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(InvoiceDetailRecharges);
            return toReturn;
        }


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty recharge collection, or an entity marked for deletion, is serialized as
				// null to keep related data out of the stream.
				info.AddValue("_invoiceDetailRecharges", ((_invoiceDetailRecharges!=null) && (_invoiceDetailRecharges.Count>0) && !this.MarkedForDeletion)?_invoiceDetailRecharges:null);
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_invoiceHeader", (!this.MarkedForDeletion?_invoiceHeader:null));
				info.AddValue("_taxCode", (!this.MarkedForDeletion?_taxCode:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
			}
			base.GetObjectData(info, context);
		}				

		
		/// <summary>Gets all relations of this entity, whether or not they're directly usable. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the InvoiceDetailRecharge entities related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailRecharges()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailRechargeFields.IndId, null, ComparisonOperator.Equal, this.IndId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the AccountMaster entity related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the InvoiceHeader entity related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.InhVoucher, null, ComparisonOperator.Equal, this.InhVoucher));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the TaxCode entity related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTaxCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TaxCodeFields.TaxId, null, ComparisonOperator.Equal, this.IndTaxCode));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the Currency entity related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._invoiceDetailRecharges);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._invoiceDetailRecharges = (EntityCollection<InvoiceDetailRechargeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts as populated once the collection object exists, even when it is empty.
			toReturn |= (this._invoiceDetailRecharges != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The queue is consumed in the same order the base filled it, so the base call must
			// run first.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceDetailRechargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailRechargeEntityFactory))) : null);
		}
		

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>A Dictionary with per member variable the related data, keyed by the member variable's name. If member variable isn't set, the value of the key in the ditionary is Nothing.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("InvoiceHeader", _invoiceHeader);
			toReturn.Add("TaxCode", _taxCode);
			toReturn.Add("Currency", _currency);
			toReturn.Add("InvoiceDetailRecharges", _invoiceDetailRecharges);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the custom property hashtables for use by the IObjectWithCustomProperties.CustomProperties implementation.
		/// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
		    _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		    var tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahId", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FarId", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountBase", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountCurr", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountEuro", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountGrpCurr", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountLocal", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountUsd", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxGen1", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxgen2", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxgen3", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxVessel", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndClaims", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndExcludeFromFixedasset", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndGoodsOrServicesIndicator", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndHasRecoveryLines", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndHfmc1", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndHfmc3", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndLineCoyId", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndNationality", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndPoaccType", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRank", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRechargeCode", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRechargeType", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRecNo", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRef", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndSeasonal", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndTaxAmount", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndTaxCode", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndText1", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndText2", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndUpdatedBy", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndUpdatedOn", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndVatable", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndVessel", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndVoyCode", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoucher", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", tmpDictionary);
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "InvoiceDetails", resetFKFields, new int[] { (int)InvoiceDetailFieldIndex.AccId } );		
			_accountMaster = null;
		}
		

		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called by the related entity, because a property of the related entity value is changed. This property is under control of this instance. </summary>
		private void OnAccountMasterPropertyChanged(object sender , System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceHeader</summary>
		private void DesetupSyncInvoiceHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.InvoiceHeaderEntityUsingCoyIdInhVoucherStatic, true, signalRelatedEntity, "InvoiceDetails", resetFKFields, new int[] { (int)InvoiceDetailFieldIndex.CoyId, (int)InvoiceDetailFieldIndex.InhVoucher } );		
			_invoiceHeader = null;
		}
		

		/// <summary>setups the sync logic for member _invoiceHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeader(IEntityCore relatedEntity)
		{
			if(_invoiceHeader!=relatedEntity)
			{		
				DesetupSyncInvoiceHeader(true, true);
				_invoiceHeader = (InvoiceHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.InvoiceHeaderEntityUsingCoyIdInhVoucherStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called by the related entity, because a property of the related entity value is changed. This property is under control of this instance. </summary>
		private void OnInvoiceHeaderPropertyChanged(object sender , System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _taxCode</summary>
		private void DesetupSyncTaxCode(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _taxCode, new PropertyChangedEventHandler( OnTaxCodePropertyChanged ), "TaxCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.TaxCodeEntityUsingIndTaxCodeStatic, true, signalRelatedEntity, "InvoiceDetails", resetFKFields, new int[] { (int)InvoiceDetailFieldIndex.IndTaxCode } );		
			_taxCode = null;
		}
		

		/// <summary>setups the sync logic for member _taxCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTaxCode(IEntityCore relatedEntity)
		{
			if(_taxCode!=relatedEntity)
			{		
				DesetupSyncTaxCode(true, true);
				_taxCode = (TaxCodeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _taxCode, new PropertyChangedEventHandler( OnTaxCodePropertyChanged ), "TaxCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.TaxCodeEntityUsingIndTaxCodeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called by the related entity, because a property of the related entity value is changed. This property is under control of this instance. </summary>
		private void OnTaxCodePropertyChanged(object sender , System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "InvoiceDetails", resetFKFields, new int[] { (int)InvoiceDetailFieldIndex.CurId } );		
			_currency = null;
		}
		

		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called by the related entity, because a property of the related entity value is changed. This property is under control of this instance. </summary>
		private void OnCurrencyPropertyChanged(object sender , System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator instance to use with this entity</param>
		/// <param name="fields">Fields object to set into this entity after initialization</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();



			OnInitialized();
		}


	
		#region Class Property Declarations
		/// <summary>Gets / sets a reference to the static CustomProperties for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the relations object which contains all possible relations this entity has, which can be used to define prefetch paths.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceDetailRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceDetailRelations(); }
		}

		/// <summary>Gets the prefetch path to 'InvoiceDetailRecharges' which can be used for fetches in expressions to include related entities using prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>), but also for (re) declaration of prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>) in the Dao classes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceDetailRecharges
		{
			get	
            { 
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailRechargeEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailRecharges")[0], ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity, 0, null, null, null, null, "InvoiceDetailRecharges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
		}
		
		/// <summary>Gets the prefetch path to 'AccountMaster' which can be used for fetches in expressions to include related entities using prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>), but also for (re) declaration of prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>) in the Dao classes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get	
            { 
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
		}
		
		/// <summary>Gets the prefetch path to 'InvoiceHeader' which can be used for fetches in expressions to include related entities using prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>), but also for (re) declaration of prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>) in the Dao classes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceHeader
		{
			get	
            { 
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
		}
		
		/// <summary>Gets the prefetch path to 'TaxCode' which can be used for fetches in expressions to include related entities using prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>), but also for (re) declaration of prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>) in the Dao classes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTaxCode
		{
			get	
            { 
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TaxCodeEntityFactory))), (IEntityRelation)GetRelationsForField("TaxCode")[0], ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, 0, null, null, null, null, "TaxCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
		}
		
		/// <summary>Gets the prefetch path to 'Currency' which can be used for fetches in expressions to include related entities using prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>), but also for (re) declaration of prefetch paths (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath"/>) in the Dao classes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCurrency
		{
			get	
            { 
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
		}
		
		/// <summary>Returns the custom properties for this entity type or a sub type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceDetailEntity.CustomProperties;}
		}

		/// <summary>Gets / sets a reference to the static FieldsCustomProperties for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties for the fields of this entity type or a sub type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary> The AccId property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.AccId, value); }
		}

		/// <summary> The Attribute property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Int32> Attribute
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)InvoiceDetailFieldIndex.Attribute, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.Attribute, value); }
		}

		/// <summary> The AuoShortCode property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String AuoShortCode
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.AuoShortCode, value); }
		}

		/// <summary> The CoyId property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.CoyId, value); }
		}

		/// <summary> The CurId property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.CurId, value); }
		}

		/// <summary> The FahId property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String FahId
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.FahId, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.FahId, value); }
		}

		/// <summary> The FarId property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String FarId
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.FarId, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.FarId, value); }
		}

		/// <summary> The IndAmountBase property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IndAmountBase
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceDetailFieldIndex.IndAmountBase, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAmountBase, value); }
		}

		/// <summary> The IndAmountCurr property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IndAmountCurr
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceDetailFieldIndex.IndAmountCurr, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAmountCurr, value); }
		}

		/// <summary> The IndAmountEuro property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IndAmountEuro
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceDetailFieldIndex.IndAmountEuro, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAmountEuro, value); }
		}

		/// <summary> The IndAmountGrpCurr property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IndAmountGrpCurr
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceDetailFieldIndex.IndAmountGrpCurr, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAmountGrpCurr, value); }
		}

		/// <summary> The IndAmountLocal property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IndAmountLocal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceDetailFieldIndex.IndAmountLocal, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAmountLocal, value); }
		}

		/// <summary> The IndAmountUsd property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IndAmountUsd
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceDetailFieldIndex.IndAmountUsd, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAmountUsd, value); }
		}

		/// <summary> The IndAuxGen1 property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndAuxGen1
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndAuxGen1, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAuxGen1, value); }
		}

		/// <summary> The IndAuxgen2 property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndAuxgen2
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndAuxgen2, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAuxgen2, value); }
		}

		/// <summary> The IndAuxgen3 property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndAuxgen3
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndAuxgen3, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAuxgen3, value); }
		}

		/// <summary> The IndAuxVessel property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndAuxVessel
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndAuxVessel, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndAuxVessel, value); }
		}

		/// <summary> The IndClaims property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndClaims
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndClaims, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndClaims, value); }
		}

		/// <summary> The IndExcludeFromFixedasset property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IndExcludeFromFixedasset
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InvoiceDetailFieldIndex.IndExcludeFromFixedasset, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndExcludeFromFixedasset, value); }
		}

		/// <summary> The IndGoodsOrServicesIndicator property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Byte> IndGoodsOrServicesIndicator
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)InvoiceDetailFieldIndex.IndGoodsOrServicesIndicator, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndGoodsOrServicesIndicator, value); }
		}

		/// <summary> The IndHasRecoveryLines property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IndHasRecoveryLines
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InvoiceDetailFieldIndex.IndHasRecoveryLines, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndHasRecoveryLines, value); }
		}

		/// <summary> The IndHfmc1 property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndHfmc1
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndHfmc1, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndHfmc1, value); }
		}

		/// <summary> The IndHfmc3 property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndHfmc3
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndHfmc3, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndHfmc3, value); }
		}

		/// <summary> The IndId property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndId, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndId, value); }
		}

		/// <summary> The IndLineCoyId property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndLineCoyId
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndLineCoyId, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndLineCoyId, value); }
		}

		/// <summary> The IndNationality property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndNationality
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndNationality, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndNationality, value); }
		}

		/// <summary> The IndPoaccType property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndPoaccType
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndPoaccType, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndPoaccType, value); }
		}

		/// <summary> The IndRank property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndRank
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndRank, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndRank, value); }
		}

		/// <summary> The IndRechargeCode property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndRechargeCode
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndRechargeCode, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndRechargeCode, value); }
		}

		/// <summary> The IndRechargeType property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndRechargeType
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndRechargeType, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndRechargeType, value); }
		}

		/// <summary> The IndRecNo property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Int32 IndRecNo
		{
			get { return (System.Int32)GetValue((int)InvoiceDetailFieldIndex.IndRecNo, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndRecNo, value); }
		}

		/// <summary> The IndRef property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndRef
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndRef, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndRef, value); }
		}

		/// <summary> The IndSeasonal property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndSeasonal
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndSeasonal, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndSeasonal, value); }
		}

		/// <summary> The IndTaxAmount property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IndTaxAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InvoiceDetailFieldIndex.IndTaxAmount, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndTaxAmount, value); }
		}

		/// <summary> The IndTaxCode property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndTaxCode
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndTaxCode, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndTaxCode, value); }
		}

		/// <summary> The IndText1 property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndText1
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndText1, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndText1, value); }
		}

		/// <summary> The IndText2 property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndText2
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndText2, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndText2, value); }
		}

		/// <summary> The IndUpdatedBy property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndUpdatedBy, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndUpdatedBy, value); }
		}

		/// <summary> The IndUpdatedOn property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.DateTime IndUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceDetailFieldIndex.IndUpdatedOn, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndUpdatedOn, value); }
		}

		/// <summary> The IndVatable property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Byte> IndVatable
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)InvoiceDetailFieldIndex.IndVatable, false); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndVatable, value); }
		}

		/// <summary> The IndVessel property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndVessel
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndVessel, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndVessel, value); }
		}

		/// <summary> The IndVoyCode property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String IndVoyCode
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.IndVoyCode, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.IndVoyCode, value); }
		}

		/// <summary> The InhVoucher property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)InvoiceDetailFieldIndex.InhVoucher, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.InhVoucher, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'InvoiceDetail.InvoiceDetailRecharges - InvoiceDetailRecharge.InvoiceDetail (one to many)'</summary>
		[TypeContainedAttribute(typeof(InvoiceDetailRechargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity> InvoiceDetailRecharges
		{
			// The collection is created on first access, so reading it never gives null.
			get { return GetOrCreateEntityCollection<InvoiceDetailRechargeEntity, InvoiceDetailRechargeEntityFactory>("InvoiceDetail", true, false, ref _invoiceDetailRecharges); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'InvoiceDetail.AccountMaster - AccountMaster.InvoiceDetails (m:1)'</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing, the link is wired directly without the navigator's change
				// signaling.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "InvoiceDetails", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'InvoiceDetail.InvoiceHeader - InvoiceHeader.InvoiceDetails (m:1)'</summary>
		[Browsable(false)]
		public virtual InvoiceHeaderEntity InvoiceHeader
		{
			get { return _invoiceHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "InvoiceDetails", "InvoiceHeader", _invoiceHeader, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'InvoiceDetail.TaxCode - TaxCode.InvoiceDetails (m:1)'</summary>
		[Browsable(false)]
		public virtual TaxCodeEntity TaxCode
		{
			get { return _taxCode; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTaxCode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "InvoiceDetails", "TaxCode", _taxCode, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'InvoiceDetail.Currency - Currency.InvoiceDetails (m:1)'</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "InvoiceDetails", "Currency", _currency, true);
				}
			}
		}

		#endregion
	

		#region Custom Entity code

		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		/// <remarks>Used by DataAccessAdapter to determine which fields to read in recursive fetches</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the EvraTo.DataServices.ShipSure.DAL.EntityType enum.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity; }
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

  
        /// <summary> The Validate event.</summary>
        public event EventHandler ValidationChanged;

        /// <summary> The _isValid.</summary>
        private bool _isValid;

        /// <summary> Gets/sets the entity error status.</summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // Only fire ValidationChanged event if value has changed.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Validates the current entity.</summary>
        /// <returns>A boolean value indicating whether the entity is valid or not.</returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when it passes. A failing rule
            // records the error against its key and raises a change notification so bound views
            // refresh.
            foreach (var vr in _validationRules)
            {
                var results = vr.Value();
                if (!string.IsNullOrEmpty(results))
                {
                    SetEntityFieldError(vr.Key, results, false);
                    OnPropertyChanged(vr.Key);
                }
            }
            // Validity depends on the error set as a whole, not just on this run's rules. An error
            // already recorded for a field, for example through SetRelatedEntityFieldError, keeps
            // the entity invalid even when every rule passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #region AuditFields - Implementation

        /// <summary>
        /// Set the audit field values.
        /// </summary>
        private void SetAuditFields()
        {
            // The service locator must be configured before any save that is not bypassed, or this
            // call fails.
            var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

            foreach (var vr in Fields.GetFieldNames())
            {

                // Created* fields are stamped only on insert, while Updated* fields are stamped on
                // every save. The match is by name suffix, so any field whose name ends in
                // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is included.
                if (IsNew)
                {
                    if (vr.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value in place instead of
                        // clearing it.
                        if (contextService.GetCurrentUser().UserId != null) Fields[vr].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                    if (vr.EndsWith("CreatedOn")) Fields[vr].CurrentValue = DateTime.Now;
                }

                if (vr.EndsWith("UpdatedBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null) Fields[vr].CurrentValue = contextService.GetCurrentUser().UserId;
                }
                if (vr.EndsWith("UpdatedOn")) Fields[vr].CurrentValue = DateTime.Now;
            }
        }

        #endregion

        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Executes when before the entity is saved.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true the caller must have set the audit fields itself, as
            // the ledger-building methods do for their postings.
            if (!ByPassAutoAuditing) SetAuditFields();
            if (!ValidateThis())
            {
                var eb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
                    {
                        eb.Append(Environment.NewLine);
                        eb.Append(pair.Value);
                    }
                }

                // Audit stamping runs before validation, so a rejected save has already
                // overwritten the CreatedBy/UpdatedBy/On fields on this instance. Every per-field
                // error is joined on its own line into one exception message, and the throw stops
                // the key assignment below.
                throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + eb.ToString(), this);
            }

            // A key is generated only for a new entity with a single string primary key that is
            // still null. A key set in advance, a composite key or a non-string key is left as it
            // is.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {

                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue==null)
                        {
                            var sequenceGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides per entity whether it issues the key. If it
                            // declines, the key stays null and the save goes ahead without one.
                            if (sequenceGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key_id = sequenceGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key_id;
                            }
                        }
                        
                    }
                }
            }
        }
        /// <summary>
        /// This records an error coming from outside this entity's own rules. It counts in
        /// ValidateThis because validity is read from the recorded errors.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #region standard class definion - do not modify
            /// <summary>Contains the string names of the navigators available on this Entity.</summary>
            public static class MemberNames
            {
                public static readonly string AccountMaster = "AccountMaster";
                public static readonly string InvoiceHeader = "InvoiceHeader";
                public static readonly string TaxCode = "TaxCode";
                public static readonly string Currency = "Currency";
                public static readonly string InvoiceDetailRecharges = "InvoiceDetailRecharges";
            }
        #endregion
    }
}
