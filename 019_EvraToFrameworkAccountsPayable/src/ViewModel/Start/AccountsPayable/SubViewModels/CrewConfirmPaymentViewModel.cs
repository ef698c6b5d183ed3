/*
 * Holds the values of one crew payment confirmation as bindable properties: ledger cut-off dates,
 * currencies, bank and payee details, and lists of vouchers, posted dates and invoice header ids.
 * Each property reads its private field directly and writes through MVVM Light's Set, which stores
 * the value and raises PropertyChanged only when the new value differs from the old one. No
 * property validates, converts or depends on another, so callers may set them in any order.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class CrewConfirmPaymentViewModel : ObservableObject
    {
        private string _accountingCompanyId;
        private string _vesselName;
        /// <summary>
        /// The three list fields start null; nothing here keeps their lengths in step with one
        /// another.
        /// </summary>
        private List<string> _voucherNumbers;
        private List<DateTime?> _invoicePostedDate;
        private List<string> _invoiceHeaderIds;
        /// <summary>
        /// Unlike the nullable dates below, this cannot be null, so until it is set it reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _dateToValidate;
        private string _invoiceCurrency;
        private string _bankCurrency;
        private decimal? _totalAmount;
        private DateTime? _purchaseLedgerCutOffDate;
        private DateTime? _agentsLedgerCutOffDate;
        private DateTime? _managementYearStartDate;
        private string _accountNumber;
        private string _payeeId;
        private string _payNoteNumber;
        private string _beneficiaryBankName;
        private string _supplierBankSwiftCode;
        private string _bankSwiftCode;
        private string _payRunNumber;
        /// <summary>
        /// Starts false, because the constructor assigns nothing.
        /// </summary>
        private bool _isDomesticGroup;
        private string _supplierBankCountryCode;
        private string _supplierType;

        /// <summary>
        /// Leaves every field at its default: strings, lists and nullable values null,
        /// DateToValidate at MinValue and IsDomesticGroup false.
        /// </summary>
        public CrewConfirmPaymentViewModel()
        {
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                // The lambda supplies the name sent in PropertyChanged, so it must name this same
                // property or listeners hear about the wrong one.
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public List<string> VoucherNumbers
        {
            get { return _voucherNumbers; }
            set
            {
                // Set compares lists by reference, so adding to or removing from the current list
                // raises nothing; only assigning a different list instance notifies.
                Set(() => VoucherNumbers, ref _voucherNumbers, value);
            }
        }
        public List<DateTime?> InvoicePostedDate
        {
            get { return _invoicePostedDate; }
            set
            {
                Set(() => InvoicePostedDate, ref _invoicePostedDate, value);
            }
        }
        public List<string> InvoiceHeaderIds
        {
            get { return _invoiceHeaderIds; }
            set
            {
                Set(() => InvoiceHeaderIds, ref _invoiceHeaderIds, value);
            }
        }
        public DateTime DateToValidate
        {
            get { return _dateToValidate; }
            set
            {
                // DateTime equality looks only at ticks, so setting the same instant with a
                // different Kind raises no notification and keeps the old value.
                Set(() => DateToValidate, ref _dateToValidate, value);
            }
        }
        public string InvoiceCurrency
        {
            get { return _invoiceCurrency; }
            set
            {
                Set(() => InvoiceCurrency, ref _invoiceCurrency, value);
            }
        }
        public string BankCurrency
        {
            get { return _bankCurrency; }
            set
            {
                Set(() => BankCurrency, ref _bankCurrency, value);
            }
        }
        public decimal? TotalAmount
        {
            get { return _totalAmount; }
            set
            {
                // Decimal equality ignores scale: after 1.0 is stored, setting 1.00 counts as
                // unchanged, so nothing is raised and the stored value stays 1.0.
                Set(() => TotalAmount, ref _totalAmount, value);
            }
        }
        public DateTime? PurchaseLedgerCutOffDate
        {
            get { return _purchaseLedgerCutOffDate; }
            set
            {
                // Null and a date compare as different, so clearing a set date notifies, while
                // setting null twice raises once.
                Set(() => PurchaseLedgerCutOffDate, ref _purchaseLedgerCutOffDate, value);
            }
        }

        public DateTime? AgentsLedgerCutOffDate
        {
            get { return _agentsLedgerCutOffDate; }
            set
            {
                Set(() => AgentsLedgerCutOffDate, ref _agentsLedgerCutOffDate, value);
            }
        }

        public DateTime? ManagementYearStartDate
        {
            get { return _managementYearStartDate; }
            set
            {
                Set(() => ManagementYearStartDate, ref _managementYearStartDate, value);
            }
        }

        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                Set(() => AccountNumber, ref _accountNumber, value);
            }
        }

        public string PayeeId
        {
            get { return _payeeId; }
            set
            {
                Set(() => PayeeId, ref _payeeId, value);
            }
        }

        public string PayNoteNumber
        {
            get { return _payNoteNumber; }
            set
            {
                Set(() => PayNoteNumber, ref _payNoteNumber, value);
            }
        }

        public string BeneficiaryBankName
        {
            get { return _beneficiaryBankName; }
            set
            {
                Set(() => BeneficiaryBankName, ref _beneficiaryBankName, value);
            }
        }

        public string SupplierBankSwiftCode
        {
            get { return _supplierBankSwiftCode; }
            set
            {
                Set(() => SupplierBankSwiftCode, ref _supplierBankSwiftCode, value);
            }
        }

        public string BankSwiftCode
        {
            get { return _bankSwiftCode; }
            set
            {
                Set(() => BankSwiftCode, ref _bankSwiftCode, value);
            }
        }

        public string PayRunNumber
        {
            get { return _payRunNumber; }
            set
            {
                Set(() => PayRunNumber, ref _payRunNumber, value);
            }
        }

        public bool IsDomesticGroup
        {
            get { return _isDomesticGroup; }
            set
            {
                // Bool changes notify only on a real flip; setting false on a new instance raises
                // nothing.
                Set(() => IsDomesticGroup, ref _isDomesticGroup, value);
            }
        }

        public string SupplierBankCountryCode
        {
            get { return _supplierBankCountryCode; }
            set
            {
                Set(() => SupplierBankCountryCode, ref _supplierBankCountryCode, value);
            }
        }

        public string SupplierType
        {
            get { return _supplierType; }
            set
            {
                // Same pattern as the other string properties; comparison is ordinal and
                // case-sensitive, so "abc" replacing "ABC" notifies.
                Set(() => SupplierType, ref _supplierType, value);
            }
        }
    }
}
