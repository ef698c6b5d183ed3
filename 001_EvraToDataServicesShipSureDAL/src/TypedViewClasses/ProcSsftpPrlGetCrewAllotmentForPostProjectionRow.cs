/*
 * Serializable data class for one crew allotment prepared for posting: crew names, rank, account
 * details, beneficiary account, bank, currency, SWIFT code and amount, invoice status and
 * transaction date. Properties are public get/set with no validation and are null in a new
 * instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetCrewAllotmentForPostProjectionRow
    {
        public ProcSsftpPrlGetCrewAllotmentForPostProjectionRow()
        {
        }

        public string AccId
        {
            get;
            set;
        }

        public string AccountCode
        {
            get;
            set;
        }

        public string AccountCurrency
        {
            get;
            set;
        }

        public string AccountCurrencyType
        {
            get;
            set;
        }

        public string AccountDesc
        {
            get;
            set;
        }

        public string AllotmentType
        {
            get;
            set;
        }

        /// <summary>
        /// Amount and Bnfamount are independent nullable decimals, and WageCur and BnfcurId are
        /// separate currency strings. Neither amount is computed from the other, and no exchange
        /// between the two currencies happens here, so any conversion must be done by the code that
        /// sets them.
        /// </summary>
        public Nullable<decimal> Amount
        {
            get;
            set;
        }

        public string BnfaccountName
        {
            get;
            set;
        }

        public string BnfaccountNumber
        {
            get;
            set;
        }

        public Nullable<decimal> Bnfamount
        {
            get;
            set;
        }

        public string BnfbankName
        {
            get;
            set;
        }

        public string BnfcurId
        {
            get;
            set;
        }

        public string CalId
        {
            get;
            set;
        }

        public string Cntid
        {
            get;
            set;
        }

        public string CrewId
        {
            get;
            set;
        }

        public string CrwForeName
        {
            get;
            set;
        }

        public string CrwMiddleNames
        {
            get;
            set;
        }

        public string CrwSurname
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable short with a range of -32768 to 32767; it is null when unset.
        /// </summary>
        public Nullable<short> InvoiceStatus
        {
            get;
            set;
        }

        public string NatId
        {
            get;
            set;
        }

        public string PtaId
        {
            get;
            set;
        }

        public string RnkDescription
        {
            get;
            set;
        }

        public string RnkShortCode
        {
            get;
            set;
        }

        /// <summary>
        /// A plain string; its length and characters are not checked here.
        /// </summary>
        public string SwiftCode
        {
            get;
            set;
        }

        /// <summary>
        /// Each row holds its own TotalRowCount; the type does not compare it with the number of
        /// rows around it.
        /// </summary>
        public Nullable<int> TotalRowCount
        {
            get;
            set;
        }

        public Nullable<DateTime> TransactionDate
        {
            get;
            set;
        }

        public string WageCur
        {
            get;
            set;
        }
    }
}
