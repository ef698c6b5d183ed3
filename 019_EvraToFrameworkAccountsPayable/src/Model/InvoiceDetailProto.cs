/*
 * Carries one invoice's company, supplier, voucher, date and contact values as a plain data
 * holder. Each property reads and writes only its own private field, with no checks, conversion or
 * change notification. No value is derived from another, so a caller fills every field it needs
 * and reads back exactly what it stored.
 */
using System;

namespace EvraTo.Framework.AccountsPayable.Model
{
    /// <summary>
    /// Unset members keep C# defaults: strings are null and both decimals are 0, so an unset total
    /// cannot be told apart from a real zero amount.
    /// </summary>
    public class InvoiceDetailProto
    {
        string _companyCode;
        string _companyName;
        string _supplierName;
        string _supplierDescription;
        string _invoiceNumber;
        /// <summary>
        /// DateTime is a value type, so this and every other date field can never be null. An unset
        /// date is DateTime.MinValue, and a missing-date test has to compare with
        /// default(DateTime).
        /// </summary>
        DateTime _invoiceDate;
        string _invoiceCurrency;
        decimal _invoiceTotal;
        /// <summary>
        /// Kept apart from _invoiceTotal, and nothing here converts one into the other. A caller
        /// changing one total also has to set the other if the two are to agree.
        /// </summary>
        decimal _invoiceBaseTotalCurrent;
        string _voucherNumber;
        string _voucherType;
        string _voucherStatus;
        string _voucherPurchaseOrder;
        string _voucherCreatedBy;
        DateTime _voucherCreatedOn;
        /// <summary>
        /// PostedOn, RecordedOn and PaidOn each have an Actual twin. The pairs are stored
        /// independently, so writing one leaves its twin unchanged and either may be the earlier.
        /// </summary>
        DateTime _postedOn;
        DateTime _recordedOn;
        DateTime _paidOn;
        DateTime _postedOnActual;
        DateTime _recordedOnActual;
        DateTime _paidOnActual;
        DateTime _invoiceDueDate;
        string _contact;
        string _supplierDetailsValue;
        string _supplierTelephone;
        string _supplierAddress;
        string _supplierPostCode;
        string _supplierFax;
        string _supplierEMail;

        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
            }
        }

        public string SupplierName
        {
            get
            {
                return _supplierName;
            }
            set
            {
                _supplierName = value;
            }
        }

        public string SupplierDescription
        {
            get
            {
                return _supplierDescription;
            }
            set
            {
                _supplierDescription = value;
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return _invoiceNumber;
            }
            set
            {
                _invoiceNumber = value;
            }
        }

        /// <summary>
        /// The setter keeps the value exactly, including its time of day and DateTimeKind. No
        /// time-zone conversion or truncation to a date happens here or in the other date setters.
        /// </summary>
        public DateTime InvoiceDate
        {
            get
            {
                return _invoiceDate;
            }
            set
            {
                _invoiceDate = value;
            }
        }

        /// <summary>
        /// Any string, null or empty included, is accepted; nothing ties it to InvoiceTotal or
        /// checks it against a currency list.
        /// </summary>
        public string InvoiceCurrency
        {
            get
            {
                return _invoiceCurrency;
            }
            set
            {
                _invoiceCurrency = value;
            }
        }

        /// <summary>
        /// Stored with its sign and scale: setting -150.50m reads back as -150.50, not rounded and
        /// not forced positive.
        /// </summary>
        public decimal InvoiceTotal
        {
            get
            {
                return _invoiceTotal;
            }
            set
            {
                _invoiceTotal = value;
            }
        }

        public decimal InvoiceBaseTotalCurrent
        {
            get
            {
                return _invoiceBaseTotalCurrent;
            }
            set
            {
                _invoiceBaseTotalCurrent = value;
            }
        }

        /// <summary>
        /// Held as text, so a voucher number like "000123" keeps its leading zeros and sorts as a
        /// string, not as a number.
        /// </summary>
        public string VoucherNumber
        {
            get
            {
                return _voucherNumber;
            }
            set
            {
                _voucherNumber = value;
            }
        }

        public string VoucherType
        {
            get
            {
                return _voucherType;
            }
            set
            {
                _voucherType = value;
            }
        }

        /// <summary>
        /// Free text; this class does not limit it to a set of known status values.
        /// </summary>
        public string VoucherStatus
        {
            get
            {
                return _voucherStatus;
            }
            set
            {
                _voucherStatus = value;
            }
        }

        public string VoucherPurchaseOrder
        {
            get
            {
                return _voucherPurchaseOrder;
            }
            set
            {
                _voucherPurchaseOrder = value;
            }
        }
        public string VoucherCreatedBy
        {
            get
            {
                return _voucherCreatedBy;
            }
            set
            {
                _voucherCreatedBy = value;
            }
        }

        public DateTime VoucherCreatedOn
        {
            get
            {
                return _voucherCreatedOn;
            }
            set
            {
                _voucherCreatedOn = value;
            }
        }

        public DateTime PostedOn
        {
            get
            {
                return _postedOn;
            }
            set
            {
                _postedOn = value;
            }
        }

        public DateTime RecordedOn
        {
            get
            {
                return _recordedOn;
            }
            set
            {
                _recordedOn = value;
            }
        }

        /// <summary>
        /// In a comparison such as PaidOn &lt; InvoiceDueDate, an unset PaidOn is DateTime.MinValue
        /// and counts as earlier than any real due date. A caller therefore needs to rule out the
        /// default first.
        /// </summary>
        public DateTime PaidOn
        {
            get
            {
                return _paidOn;
            }
            set
            {
                _paidOn = value;
            }
        }

        public DateTime PostedOnActual
        {
            get
            {
                return _postedOnActual;
            }
            set
            {
                _postedOnActual = value;
            }
        }

        public DateTime RecordedOnActual
        {
            get
            {
                return _recordedOnActual;
            }
            set
            {
                _recordedOnActual = value;
            }
        }

        public DateTime PaidOnActual
        {
            get
            {
                return _paidOnActual;
            }
            set
            {
                _paidOnActual = value;
            }
        }

        /// <summary>
        /// Not derived from InvoiceDate plus any payment term; it holds only what a caller assigns.
        /// </summary>
        public DateTime InvoiceDueDate
        {
            get
            {
                return _invoiceDueDate;
            }
            set
            {
                _invoiceDueDate = value;
            }
        }
        public string Contact
        {
            get
            {
                return _contact;
            }
            set
            {
                _contact = value;
            }
        }

        public string SupplierDetailsValue
        {
            get
            {
                return _supplierDetailsValue;
            }
            set
            {
                _supplierDetailsValue = value;
            }
        }

        /// <summary>
        /// The contact fields from here down are free-form strings with no format check, so a
        /// telephone or fax number keeps any spaces, plus signs or letters it was given.
        /// </summary>
        public string SupplierTelephone
        {
            get
            {
                return _supplierTelephone;
            }

            set
            {
                _supplierTelephone = value;
            }
        }

        public string SupplierAddress
        {
            get
            {
                return _supplierAddress;
            }
            set
            {
                _supplierAddress = value;
            }
        }

        public string SupplierPostCode
        {
            get
            {
                return _supplierPostCode;
            }
            set
            {
                _supplierPostCode = value;
            }
        }

        public string SupplierFax
        {
            get
            {
                return _supplierFax;
            }
            set
            {
                _supplierFax = value;
            }
        }

        /// <summary>
        /// No address validation happens; null and an empty string are both accepted and stay
        /// distinct values.
        /// </summary>
        public string SupplierEMail
        {
            get
            {
                return _supplierEMail;
            }
            set
            {
                _supplierEMail = value;
            }
        }
    }
}
