/*
 * Serializable data class for one allotment with an Error string: crew names and ids, rank,
 * contract, pay centre fields, beneficiary account and bank, and wage amount and currency.
 * Properties are public get/set with no validation. A new instance holds null in every property
 * except GenerationDate.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetInvalidAllotmentProjectionRow
    {
        public ProcSsftpPrlGetInvalidAllotmentProjectionRow()
        {
        }

        public string AllotmentType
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

        public string Contract
        {
            get;
            set;
        }

        public string CrwForeName
        {
            get;
            set;
        }

        public string CrwId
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
        /// Error is just a string; the row does not itself decide whether the allotment is invalid,
        /// nor does it check any other field.
        /// </summary>
        public string Error
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable DateTime, so it cannot be null. A row whose date was never set reads
        /// DateTime.MinValue, and code that must tell unset from set has to test for that value.
        /// </summary>
        public DateTime GenerationDate
        {
            get;
            set;
        }

        public string NatId
        {
            get;
            set;
        }

        public string PayCentre
        {
            get;
            set;
        }

        public string PayCentreId
        {
            get;
            set;
        }

        public string PayCentreShortCode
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

        public string SetId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable decimal kept apart from WageCur; no conversion happens here.
        /// </summary>
        public Nullable<decimal> WageAmount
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
