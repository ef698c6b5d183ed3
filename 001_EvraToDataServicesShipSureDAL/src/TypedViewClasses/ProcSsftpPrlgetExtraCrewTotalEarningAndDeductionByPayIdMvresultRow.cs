/*
 * Serializable data class of four nullable decimal totals with PayId and PecId strings, identical
 * in members to the ResultRow variant. No total is derived from another; in C#, Earnings 100 minus
 * a null Deduction gives null, not 100.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultRow
    {
        public ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultRow()
        {
        }

        public Nullable<decimal> Contribution
        {
            get;
            set;
        }

        public Nullable<decimal> Deduction
        {
            get;
            set;
        }

        public Nullable<decimal> Earnings
        {
            get;
            set;
        }

        public Nullable<decimal> Expenses
        {
            get;
            set;
        }

        public string PayId
        {
            get;
            set;
        }

        public string PecId
        {
            get;
            set;
        }
    }
}
