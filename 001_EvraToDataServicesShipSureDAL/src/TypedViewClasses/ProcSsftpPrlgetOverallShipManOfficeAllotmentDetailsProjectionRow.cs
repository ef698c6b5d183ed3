/*
 * Serializable data class for one crew allotment at office level: accounting company, client,
 * vessel, center, crew names, beneficiary account, wage amount and currency, invoice status,
 * voucher and a row count. Properties are public get/set with no checks and are null in a new
 * instance. Unlike the pay-center variant, it has no Amount, CpcId, FundStatusId or PlpId, and it
 * holds its money value in WageAmount.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionRow
    {
        public ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionRow()
        {
        }

        public string AccountingCompanyId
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

        public string PtaId
        {
            get;
            set;
        }

        /// <summary>
        /// A per-row value; it is not checked against the number of rows present.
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

        /// <summary>
        /// Nullable decimal; null means no amount was set and is distinct from 0. WageCurrency
        /// beside it is not applied.
        /// </summary>
        public Nullable<decimal> WageAmount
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
