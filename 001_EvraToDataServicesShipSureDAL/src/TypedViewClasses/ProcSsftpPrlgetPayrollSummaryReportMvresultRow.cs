/*
 * Serializable data class for one payroll summary line for a crew member and pay item: crew names
 * and ids, rank with category and sequence, vessel, set dates, pay item fields, day count and
 * per-day value, accumulated amounts and payment type. Properties are public get/set with no
 * validation, and a new instance holds null in each. No value is computed here: FullName is stored
 * apart from CrwForeName, CrwMiddleNames and CrwSurname, and ToltalPpovalue is not derived from
 * NoOfDays and PerDayValue.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetPayrollSummaryReportMvresultRow
    {
        public ProcSsftpPrlgetPayrollSummaryReportMvresultRow()
        {
        }

        /// <summary>
        /// AccumulativeAmountCurrentMonth and AccumulativeTotalBalanceUptoPrevMonth are separate
        /// nullable decimals. Adding them in C# gives null if either is null; for example, 500 +
        /// null is null.
        /// </summary>
        public Nullable<decimal> AccumulativeAmountCurrentMonth
        {
            get;
            set;
        }

        public Nullable<decimal> AccumulativeTotalBalanceUptoPrevMonth
        {
            get;
            set;
        }

        public string Adnocid
        {
            get;
            set;
        }

        public string Category
        {
            get;
            set;
        }

        /// <summary>
        /// CategorySequence, PsnSeq and RnkSequenceNumber are nullable. Ordering by them with LINQ
        /// puts null before any number, so rows with 3, null, 1 sort as null, 1, 3.
        /// </summary>
        public Nullable<int> CategorySequence
        {
            get;
            set;
        }

        public Nullable<bool> CcaIsOfficer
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

        public string Designation
        {
            get;
            set;
        }

        public string FullName
        {
            get;
            set;
        }

        public Nullable<bool> IsAllowance
        {
            get;
            set;
        }

        public Nullable<bool> IsLeaver
        {
            get;
            set;
        }

        /// <summary>
        /// A decimal, so part days such as 0.5 are kept exactly.
        /// </summary>
        public Nullable<decimal> NoOfDays
        {
            get;
            set;
        }

        public string Pcn
        {
            get;
            set;
        }

        public Nullable<decimal> PerDayValue
        {
            get;
            set;
        }

        public string PpcId
        {
            get;
            set;
        }

        public string PphId
        {
            get;
            set;
        }

        public string Ppoid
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

        public Nullable<int> PsnPayattribute
        {
            get;
            set;
        }

        /// <summary>
        /// PsnReqForLetter is nullable here, whereas the column-header rows use a plain bool,
        /// IsRequiredForLetter.
        /// </summary>
        public Nullable<bool> PsnReqForLetter
        {
            get;
            set;
        }

        public Nullable<int> PsnSeq
        {
            get;
            set;
        }

        public string RankCategory
        {
            get;
            set;
        }

        public string RankId
        {
            get;
            set;
        }

        public string RnkDescription
        {
            get;
            set;
        }

        public Nullable<long> RnkSequenceNumber
        {
            get;
            set;
        }

        public string RnkShortCode
        {
            get;
            set;
        }

        /// <summary>
        /// SetEndDate and SetStartDate are independent nullable dates; no order between them is
        /// enforced.
        /// </summary>
        public Nullable<DateTime> SetEndDate
        {
            get;
            set;
        }

        public string SetId
        {
            get;
            set;
        }

        public Nullable<DateTime> SetStartDate
        {
            get;
            set;
        }

        public string StsStatus
        {
            get;
            set;
        }

        public Nullable<decimal> ToltalPpovalue
        {
            get;
            set;
        }

        public string TypeOfPayment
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
