/*
 * Holds payment, invoice, ledger-date, bank and payee details as one bindable object with no logic
 * of its own. Every property wraps a private or public field through MvvmLight's Set, which stores
 * the new value and raises PropertyChanged only when it differs from the old one. Bound views
 * therefore refresh on real changes and stay quiet on repeated assignments. The class needs no
 * call order or initialisation, so a property that is never assigned keeps its type's default:
 * null for strings, lists and nullable values, false, 0, or DateTime.MinValue.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class ConfirmPaymentViewModel : ObservableObject
    {
        #region Local Variables
        private string _accountingCompanyId;
        private string _vesselName;
        private List<string> _voucherNumbers;
        private List<DateTime?> _invoicePostedDate;
        private List<string> _invoiceHeaderIds;
        /// <summary>
        /// Unlike the other dates this one is not nullable, so before the first assignment it reads
        /// as DateTime.MinValue rather than null, and code checking "not set" must compare against
        /// that value.
        /// </summary>
        private DateTime _dateToValidate;
        private string _invoiceCurrency;
        private string _bankCurrency;
        private decimal? _totalAmount;
        private DateTime? _purchaseLedgerCutOffDate;
        private DateTime? _agentsLedgerCutOffDate;
        DateTime? _managementYearStartDate;
        private string _accountNumber;
        private string _payeeId;
        private string _payNoteNumber;
        private string _supplierBankName;
        private string _supplierBankSwiftCode;
        private string _bankSwiftCode;
        private string _payRunNumber;
        private bool _isDomesticGroup;
        private string _supplierBankCountryCode;
        private string _supplierType;
        private DateTime? _dateStateChange;
        /// <summary>
        /// Public, so callers can assign it directly; doing so changes what InvoiceCount returns
        /// without raising PropertyChanged, and only assignments through the property notify
        /// bindings.
        /// </summary>
        public int _invoiceCount;
        /// <summary>
        /// Public like _invoiceCount: writing the field directly bypasses Set, so InhKIDNo bindings
        /// will not see the change.
        /// </summary>
        public string _inhKIDNO;
        private bool _isCitiDomesticGroup;

        #endregion
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                // The lambda gives Set the property name to announce; it must point at this same
                // property, or listeners would be told a different property changed. Every setter
                // below follows this pattern.
                this.Set<string>(() => this.AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                this.Set<string>(() => this.VesselName, ref _vesselName, value);
            }
        }
        /// <summary>
        /// Set compares list references, not contents, so adding or removing items in the existing
        /// list raises nothing. Only assigning a new list instance notifies bindings, and
        /// reassigning the same instance is ignored.
        /// </summary>
        public List<string> VoucherNumbers
        {
            get
            {
                return _voucherNumbers;
            }
            set
            {
                this.Set<List<string>>(() => this.VoucherNumbers, ref _voucherNumbers, value);
            }
        }
        public List<DateTime?> InvoicePostedDate
        {
            get
            {
                return _invoicePostedDate;
            }
            set
            {
                this.Set<List<DateTime?>>(() => this.InvoicePostedDate, ref _invoicePostedDate, value);
            }
        }
        public List<string> InvoiceHeaderIds
        {
            get
            {
                return _invoiceHeaderIds;
            }
            set
            {
                this.Set<List<string>>(() => this.InvoiceHeaderIds, ref _invoiceHeaderIds, value);
            }
        }
        /// <summary>
        /// Set compares DateTime values including the time part, so setting 2024-01-01 00:00 and
        /// then 2024-01-01 12:00 raises PropertyChanged twice.
        /// </summary>
        public DateTime DateToValidate
        {
            get
            {
                return _dateToValidate;
            }
            set
            {
                this.Set<DateTime>(() => this.DateToValidate, ref _dateToValidate, value);
            }
        }
        public string InvoiceCurrency
        {
            get
            {
                return _invoiceCurrency;
            }
            set
            {
                this.Set<string>(() => this.InvoiceCurrency, ref _invoiceCurrency, value);
            }
        }
        public string BankCurrency
        {
            get
            {
                return _bankCurrency;
            }
            set
            {
                this.Set<string>(() => this.BankCurrency, ref _bankCurrency, value);
            }
        }
        /// <summary>
        /// Null and zero are different values here: going from null to 0m raises PropertyChanged
        /// once. Decimal equality ignores scale, so with 100.0m stored, assigning 100.00m counts as
        /// no change, nothing is raised, and the stored value keeps its old scale.
        /// </summary>
        public decimal? TotalAmount
        {
            get
            {
                return _totalAmount;
            }
            set
            {
                this.Set<decimal?>(() => this.TotalAmount, ref _totalAmount, value);
            }
        }
        public DateTime? PurchaseLedgerCutOffDate
        {
            get
            {
                return _purchaseLedgerCutOffDate;
            }
            set
            {
                this.Set<DateTime?>(() => this.PurchaseLedgerCutOffDate, ref _purchaseLedgerCutOffDate, value);
            }
        }
        public DateTime? AgentsLedgerCutOffDate
        {
            get
            {
                return _agentsLedgerCutOffDate;
            }
            set
            {
                this.Set<DateTime?>(() => this.AgentsLedgerCutOffDate, ref _agentsLedgerCutOffDate, value);
            }
        }

        /// <summary>
        /// Stays null until assigned; nothing here relates it to the two ledger cut-off dates above
        /// or to DateToValidate.
        /// </summary>
        public DateTime? ManagementYearStartDate
        {
            get
            {
                return _managementYearStartDate;
            }
            set
            {
                this.Set<DateTime?>(() => this.ManagementYearStartDate, ref _managementYearStartDate, value);
            }
        }

        public string AccountNumber
        {
            get
            {
                return _accountNumber;
            }
            set
            {
                this.Set<string>(() => this.AccountNumber, ref _accountNumber, value);
            }
        }
        public string PayeeId
        {
            get
            {
                return _payeeId;
            }
            set
            {
                this.Set<string>(() => this.PayeeId, ref _payeeId, value);
            }
        }
        public  string PayNoteNumber
        {
            get
            {
                return _payNoteNumber;
            }
            set
            {
                this.Set<string>(() => this.PayNoteNumber, ref _payNoteNumber, value);
            }
        }
        public string SupplierBankName
        {
            get
            {
                return _supplierBankName;
            }
            set
            {
                this.Set<string>(() => this.SupplierBankName, ref _supplierBankName, value);
            }
        }
        public string SupplierBankSwiftCode
        {
            get
            {
                return _supplierBankSwiftCode;
            }
            set
            {
                this.Set<string>(() => this.SupplierBankSwiftCode, ref _supplierBankSwiftCode, value);
            }
        }
        public string BankSwiftCode
        {
            get
            {
                return _bankSwiftCode;
            }
            set
            {
                this.Set<string>(() => this.BankSwiftCode, ref _bankSwiftCode, value);
            }
        }
        public string PayRunNumber
        {
            get
            {
                return _payRunNumber;
            }
            set
            {
                this.Set<string>(() => this.PayRunNumber, ref _payRunNumber, value);
            }
        }
        /// <summary>
        /// A plain flag with its own field; Set skips notification when the same bool is assigned
        /// again, so only true/false transitions reach the view.
        /// </summary>
        public bool IsDomesticGroup
        {
            get
            {
                return _isDomesticGroup;
            }
            set
            {
                this.Set<bool>(() => this.IsDomesticGroup, ref _isDomesticGroup, value);
            }
        }
        public string SupplierBankCountryCode
        {
            get
            {
                return _supplierBankCountryCode;
            }
            set
            {
                this.Set<string>(() => this.SupplierBankCountryCode, ref _supplierBankCountryCode, value);
            }
        }

        public string SupplierType
        {
            get
            {
                return _supplierType;
            }
            set
            {
                this.Set<string>(() => this.SupplierType, ref _supplierType, value);
            }
        }

        public DateTime? DateStateChange
        {
            get
            {
                return _dateStateChange;
            }
            set
            {
                this.Set<DateTime?>(() => this.DateStateChange, ref _dateStateChange, value);
            }
        }
        /// <summary>
        /// Stored on its own and not derived from VoucherNumbers or InvoiceHeaderIds, so it holds
        /// whatever was last assigned even if those lists have a different Count.
        /// </summary>
        public int InvoiceCount
        {
            get
            {
                return _invoiceCount;
            }
            set
            {
                this.Set<int>(() => this.InvoiceCount, ref _invoiceCount, value);
            }
        }

        /// <summary>
        /// The getter and setter use the public _inhKIDNO field, so this value can change without
        /// notification if that field is written directly.
        /// </summary>
        public string InhKIDNo
        {
            get
            {
                return _inhKIDNO;
            }
            set
            {
                this.Set<string>(() => this.InhKIDNo, ref _inhKIDNO, value);
            }
        }
        /// <summary>
        /// Independent of IsDomesticGroup: each flag has its own field and notification, and
        /// nothing in this class keeps the two consistent or stops both being true.
        /// </summary>
        public bool IsCitiDomesticGroup
        {
            get
            {
                return _isCitiDomesticGroup;
            }
            set
            {
                this.Set<bool>(() => this.IsCitiDomesticGroup, ref _isCitiDomesticGroup, value);
            }
        }

    }
}
