/*
 * Serializable data class holding PayId, PecId and nullable decimal Contribution, Deduction,
 * Earnings and Expenses, the same member for member as the MvresultRow variant.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultRow
    {
        public ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultRow()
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

        /// <summary>
        /// Null and 0 differ here: Earnings ?? 0 turns a missing value into 0, while plain
        /// arithmetic with a null operand yields null.
        /// </summary>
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
