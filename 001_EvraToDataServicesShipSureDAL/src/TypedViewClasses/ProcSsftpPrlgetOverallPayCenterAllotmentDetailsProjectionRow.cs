/*
 * Serializable data class for one crew allotment at pay-center level: accounting company, client,
 * vessel, center, crew names, beneficiary account, amount and wage currency, invoice and fund
 * status, voucher and row count. Properties are public get/set with no validation and are null in
 * a new instance. Compared with ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionRow,
 * it adds CpcId, FundStatusId and PlpId, and it uses Amount where that class uses WageAmount.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionRow
    {
        public ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionRow()
        {
        }

        public string AccountingCompanyId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable decimal beside WageCurrency; no currency conversion or rounding happens here.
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

        public string ClientId
        {
            get;
            set;
        }

        public string CpcId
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

        public string FundStatusId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable short with a range of -32768 to 32767; InvoiceStatusName is a separate string
        /// and is not derived from it.
        /// </summary>
        public Nullable<short> InvoiceStatus
        {
            get;
            set;
        }

        public string InvoiceStatusName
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

        /// <summary>
        /// Each row keeps its own copy; no code here keeps it consistent between rows.
        /// </summary>
        public Nullable<int> TotalRowCount
        {
            get;
            set;
        }

        public string VesselId
        {
            get;
            set;
        }

        public string VesselName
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
