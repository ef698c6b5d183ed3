/*
 * Serializable data class of allowance status, crew count, sort order and a date range, with
 * public setters and no checks. Every property here also exists, with the same type, on the
 * ProjectionRow variant of this class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultRow
    {
        public ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultRow()
        {
        }

        public string AllowanceStatus
        {
            get;
            set;
        }

        public Nullable<int> CrewCount
        {
            get;
            set;
        }

        /// <summary>
        /// No ordering between FromDate and ToDate is enforced, and either may be null.
        /// </summary>
        public Nullable<DateTime> FromDate
        {
            get;
            set;
        }

        public string PalIdStatus
        {
            get;
            set;
        }

        public Nullable<int> SortOrder
        {
            get;
            set;
        }

        public Nullable<DateTime> ToDate
        {
            get;
            set;
        }
    }
}
