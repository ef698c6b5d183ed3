/*
 * Serializable data class for one crew allotment as seen by a pay center: crew names, rank,
 * account and beneficiary bank fields, amount and currencies, fund-request status fields, invoice
 * status, voucher and transaction dates. All properties are public get/set with no checks and
 * start as null. It shares many member names and types with
 * ProcSsftpPrlGetCrewAllotmentForPostProjectionRow, but each class has members the other lacks, so
 * copying between them is only partial.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionRow
    {
        public ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionRow()
        {
        }

        public string AcaId
        {
            get;
            set;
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
        /// Amount is a nullable decimal held apart from AccountCurrency and WageCurrency. This type
        /// does no conversion, and it does not record which currency the amount is in.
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

        public string BnfbankName
        {
            get;
            set;
        }

        public string CalId
        {
            get;
            set;
        }

        public string CenterId
        {
            get;
            set;
        }

        public string CenterName
        {
            get;
            set;
        }

        public string CoyId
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

        public string ErrorMessage
        {
            get;
            set;
        }

        public Nullable<DateTime> FundReceivedOn
        {
            get;
            set;
        }

        public string FundRequestedBy
        {
            get;
            set;
        }

        public Nullable<DateTime> FundRequestedOn
        {
            get;
            set;
        }

        /// <summary>
        /// FundRequestStatusBackground and FundRequestStatusForeground are plain strings; their
        /// format is neither parsed nor checked here.
        /// </summary>
        public string FundRequestStatusBackground
        {
            get;
            set;
        }

        public string FundRequestStatusDescription
        {
            get;
            set;
        }

        public string FundRequestStatusForeground
        {
            get;
            set;
        }

        public string FundRequestStatusId
        {
            get;
            set;
        }

        public string FundRequestStatusShortCode
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable short, so a value must fit in the range -32768 to 32767.
        /// InvoiceStatusDescription is a separate string and is not derived from it.
        /// </summary>
        public Nullable<short> InvoiceStatus
        {
            get;
            set;
        }

        public string InvoiceStatusDescription
        {
            get;
            set;
        }

        public string NatId
        {
            get;
            set;
        }

        public string PayPeriodName
        {
            get;
            set;
        }

        public string PlpId
        {
            get;
            set;
        }

        public string PtaId
        {
            get;
            set;
        }

        public string RankCategory
        {
            get;
            set;
        }

        /// <summary>
        /// A whole-number int?, unlike the decimal day counts in some other rows here, so a value
        /// like 10.5 cannot be stored.
        /// </summary>
        public Nullable<int> RequestedDays
        {
            get;
            set;
        }

        public string RnkDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Set per row, so every row carries its own copy. Nothing keeps the value equal across
        /// rows, or equal to the number of rows actually held.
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

        public string VoucherNumber
        {
            get;
            set;
        }

        public string WageCurrency
        {
            get;
            set;
        }
    }
}
