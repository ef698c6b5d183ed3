/*
 * Serializable data class for one bank file: ids, file name, center, generation time, amount and
 * transaction count, all public get/set and null until set.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetPendingBankFileForNonApsProjectionRow
    {
        public ProcSsftpPrlGetPendingBankFileForNonApsProjectionRow()
        {
        }

        public string AbtId
        {
            get;
            set;
        }

        public Nullable<decimal> Amount
        {
            get;
            set;
        }

        public string BankFileName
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

        public Nullable<DateTime> GeneratedOn
        {
            get;
            set;
        }

        /// <summary>
        /// Not derived from PlpIds; nothing ties this count to how many ids that string holds.
        /// </summary>
        public Nullable<int> NumberOfTransactions
        {
            get;
            set;
        }

        public string PbfId
        {
            get;
            set;
        }

        /// <summary>
        /// One string, not a list; no parsing happens here.
        /// </summary>
        public string PlpIds
        {
            get;
            set;
        }
    }
}
