/*
 * Serializable data class of status, client, vessel, date-range and count values, each with a
 * public setter and no validation. It has every property of
 * ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultRow, with the same types, plus
 * ClientDescription, CliId, VesId and VesName, so values can be copied across member by member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPRLGetCrewAllowanceTrackerSummaryProjectionRow
    {
        public ProcSsftpPRLGetCrewAllowanceTrackerSummaryProjectionRow()
        {
        }

        public string AllowanceStatus
        {
            get;
            set;
        }

        public string ClientDescription
        {
            get;
            set;
        }

        public string CliId
        {
            get;
            set;
        }

        public Nullable<int> CrewCount
        {
            get;
            set;
        }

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

        /// <summary>
        /// Nullable, so ordering rows by it with LINQ OrderBy puts rows with no value first: values
        /// 2, null, 1 sort as null, 1, 2.
        /// </summary>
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

        public string VesId
        {
            get;
            set;
        }

        public string VesName
        {
            get;
            set;
        }
    }
}
