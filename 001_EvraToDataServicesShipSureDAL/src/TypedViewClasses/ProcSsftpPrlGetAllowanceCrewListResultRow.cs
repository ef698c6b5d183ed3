/*
 * Serializable data class of one crew member's allowance data: names and PCN, rank with a sequence
 * number, vessel, status and payroll-status fields, day counts, a day rate, a client currency and
 * several dates. Every property is public get/set with no validation, and a new instance leaves
 * each one null. No property is computed from another, so AllowanceDays, OnboardDays and DayRate
 * can disagree with the dates unless the code that fills them keeps them in step.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlGetAllowanceCrewListResultRow
    {
        public ProcSsftpPrlGetAllowanceCrewListResultRow()
        {
        }

        /// <summary>
        /// ActingDays and ActingDays1 are two separate nullable decimals; this type does not relate
        /// one to the other.
        /// </summary>
        public Nullable<decimal> ActingDays
        {
            get;
            set;
        }

        public Nullable<decimal> ActingDays1
        {
            get;
            set;
        }

        public Nullable<decimal> AllowanceDays
        {
            get;
            set;
        }

        public string ClientCurrency
        {
            get;
            set;
        }

        public string CrewPayrollStatus
        {
            get;
            set;
        }

        public string CrewPayrollStatusId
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

        public string CrwLastName
        {
            get;
            set;
        }

        public string CrwMiddleNames
        {
            get;
            set;
        }

        public string CrwPcn
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable decimal with no currency of its own. It shares the row with ClientCurrency but
        /// is not converted or checked against it.
        /// </summary>
        public Nullable<decimal> DayRate
        {
            get;
            set;
        }

        public Nullable<DateTime> EndDate
        {
            get;
            set;
        }

        public Nullable<DateTime> Fds
        {
            get;
            set;
        }

        /// <summary>
        /// Three-state flag: null differs from false, so IsAllowPartDays ?? false is needed
        /// wherever a plain bool is wanted.
        /// </summary>
        public Nullable<bool> IsAllowPartDays
        {
            get;
            set;
        }

        public Nullable<bool> IsLeaver
        {
            get;
            set;
        }

        public Nullable<DateTime> Lds
        {
            get;
            set;
        }

        public Nullable<decimal> OnboardDays
        {
            get;
            set;
        }

        public string PayrollStatusId
        {
            get;
            set;
        }

        public string PcdId
        {
            get;
            set;
        }

        public string PtsId
        {
            get;
            set;
        }

        /// <summary>
        /// 64-bit and nullable; ordering rows by it with LINQ puts null entries before any number.
        /// </summary>
        public Nullable<long> RankSequenceNumber
        {
            get;
            set;
        }

        public string RnkDescription
        {
            get;
            set;
        }

        public string RnkId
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

        public Nullable<DateTime> StartDate
        {
            get;
            set;
        }

        public string StatusDescription
        {
            get;
            set;
        }

        public string StatusId
        {
            get;
            set;
        }

        public string StatusShortCode
        {
            get;
            set;
        }

        public string VesId
        {
            get;
            set;
        }

        public string VesselName
        {
            get;
            set;
        }
    }
}
