/*
 * Fills an invoice header's fields either from an entity purchase-order invoice request or from an
 * advance-balance ledger voucher, and builds new ledger transaction rows and an approval status
 * row from the header's current values. The setters generate InhId through a service-located key
 * generator, and the approval row later copies that key. The ledger builders read the totals,
 * voucher, text and supplier reference already on the header, so these must be populated before
 * the builders are called. Account numbers come from Acccompany's chart header, and sales control
 * entries for customers may also get an auxiliary vessel code. The file also holds a per-field
 * error lookup, two validation rules, and an entity copy that leaves out the key and Rowguid.
 */
using System;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class InvoiceHeaderEntity : CommonEntityBase
	{
		/// <summary>
		/// This method populates the values of the Invoice header properties when we create an Entity invoice with po
		/// </summary>
		/// <param name="saveEntityInvoiceRequest">The request object of the EditEntityInvoiceService</param>
		/// <param name="entPurchaseOrder">ENT purchase order created for the ENT supplier</param>
		/// <param name="voucherNumber">Voucher number generated for the invoice</param>
		/// <param name="invoiceStatus">The status of the invoice</param>
		/// <param name="journalType">The type of journal</param>
        public void SetInvoiceHeaderPropertiesForEntityInvoice(EntityInvoiceRequest saveEntityInvoiceRequest, ENTPurchOrderEntity entPurchaseOrder, string voucherNumber, InvoiceStatus invoiceStatus, JournalType journalType, string sourceIdForEntPOInvoice)
        {
            // The key generator is resolved from the global service locator on every call, so an
            // IPrimaryKeyGenerator registration must exist. The generated InhId overwrites any key
            // the entity already has, so calling this method twice gives the header a second key.
            var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            //Setting parameters for account company
            this.InhId = _primaryKeyGenerator.GeneratePrimaryKey(this);
            // The request and the purchase order are dereferenced with no null check, so a null
            // argument throws NullReferenceException at this point.
            this.CoyId = saveEntityInvoiceRequest.AccountingCompanyId;
            // The request's OrderNumber is written to both InhOrder and InhOrderNo, so the two
            // fields start out equal.
            this.InhOrder = saveEntityInvoiceRequest.OrderNumber;
            this.InhOrderNo = saveEntityInvoiceRequest.OrderNumber;
            this.InhVoucher = voucherNumber;
            this.CmpId = saveEntityInvoiceRequest.SupplierId;
            // Trim strips the spaces around the currency code, so " USD " is stored as "USD". A
            // null CurrencyId throws here instead of being stored.
            this.CurId = saveEntityInvoiceRequest.CurrencyId.Trim();
            this.InhSupInv = saveEntityInvoiceRequest.SupplierReferenceNumber;
            // Only the date part of InvoiceDate is kept, so 14:30 on a given day becomes midnight
            // of that day. A null InvoiceDate stays null.
            this.InhDateSupInv = saveEntityInvoiceRequest.InvoiceDate.HasValue ? (DateTime?)saveEntityInvoiceRequest.InvoiceDate.Value.Date : saveEntityInvoiceRequest.InvoiceDate;
            // InhDateRec and InhDateStatChg receive today's date at midnight, built from the
            // clock's year, month and day. The Act fields next to them keep the full current time.
            this.InhDateRec = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            this.InhDateRecAct = (DateTime?)DateTime.Now;
            this.InhDateStatChg = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            this.InhDateStatChgAct = (DateTime?)DateTime.Now;
            this.InhOrdBal = entPurchaseOrder.EpoBalanceCurr;
            // InhText is capped at 60 characters: a 75-character order name keeps its first 60,
            // and a shorter one is copied whole. A null EpoOrderName throws on Length.
            if (entPurchaseOrder.EpoOrderName.Length > 60)
            {
                InhText = entPurchaseOrder.EpoOrderName.Substring(0, 60);
            }
            else
            {
                InhText = entPurchaseOrder.EpoOrderName;
            }
            this.InhJournalType = EnumsHelper.GetKeyValue(journalType);
            // The status key is parsed with short.Parse. A key that is not a whole number within
            // the Int16 range throws FormatException or OverflowException, and no status is
            // stored.
            this.InhStatus = short.Parse(EnumsHelper.GetKeyValue(invoiceStatus));
            this.AstId = sourceIdForEntPOInvoice;
        }

        /// <summary>
        /// This method populates the values of the Invoice header properties when we create Advance Balance
        /// </summary>
        /// <param name="advanceBalanceVoucher">General ledger transaction of the advance balance voucher</param>
        /// <param name="voucherNumber">Voucher number generated for the invoice</param>
        public void PFSetInvoiceHeaderPropertiesForEntityInvoice(GeneralLedgerTransactionEntity advanceBalanceVoucher, string voucherNumber)
        {
            // sign negates every total copied from the voucher. For example, a GltAmountOrig of
            // 500 becomes an InhTotalCurr of -500.
            const int sign = -1;

            // As in the entity-invoice setter, a new InhId is generated, and it replaces any key
            // the header already had.
            var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            this.InhId = _primaryKeyGenerator.GeneratePrimaryKey(this);
            this.InhVoucher = voucherNumber;
            this.InhDloyVoucher = voucherNumber;

            //Setting parameters for account company
            this.CoyId = advanceBalanceVoucher.CoyId;
            // The status is always the fixed value 20, whatever the voucher's status. The
            // entity-invoice setter instead parses the status from an enum key.
            this.InhStatus = 20;
            this.CmpId = advanceBalanceVoucher.CmpId;
            this.CurId = advanceBalanceVoucher.CurId;
            // The voucher's GltVoyCode serves as the supplier invoice reference here and also
            // fills InhVoycode below, so both fields hold the same code.
            this.InhSupInv = advanceBalanceVoucher.GltVoyCode;
            this.InhTotalCurr = sign * advanceBalanceVoucher.GltAmountOrig;
            this.InhTotalBase = sign * advanceBalanceVoucher.GltAmountBase;
            this.InhTotalUsd = sign * advanceBalanceVoucher.GltAmountBaseUsd;
            this.InhText = advanceBalanceVoucher.GltText;
            this.InhTotalEuro = sign * advanceBalanceVoucher.GltAmountBaseEuro;
            // Each business date (supplier invoice, supplier payment, received, posted, status
            // change) takes the voucher's GltDateTran. Each matching Act field records the current
            // time of this call.
            this.InhDateSupInv = advanceBalanceVoucher.GltDateTran;
            this.InhDateSupPay = advanceBalanceVoucher.GltDateTran;
            this.InhDateRec = advanceBalanceVoucher.GltDateTran;
            this.InhDateRecAct = DateTime.Now;
            this.InhDatePost = advanceBalanceVoucher.GltDateTran;
            this.InhDatePostAct = DateTime.Now;
            this.InhDateStatChg = advanceBalanceVoucher.GltDateTran;
            this.InhDateStatChgAct = DateTime.Now;
            // InhOrigin is set to the literal "V". The entity-invoice setter does not set this
            // field.
            this.InhOrigin = "V";
            this.InhVoycode = advanceBalanceVoucher.GltVoyCode;
        }

        /// <summary>
        /// Returns the stored message for keyName. It returns null both when no error dictionary
        /// exists and when the dictionary has no entry for the key, so callers cannot tell these
        /// two cases apart.
        /// </summary>
        public string GetErrorForField(string keyName)
        {
            if (this.DataErrorInfoErrorsPerField == null)
            {
                return null;
            }
            else if (this.DataErrorInfoErrorsPerField.ContainsKey(keyName))
            {
                return this.DataErrorInfoErrorsPerField[keyName];
            }
            return null;
        }
        /// <summary>
        /// Registers a rule under the CoyId field-index name. The lambda reads CoyId when the rule
        /// runs, not when it is registered, so later changes are seen. An empty string means the
        /// field passes; a null, empty or whitespace-only CoyId yields the message.
        /// </summary>
        private void AddCompanyCodeValidations()
        {
            this._validationRules[InvoiceHeaderFieldIndex.CoyId.ToString()] = () =>
            {
                if (string.IsNullOrWhiteSpace(this.CoyId))
                {
                    return "Accounting company id is missing";
                }
                return string.Empty;
            };
        }

        /// <summary>
        /// Follows the same pattern for CmpId: the rule returns an empty string when a supplier id
        /// is present, and a message when CmpId is null, empty or whitespace.
        /// </summary>
        private void AddSupplierValidations()
        {
            this._validationRules[InvoiceHeaderFieldIndex.CmpId.ToString()] = () =>
            {
                if (string.IsNullOrWhiteSpace(this.CmpId))
                {
                    return "Supplier is missing";
                }
                return string.Empty;
            };
        }

        /// <summary>
        /// Creates T through its public parameterless constructor, and Activator.CreateInstance
        /// throws if T has none. Field values are then copied by name. Only Fields are walked, so
        /// related entities and collections are not carried over.
        /// </summary>
        public override T CopyToNewEntity<T>()
        {
            T newEntity = (T)Activator.CreateInstance(typeof(T));

            // Rowguid and InhId are skipped, so the copy does not take this row's identity and
            // keeps whatever its constructor set for those two fields.
            foreach (IEntityFieldCore orig in this.Fields.Where(f => f.Name != "Rowguid" && f.Name != "InhId"))
            {
                newEntity.Fields[orig.Name].CurrentValue = orig.CurrentValue;
            }
            return newEntity;
        }

        /// <summary>
        /// Creates the Sales Ledger Control entry for the issue of a sales invoice
        /// </summary>
        /// <param name="isCreditInvoice">
        /// The parameter 'isCreditInvoice' is required to identify whether the credit invoice has been issued
        /// When a credit invoice has been issued, then the Ledger Control entry should be created with the journal type 48 and
        /// for all other invoice types, the Ledger Control entry should be created with the journal type 49
        /// </param>
        /// <param name="apCompany">
        /// When 'apCompany' is given, the Control Account number (AccId) is populated from
        /// 'ChhAccDebtorControl' property of Chart Header from Accounting Company
        /// </param>
        /// <returns>
        /// The method returns the new General Ledger Transaction Entity which
        /// describes a transaction for creating Sales Ledger Control entry on issue of a sales invoice
        /// </returns>
        public GeneralLedgerTransactionEntity CreateSalesLedgerControlEntryOnIssueOfSalesInvoice(bool isCreditInvoice, CompanyEntity apCompany)
        {
            // Builds a new ledger control row from the header's current state. It does not set
            // GltAmountLocal or any audit stamps.
            GeneralLedgerTransactionEntity generalLedgerTransactionEntity = new GeneralLedgerTransactionEntity();
            generalLedgerTransactionEntity.CoyId = this.CoyId;
            generalLedgerTransactionEntity.CurId = this.CurId;
            // AccId is filled only when apCompany, Acccompany and its ChartHeader are all
            // non-null. The number itself comes from Acccompany's chart header, not from
            // apCompany. In every other case AccId stays unset.
            if (apCompany != null && Acccompany != null && Acccompany.ChartHeader != null)
            {
                generalLedgerTransactionEntity.AccId = Acccompany.ChartHeader.ChhAccDebtorControl;
            }
            // The transaction date is today with no time part, and the caller cannot supply it.
            // GltDateEntered keeps the full current time.
            generalLedgerTransactionEntity.GltDateTran = DateTime.Now.Date;
            generalLedgerTransactionEntity.GltDateEntered = DateTime.Now;
            // isCreditInvoice picks the journal type key: true gives CreditInvoice and false gives
            // SupplierInvoice.
            generalLedgerTransactionEntity.JrnType = isCreditInvoice ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.CreditInvoice)
                                                                     : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.SupplierInvoice);
            generalLedgerTransactionEntity.GltRecNo = 0;
            generalLedgerTransactionEntity.GltText = this.InhText;
            // The new row starts in PendingApproval, with record number and sort order 0, and is
            // marked editable.
            generalLedgerTransactionEntity.GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.PendingApproval);
            generalLedgerTransactionEntity.GltSortOrder = 0;
            generalLedgerTransactionEntity.GltEditable = true;
            generalLedgerTransactionEntity.GltVoucher = this.InhVoucher;
            // Amounts keep the header's sign. The disbursement and bunker-usage builders negate
            // them instead.
            generalLedgerTransactionEntity.GltAmountOrig = this.InhTotalCurr;
            generalLedgerTransactionEntity.GltAmountBase = this.InhTotalBase;
            generalLedgerTransactionEntity.GltAmountBaseUsd = this.InhTotalUsd;
            generalLedgerTransactionEntity.GltAmountBaseEuro = this.InhTotalEuro;
            generalLedgerTransactionEntity.GltRef = this.InhSupInv;
            // InhText is cut only when it is longer than 75 characters: an 80-character text keeps
            // its first 74, and a 75-character text is kept whole. Null or whitespace-only text is
            // copied as it is.
            generalLedgerTransactionEntity.GltOrder = !string.IsNullOrWhiteSpace(this.InhText)
                                                      && this.InhText.Length > 75
                                                      ? this.InhText.Substring(0, 74)
                                                      : this.InhText;
            return generalLedgerTransactionEntity;
        }

        /// <summary>
        /// Creates the Sales Ledger Control entry for the issue of a sales invoice
        /// </summary>
        /// <param name="isCreditInvoice">
        /// The parameter 'isCreditInvoice' is required to identify whether the credit invoice has been issued
        /// When a credit invoice has been issued, then the Ledger Control entry should be created with the journal type 48 and
        /// for all other invoice types, the Ledger Control entry should be created with the journal type 49
        /// </param>
        /// <param name="apCompany">
        /// The parameter 'apCompany' is required to find the Control Account number (AccId) from its company services
        /// and, for customers, the auxiliary code of the entry
        /// </param>
        /// <returns>
        /// The method returns the new General Ledger Transaction Entity which
        /// describes a transaction for creating Sales Ledger Control entry on issue of a sales invoice
        /// </returns>
        public GeneralLedgerTransactionEntity CreateEntitySalesLedgerControlEntryOnIssueOfSalesInvoice(bool isCreditInvoice, CompanyEntity apCompany, string userId,EntityCollection<ChartDetailEntity> controlAccountsFromChart, EntityCollection<AccountingCompanyAuxiliaryEntity> controlAccountsFromAcccompAux)
        {
            // Unlike the builder above, this one takes the account from the company's services,
            // can add an auxiliary vessel code for customers, and fills the local amount and the
            // created and updated stamps.
            GeneralLedgerTransactionEntity salesLedgerControlEntry = new GeneralLedgerTransactionEntity();
            salesLedgerControlEntry.CoyId = this.CoyId;
            salesLedgerControlEntry.CurId = this.CurId;
            // When apCompany, Acccompany and ChartHeader are all non-null, AccId comes from
            // GetLedgerControlAccountNumberForSales over apCompany.Compservs, so Compservs must be
            // non-null. If the check fails, AccId and GltAuxVessel both stay unset.
            if (apCompany != null && Acccompany != null && Acccompany.ChartHeader != null)
            {
                salesLedgerControlEntry.AccId = GetLedgerControlAccountNumberForSales(apCompany.Compservs);
                // The auxiliary code is considered only when at least one of the company's
                // services carries the Customer type key.
                if (apCompany.Compservs.Any(cmpServ => cmpServ.CmtId == EnumsHelper.GetKeyValue(CompanyTypeEnum.Customer)))
                {
                    // Auxiliary rows take precedence: once any auxiliary row matches AccId, the
                    // chart rows are never checked. For example, an auxiliary row with AcaAux5 0
                    // plus a chart row with ChdAuxVessel 1 leaves GltAuxVessel unset.
                    if (controlAccountsFromAcccompAux != null && controlAccountsFromAcccompAux.Any(x => x.AccId == salesLedgerControlEntry.AccId))
                    {
                        // One matching row with AcaAux5 exactly 1 is enough, and a null AcaAux5
                        // counts as not set. Duplicate rows for the account do no harm, because
                        // Any stops at the first match.
                        if (controlAccountsFromAcccompAux.Any(x => x.AccId == salesLedgerControlEntry.AccId && x.AcaAux5 != null && x.AcaAux5.Value == 1))
                        {
                            salesLedgerControlEntry.GltAuxVessel = apCompany.CmpAuxiliaryCode;
                        }
                    }
                    else if(controlAccountsFromChart != null && controlAccountsFromChart.Any(x => x.AccId == salesLedgerControlEntry.AccId))
                    {
                        if (controlAccountsFromChart.Any(x => x.AccId == salesLedgerControlEntry.AccId && x.ChdAuxVessel != null && x.ChdAuxVessel.Value == 1))
                        {
                            salesLedgerControlEntry.GltAuxVessel = apCompany.CmpAuxiliaryCode;
                        }
                    }
                }
            }
            salesLedgerControlEntry.GltDateTran = DateTime.Now.Date;
            salesLedgerControlEntry.GltDateEntered = DateTime.Now;
            salesLedgerControlEntry.JrnType = isCreditInvoice ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.CreditInvoice)
                                                                     : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.SupplierInvoice);
            salesLedgerControlEntry.GltRecNo = 0;
            salesLedgerControlEntry.GltText = this.InhText;
            salesLedgerControlEntry.GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.PendingApproval);
            salesLedgerControlEntry.GltSortOrder = 0;
            salesLedgerControlEntry.GltEditable = true;
            salesLedgerControlEntry.GltVoucher = this.InhVoucher;
            salesLedgerControlEntry.GltAmountOrig = this.InhTotalCurr;
            salesLedgerControlEntry.GltAmountBase = this.InhTotalBase;
            salesLedgerControlEntry.GltAmountBaseUsd = this.InhTotalUsd;
            salesLedgerControlEntry.GltAmountBaseEuro = this.InhTotalEuro;
            salesLedgerControlEntry.GltAmountLocal = this.InhTotalLocal;
            salesLedgerControlEntry.GltRef = this.InhSupInv;
            salesLedgerControlEntry.GltOrder = !string.IsNullOrWhiteSpace(this.InhText)
                                               && this.InhText.Length > 75
                                               ? this.InhText.Substring(0, 74)
                                               : this.InhText;
            // Automatic auditing is turned off for this row, and the stamps below are set directly
            // from userId and the clock. Each stamp reads the clock separately, so the created and
            // updated times can differ slightly.
            salesLedgerControlEntry.ByPassAutoAuditing = true;
            salesLedgerControlEntry.GltCreatedOn = DateTime.Now;
            salesLedgerControlEntry.GltCreatedBy = userId;
            salesLedgerControlEntry.GltUpdatedOn = DateTime.Now;
            salesLedgerControlEntry.GltUpdatedBy = userId;
            return salesLedgerControlEntry;
        }

        /// <summary>
        /// Takes the company type and auxiliary code directly instead of a CompanyEntity, and uses
        /// the caller's dateTrans as the transaction date.
        /// </summary>
        public GeneralLedgerTransactionEntity CreateEntitySalesLedgerControlEntryOnSalesInvoice(bool isCreditInvoice, string cmtId, DateTime? dateTrans, string cmpAuxCode, string userId, EntityCollection<ChartDetailEntity> controlAccountsFromChart,EntityCollection<AccountingCompanyAuxiliaryEntity>controlAccountsFromAcccompAux)
        {
            GeneralLedgerTransactionEntity salesLedgerControlEntry = new GeneralLedgerTransactionEntity();
            salesLedgerControlEntry.CoyId = this.CoyId;
            salesLedgerControlEntry.CurId = this.CurId;
            // A null cmtId, Acccompany or ChartHeader leaves AccId and GltAuxVessel unset.
            // Otherwise the account comes from GetLedgerControlAccNoForSales for that single
            // company type.
            if (cmtId != null && Acccompany != null && Acccompany.ChartHeader != null)
            {
                salesLedgerControlEntry.AccId = GetLedgerControlAccNoForSales(cmtId);
                // Only an exact match with the Customer key qualifies. The lookup that follows
                // checks auxiliary rows first and falls back to chart rows, as in the overload
                // above.
                if(cmtId == EnumsHelper.GetKeyValue(CompanyTypeEnum.Customer))
                {
                    if (controlAccountsFromAcccompAux != null && controlAccountsFromAcccompAux.Any(x => x.AccId == salesLedgerControlEntry.AccId))
                    {
                        if (controlAccountsFromAcccompAux.Any(x => x.AccId == salesLedgerControlEntry.AccId && x.AcaAux5 != null && x.AcaAux5.Value == 1))
                        {
                            salesLedgerControlEntry.GltAuxVessel = cmpAuxCode;
                        }
                    }
                    else if (controlAccountsFromChart != null && controlAccountsFromChart.Any(x => x.AccId == salesLedgerControlEntry.AccId))
                    {
                        if (controlAccountsFromChart.Any(x => x.AccId == salesLedgerControlEntry.AccId && x.ChdAuxVessel != null && x.ChdAuxVessel.Value == 1))
                        {
                            salesLedgerControlEntry.GltAuxVessel = cmpAuxCode;
                        }
                    }
                }
            }
            // dateTrans is stored as given, so a null dateTrans gives a row with no transaction
            // date.
            salesLedgerControlEntry.GltDateTran = dateTrans;
            salesLedgerControlEntry.GltDateEntered = DateTime.Now;
            salesLedgerControlEntry.JrnType = isCreditInvoice ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.CreditInvoice)
                                                                     : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.SupplierInvoice);
            salesLedgerControlEntry.GltRecNo = 0;
            salesLedgerControlEntry.GltText = this.InhText;
            salesLedgerControlEntry.GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.PendingApproval);
            salesLedgerControlEntry.GltSortOrder = 0;
            salesLedgerControlEntry.GltEditable = true;
            salesLedgerControlEntry.GltVoucher = this.InhVoucher;
            salesLedgerControlEntry.GltAmountOrig = this.InhTotalCurr;
            salesLedgerControlEntry.GltAmountBase = this.InhTotalBase;
            salesLedgerControlEntry.GltAmountBaseUsd = this.InhTotalUsd;
            salesLedgerControlEntry.GltAmountBaseEuro = this.InhTotalEuro;
            salesLedgerControlEntry.GltAmountLocal = this.InhTotalLocal;
            salesLedgerControlEntry.GltRef = this.InhSupInv;
            salesLedgerControlEntry.GltOrder = !string.IsNullOrWhiteSpace(this.InhText)
                                               && this.InhText.Length > 75
                                               ? this.InhText.Substring(0, 74)
                                               : this.InhText;
            salesLedgerControlEntry.ByPassAutoAuditing = true;
            salesLedgerControlEntry.GltCreatedOn = DateTime.Now;
            salesLedgerControlEntry.GltCreatedBy = userId;
            salesLedgerControlEntry.GltUpdatedOn = DateTime.Now;
            salesLedgerControlEntry.GltUpdatedBy = userId;
            return salesLedgerControlEntry;
        }

        /// <summary>
        /// Posts to ChhAccDebtors and attaches the header's CmpId. Acccompany and its ChartHeader
        /// are dereferenced without a check, so a null in either throws NullReferenceException.
        /// </summary>
        public GeneralLedgerTransactionEntity CreateControlEntryOnDisbPostInvoice(DateTime? dateTrans, string userId)
        {
            // Each amount is multiplied by sign: an InhTotalCurr of 250 gives a GltAmountOrig of
            // -250. A null total stays null under lifted nullable multiplication.
            const int sign = -1;

            GeneralLedgerTransactionEntity generalLedgerTransactionEntity = new GeneralLedgerTransactionEntity();
            generalLedgerTransactionEntity.CoyId = this.CoyId;
            generalLedgerTransactionEntity.CurId = this.CurId;
            generalLedgerTransactionEntity.AccId = Acccompany.ChartHeader.ChhAccDebtors;
            generalLedgerTransactionEntity.CmpId = this.CmpId;
            generalLedgerTransactionEntity.GltDateTran = dateTrans;
            generalLedgerTransactionEntity.GltDateEntered = DateTime.Now;
            generalLedgerTransactionEntity.JrnType = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.DisbursementInvoice);
            generalLedgerTransactionEntity.GltRecNo = 0;
            generalLedgerTransactionEntity.GltText = this.InhText;
            generalLedgerTransactionEntity.GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.PendingApproval);
            generalLedgerTransactionEntity.GltSortOrder = 0;
            generalLedgerTransactionEntity.GltVoucher = this.InhVoucher;
            generalLedgerTransactionEntity.GltAmountOrig = this.InhTotalCurr * sign;
            generalLedgerTransactionEntity.GltAmountBase = this.InhTotalBase * sign;
            generalLedgerTransactionEntity.GltAmountBaseUsd = this.InhTotalUsd * sign;
            generalLedgerTransactionEntity.GltAmountBaseEuro = this.InhTotalEuro * sign;
            generalLedgerTransactionEntity.GltAmountLocal = this.InhTotalLocal * sign;
            generalLedgerTransactionEntity.GltRef = this.InhSupInv;
            generalLedgerTransactionEntity.GltOrder = !string.IsNullOrWhiteSpace(this.InhText)
                                                      && this.InhText.Length > 75
                                                      ? this.InhText.Substring(0, 74)
                                                      : this.InhText;
            return generalLedgerTransactionEntity;
        }

        /// <summary>
        /// This method create the General Ledger Transaction(Bunker Usage) entity on post bunker
        /// </summary>
        public GeneralLedgerTransactionEntity CreateControlEntryOnPostBunkerUsage(DateTime? dateTrans, string userId)
        {
            // Posts to ChhAccBunkerUsage with the header's voyage code, and also writes CoyId into
            // GltVessel. The currency, base and USD totals are read with .Value, so a null in any
            // of them throws InvalidOperationException. Null euro and local totals become 0.
            GeneralLedgerTransactionEntity generalLedgerTransactionEntity = new GeneralLedgerTransactionEntity();
            generalLedgerTransactionEntity.AccId = Acccompany.ChartHeader.ChhAccBunkerUsage;
            generalLedgerTransactionEntity.CoyId = this.CoyId;
            generalLedgerTransactionEntity.CurId = this.CurId;
            generalLedgerTransactionEntity.CmpId = this.CmpId;
            generalLedgerTransactionEntity.GltDateTran = dateTrans;
            generalLedgerTransactionEntity.GltDateEntered = DateTime.Now;
            generalLedgerTransactionEntity.JrnType = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.BunkerInvoice);
            generalLedgerTransactionEntity.GltRecNo = 0;
            generalLedgerTransactionEntity.GltText = this.InhText;
            generalLedgerTransactionEntity.GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.PendingApproval);
            generalLedgerTransactionEntity.GltSortOrder = 0;
            generalLedgerTransactionEntity.GltVoucher = this.InhVoucher;
            generalLedgerTransactionEntity.GltVoyCode = this.InhVoycode;
            generalLedgerTransactionEntity.GltVessel=this.CoyId;
            // Usage amounts are the header totals negated, while the inventory builder posts them
            // unchanged, so the two entries offset each other. An InhTotalCurr of 1000 gives -1000
            // on the usage account and +1000 on the inventory account.
            generalLedgerTransactionEntity.GltAmountOrig = (this.InhTotalCurr.Value) * (-1);
            generalLedgerTransactionEntity.GltAmountBase = (this.InhTotalBase.Value) * (-1);
            generalLedgerTransactionEntity.GltAmountBaseUsd = (this.InhTotalUsd.Value) * (-1);
            generalLedgerTransactionEntity.GltAmountBaseEuro = this.InhTotalEuro.HasValue ? (this.InhTotalEuro.Value) * (-1) : (decimal)0;
            generalLedgerTransactionEntity.GltAmountLocal = this.InhTotalLocal.HasValue ? (this.InhTotalLocal.Value) * (-1) : (decimal)0;
            generalLedgerTransactionEntity.GltRef = this.InhSupInv;
            generalLedgerTransactionEntity.GltOrder = !string.IsNullOrWhiteSpace(this.InhText)
                                                      && this.InhText.Length > 75
                                                      ? this.InhText.Substring(0, 74)
                                                      : this.InhText;
            return generalLedgerTransactionEntity;
        }
        /// <summary>
        /// This method create the General Ledger Transaction(Bunker Inventory) entity on post bunker
        /// </summary>
        public GeneralLedgerTransactionEntity CreateControlEntryOnPostBunkerInvent(DateTime? dateTrans, string userId)
        {
            // Mirrors the usage builder but posts to ChhAccBunkerInvent with the totals at their
            // own sign. The same .Value requirement and the same 0 fallback for euro and local
            // apply.
            GeneralLedgerTransactionEntity generalLedgerTransactionEntity = new GeneralLedgerTransactionEntity();
            generalLedgerTransactionEntity.AccId = Acccompany.ChartHeader.ChhAccBunkerInvent;
            generalLedgerTransactionEntity.CoyId = this.CoyId;
            generalLedgerTransactionEntity.CurId = this.CurId;
            generalLedgerTransactionEntity.CmpId = this.CmpId;
            generalLedgerTransactionEntity.GltDateTran = dateTrans;
            generalLedgerTransactionEntity.GltDateEntered = DateTime.Now;
            generalLedgerTransactionEntity.JrnType = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.BunkerInvoice);
            generalLedgerTransactionEntity.GltRecNo = 0;
            generalLedgerTransactionEntity.GltText = this.InhText;
            generalLedgerTransactionEntity.GltStatus = EnumsHelper.GetKeyValue(GLVoucherStatus.PendingApproval);
            generalLedgerTransactionEntity.GltSortOrder = 0;
            generalLedgerTransactionEntity.GltVoucher = this.InhVoucher;
            generalLedgerTransactionEntity.GltVoyCode = this.InhVoycode;
            generalLedgerTransactionEntity.GltVessel=this.CoyId;
            generalLedgerTransactionEntity.GltAmountOrig = this.InhTotalCurr.Value;
            generalLedgerTransactionEntity.GltAmountBase = this.InhTotalBase.Value;
            generalLedgerTransactionEntity.GltAmountBaseUsd = this.InhTotalUsd.Value;
            generalLedgerTransactionEntity.GltAmountBaseEuro = this.InhTotalEuro.HasValue ? this.InhTotalEuro.Value : (decimal)0;
            generalLedgerTransactionEntity.GltAmountLocal = this.InhTotalLocal.HasValue ? this.InhTotalLocal.Value : (decimal)0;
            generalLedgerTransactionEntity.GltRef = this.InhSupInv;
            generalLedgerTransactionEntity.GltOrder = !string.IsNullOrWhiteSpace(this.InhText)
                                                      && this.InhText.Length > 75
                                                      ? this.InhText.Substring(0, 74)
                                                      : this.InhText;
            return generalLedgerTransactionEntity;
        }

        /// <summary>
        /// This method creates the APInvoiceApprGroup entity on issue of the Invoice
        /// </summary>
        /// <returns>
        /// The APInvoiceApprGroup entity
        /// </returns>
        public InvoiceApprovedStatusEntity CreateAPApprovalOnIssueOfSalesInvoice()
        {
            // The approval row refers to this header through InhId, so the key must be assigned
            // first, for example by one of the setters above.
            InvoiceApprovedStatusEntity apInvoiceApprGroupEntity = new InvoiceApprovedStatusEntity();
            apInvoiceApprGroupEntity.IasInhid = this.InhId;
            // Approval is required when any detail has an AccId exactly equal to "ZP", compared
            // case-sensitively. When there are no details, or none match, the row is marked as not
            // requiring approval.
            if (this.InvoiceDetails.Any(x => x.AccId == "ZP"))
            {
                apInvoiceApprGroupEntity.IasStatusId = EnumsHelper.GetKeyValue(InvoiceApprovalStatusCodes.Approval_Required);
            }
            else
            {
                apInvoiceApprGroupEntity.IasStatusId = EnumsHelper.GetKeyValue(InvoiceApprovalStatusCodes.Approval_Not_Required);
            }
            return apInvoiceApprGroupEntity;
        }
    }
}
