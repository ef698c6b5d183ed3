/*
 * Serializable data class pairing an account name and ChdId with a pay period end date, pay text,
 * PsnId and PsnName, a reference and a total amount; all are public get/set and null until set.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetDetailsForPostProjectionRow
    {
        public ProcSsftpPrlGetDetailsForPostProjectionRow()
        {
        }

        public string AccountName
        {
            get;
            set;
        }

        public string ChdId
        {
            get;
            set;
        }

        public Nullable<DateTime> PayPeriodEndDate
        {
            get;
            set;
        }

        public string PayText
        {
            get;
            set;
        }

        public string PsnId
        {
            get;
            set;
        }

        public string PsnName
        {
            get;
            set;
        }

        public string Reference
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable decimal, so null (no total) is distinct from 0.
        /// </summary>
        public Nullable<decimal> TotalAmount
        {
            get;
            set;
        }
    }
}
