/*
 * Serializable data class of four non-nullable int counts, each 0 until set and never null. No
 * count is derived from or checked against the others, so ExcludedCount and ActiveInPayrollCount
 * need not add up to CrewOnboardCount.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultRow
    {
        public ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultRow()
        {
        }

        public int ActiveInPayrollCount
        {
            get;
            set;
        }

        public int CrewOnboardCount
        {
            get;
            set;
        }

        public int ExcludedCount
        {
            get;
            set;
        }

        public int MismatchedCrewCount
        {
            get;
            set;
        }
    }
}
