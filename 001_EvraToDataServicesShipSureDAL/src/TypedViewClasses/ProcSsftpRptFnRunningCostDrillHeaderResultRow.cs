/*
 * Stores one header row of a running cost drill-down with sixty-four members in four groups: a
 * single posting line (the RpdPost members), three parallel summary slots numbered 1 to 3 (the
 * RpdSum members), report header values (the Rph members) and three yearly figures. Amounts are
 * nullable decimals, dates are nullable DateTime values except RphDateTo, and identifiers and
 * descriptions are strings. The class does no arithmetic: daily, Per, Plus and variance figures
 * are stored beside the base amounts, not computed from them. A caller fills it through setters
 * after the parameterless constructor and reads each value back unchanged.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    /// <summary>
    /// [Serializable] records the private fields by name, so renaming any _rpd or _rph field
    /// changes the serialized form even if its property keeps the old name.
    /// </summary>
    [Serializable]
    public class ProcSsftpRptFnRunningCostDrillHeaderResultRow
    {
        /// <summary>
        /// The RpdPost members describe one line: an account string, a description, and amount and
        /// Per values for accrual, actual and budget, plus RpdPostAccrualPlus.
        /// </summary>
        private string _rpdPostAccnt;
        private Nullable<System.Decimal> _rpdPostAccrual;
        /// <summary>
        /// Per values sit beside their base amounts with no formula. With RpdPostAccrual set to
        /// 1000 and RpdPostAccrualPer never set, the Per value stays null rather than becoming a
        /// derived figure.
        /// </summary>
        private Nullable<System.Decimal> _rpdPostAccrualPer;
        /// <summary>
        /// RpdPostAccrualPlus is its own value and is not a sum of RpdPostAccrual and anything else
        /// in this class.
        /// </summary>
        private Nullable<System.Decimal> _rpdPostAccrualPlus;
        private Nullable<System.Decimal> _rpdPostAct;
        private Nullable<System.Decimal> _rpdPostActPer;
        private Nullable<System.Decimal> _rpdPostBud;
        private Nullable<System.Decimal> _rpdPostBudPer;
        /// <summary>
        /// Description text kept apart from RpdPostAccnt; nothing checks that the two belong
        /// together.
        /// </summary>
        private string _rpdPostDesc;
        /// <summary>
        /// Summary slots 1, 2 and 3 repeat one pattern, each with its own Accnt, Desc, Accrual,
        /// AccrualDaily, AccrualPer, AccrualPlus, ActDaily, Actual, ActualPer, Bud, BudDaily and
        /// BudPer. No array or shared type groups them, so changing one slot's shape means editing
        /// all three in step.
        /// </summary>
        private string _rpdSumAccnt1;
        private string _rpdSumAccnt2;
        private string _rpdSumAccnt3;
        private Nullable<System.Decimal> _rpdSumAccrual1;
        private Nullable<System.Decimal> _rpdSumAccrual2;
        private Nullable<System.Decimal> _rpdSumAccrual3;
        /// <summary>
        /// Daily values are not derived from RphRcdays or RphAnnDays. RpdSumAccrual1 of 3650 with
        /// RphAnnDays 365 does not set RpdSumAccrualDaily1 to 10 unless the caller assigns it.
        /// </summary>
        private Nullable<System.Decimal> _rpdSumAccrualDaily1;
        private Nullable<System.Decimal> _rpdSumAccrualDaily2;
        private Nullable<System.Decimal> _rpdSumAccrualDaily3;
        private Nullable<System.Decimal> _rpdSumAccrualPer1;
        private Nullable<System.Decimal> _rpdSumAccrualPer2;
        private Nullable<System.Decimal> _rpdSumAccrualPer3;
        private Nullable<System.Decimal> _rpdSumAccrualPlus1;
        private Nullable<System.Decimal> _rpdSumAccrualPlus2;
        private Nullable<System.Decimal> _rpdSumAccrualPlus3;
        /// <summary>
        /// Within a slot, the actual figures use two spellings, ActDaily and Actual, and the
        /// property names follow the fields exactly.
        /// </summary>
        private Nullable<System.Decimal> _rpdSumActDaily1;
        private Nullable<System.Decimal> _rpdSumActDaily2;
        private Nullable<System.Decimal> _rpdSumActDaily3;
        private Nullable<System.Decimal> _rpdSumActual1;
        private Nullable<System.Decimal> _rpdSumActual2;
        private Nullable<System.Decimal> _rpdSumActual3;
        private Nullable<System.Decimal> _rpdSumActualPer1;
        private Nullable<System.Decimal> _rpdSumActualPer2;
        private Nullable<System.Decimal> _rpdSumActualPer3;
        private Nullable<System.Decimal> _rpdSumBud1;
        private Nullable<System.Decimal> _rpdSumBud2;
        private Nullable<System.Decimal> _rpdSumBud3;
        private Nullable<System.Decimal> _rpdSumBudDaily1;
        private Nullable<System.Decimal> _rpdSumBudDaily2;
        private Nullable<System.Decimal> _rpdSumBudDaily3;
        private Nullable<System.Decimal> _rpdSumBudPer1;
        private Nullable<System.Decimal> _rpdSumBudPer2;
        private Nullable<System.Decimal> _rpdSumBudPer3;
        private string _rpdSumDesc1;
        private string _rpdSumDesc2;
        private string _rpdSumDesc3;
        /// <summary>
        /// RphAnnDays and RphRcdays are whole-day counts stored as nullable ints, separate from the
        /// RphRcfrom and RphRcto dates. Nothing checks that a count matches the span between those
        /// dates.
        /// </summary>
        private Nullable<int> _rphAnnDays;
        /// <summary>
        /// Held as text; no set of allowed values is enforced here.
        /// </summary>
        private string _rphChartType;
        /// <summary>
        /// RphCoyId and RphCoyName are separate strings with no consistency check between them.
        /// </summary>
        private string _rphCoyId;
        private string _rphCoyName;
        /// <summary>
        /// A currency string stored beside the amounts but never applied to them.
        /// </summary>
        private string _rphCurr;
        /// <summary>
        /// The only non-nullable date in the class. An unassigned row reports DateTime.MinValue
        /// instead of null, so a null check cannot detect a missing value.
        /// </summary>
        private DateTime _rphDateTo;
        private string _rphGeneratedBy;
        /// <summary>
        /// Nullable date, null when not supplied.
        /// </summary>
        private Nullable<DateTime> _rphGeneratedOn;
        private Nullable<int> _rphRcdays;
        /// <summary>
        /// RphRcfrom and RphRcto, like RphTransFrom and RphTransTo, form from/to pairs with no
        /// ordering check, so a from date later than its to date is stored as given.
        /// </summary>
        private Nullable<DateTime> _rphRcfrom;
        private Nullable<DateTime> _rphRcto;
        /// <summary>
        /// Plain string id with no format check.
        /// </summary>
        private string _rphRepId;
        private Nullable<DateTime> _rphTransFrom;
        private Nullable<DateTime> _rphTransTo;
        /// <summary>
        /// RphVessName and RphVessShortCode are independent strings; either can be null while the
        /// other is set.
        /// </summary>
        private string _rphVessName;
        private string _rphVessShortCode;
        /// <summary>
        /// YearlyBudget, YearlyVariance and YearlyVariancePercentage are set independently. A
        /// variance of 50 on a budget of 1000 does not fill the percentage with 5, and since
        /// nothing is divided here, a zero budget raises no error.
        /// </summary>
        private Nullable<System.Decimal> _yearlyBudget;
        private Nullable<System.Decimal> _yearlyVariance;
        /// <summary>
        /// No scale is fixed, so whether 5 or 0.05 is stored is up to the setter.
        /// </summary>
        private Nullable<System.Decimal> _yearlyVariancePercentage;

        /// <summary>
        /// Leaves every member at its default: RphDateTo becomes DateTime.MinValue, and every other
        /// member is null.
        /// </summary>
        public ProcSsftpRptFnRunningCostDrillHeaderResultRow()
        { }

        public string RpdPostAccnt
        {
            get { return _rpdPostAccnt; }
            set { _rpdPostAccnt = value; }
        }
        public Nullable<System.Decimal> RpdPostAccrual
        {
            get { return _rpdPostAccrual; }
            set { _rpdPostAccrual = value; }
        }
        public Nullable<System.Decimal> RpdPostAccrualPer
        {
            get { return _rpdPostAccrualPer; }
            set { _rpdPostAccrualPer = value; }
        }
        public Nullable<System.Decimal> RpdPostAccrualPlus
        {
            get { return _rpdPostAccrualPlus; }
            set { _rpdPostAccrualPlus = value; }
        }
        public Nullable<System.Decimal> RpdPostAct
        {
            get { return _rpdPostAct; }
            set { _rpdPostAct = value; }
        }
        public Nullable<System.Decimal> RpdPostActPer
        {
            get { return _rpdPostActPer; }
            set { _rpdPostActPer = value; }
        }
        public Nullable<System.Decimal> RpdPostBud
        {
            get { return _rpdPostBud; }
            set { _rpdPostBud = value; }
        }
        public Nullable<System.Decimal> RpdPostBudPer
        {
            get { return _rpdPostBudPer; }
            set { _rpdPostBudPer = value; }
        }
        public string RpdPostDesc
        {
            get { return _rpdPostDesc; }
            set { _rpdPostDesc = value; }
        }
        public string RpdSumAccnt1
        {
            get { return _rpdSumAccnt1; }
            set { _rpdSumAccnt1 = value; }
        }
        public string RpdSumAccnt2
        {
            get { return _rpdSumAccnt2; }
            set { _rpdSumAccnt2 = value; }
        }
        public string RpdSumAccnt3
        {
            get { return _rpdSumAccnt3; }
            set { _rpdSumAccnt3 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrual1
        {
            get { return _rpdSumAccrual1; }
            set { _rpdSumAccrual1 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrual2
        {
            get { return _rpdSumAccrual2; }
            set { _rpdSumAccrual2 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrual3
        {
            get { return _rpdSumAccrual3; }
            set { _rpdSumAccrual3 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualDaily1
        {
            get { return _rpdSumAccrualDaily1; }
            set { _rpdSumAccrualDaily1 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualDaily2
        {
            get { return _rpdSumAccrualDaily2; }
            set { _rpdSumAccrualDaily2 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualDaily3
        {
            get { return _rpdSumAccrualDaily3; }
            set { _rpdSumAccrualDaily3 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualPer1
        {
            get { return _rpdSumAccrualPer1; }
            set { _rpdSumAccrualPer1 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualPer2
        {
            get { return _rpdSumAccrualPer2; }
            set { _rpdSumAccrualPer2 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualPer3
        {
            get { return _rpdSumAccrualPer3; }
            set { _rpdSumAccrualPer3 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualPlus1
        {
            get { return _rpdSumAccrualPlus1; }
            set { _rpdSumAccrualPlus1 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualPlus2
        {
            get { return _rpdSumAccrualPlus2; }
            set { _rpdSumAccrualPlus2 = value; }
        }
        public Nullable<System.Decimal> RpdSumAccrualPlus3
        {
            get { return _rpdSumAccrualPlus3; }
            set { _rpdSumAccrualPlus3 = value; }
        }
        public Nullable<System.Decimal> RpdSumActDaily1
        {
            get { return _rpdSumActDaily1; }
            set { _rpdSumActDaily1 = value; }
        }
        public Nullable<System.Decimal> RpdSumActDaily2
        {
            get { return _rpdSumActDaily2; }
            set { _rpdSumActDaily2 = value; }
        }
        public Nullable<System.Decimal> RpdSumActDaily3
        {
            get { return _rpdSumActDaily3; }
            set { _rpdSumActDaily3 = value; }
        }
        public Nullable<System.Decimal> RpdSumActual1
        {
            get { return _rpdSumActual1; }
            set { _rpdSumActual1 = value; }
        }
        public Nullable<System.Decimal> RpdSumActual2
        {
            get { return _rpdSumActual2; }
            set { _rpdSumActual2 = value; }
        }
        public Nullable<System.Decimal> RpdSumActual3
        {
            get { return _rpdSumActual3; }
            set { _rpdSumActual3 = value; }
        }
        public Nullable<System.Decimal> RpdSumActualPer1
        {
            get { return _rpdSumActualPer1; }
            set { _rpdSumActualPer1 = value; }
        }
        public Nullable<System.Decimal> RpdSumActualPer2
        {
            get { return _rpdSumActualPer2; }
            set { _rpdSumActualPer2 = value; }
        }
        public Nullable<System.Decimal> RpdSumActualPer3
        {
            get { return _rpdSumActualPer3; }
            set { _rpdSumActualPer3 = value; }
        }
        public Nullable<System.Decimal> RpdSumBud1
        {
            get { return _rpdSumBud1; }
            set { _rpdSumBud1 = value; }
        }
        public Nullable<System.Decimal> RpdSumBud2
        {
            get { return _rpdSumBud2; }
            set { _rpdSumBud2 = value; }
        }
        public Nullable<System.Decimal> RpdSumBud3
        {
            get { return _rpdSumBud3; }
            set { _rpdSumBud3 = value; }
        }
        public Nullable<System.Decimal> RpdSumBudDaily1
        {
            get { return _rpdSumBudDaily1; }
            set { _rpdSumBudDaily1 = value; }
        }
        public Nullable<System.Decimal> RpdSumBudDaily2
        {
            get { return _rpdSumBudDaily2; }
            set { _rpdSumBudDaily2 = value; }
        }
        public Nullable<System.Decimal> RpdSumBudDaily3
        {
            get { return _rpdSumBudDaily3; }
            set { _rpdSumBudDaily3 = value; }
        }
        public Nullable<System.Decimal> RpdSumBudPer1
        {
            get { return _rpdSumBudPer1; }
            set { _rpdSumBudPer1 = value; }
        }
        public Nullable<System.Decimal> RpdSumBudPer2
        {
            get { return _rpdSumBudPer2; }
            set { _rpdSumBudPer2 = value; }
        }
        public Nullable<System.Decimal> RpdSumBudPer3
        {
            get { return _rpdSumBudPer3; }
            set { _rpdSumBudPer3 = value; }
        }
        public string RpdSumDesc1
        {
            get { return _rpdSumDesc1; }
            set { _rpdSumDesc1 = value; }
        }
        public string RpdSumDesc2
        {
            get { return _rpdSumDesc2; }
            set { _rpdSumDesc2 = value; }
        }
        public string RpdSumDesc3
        {
            get { return _rpdSumDesc3; }
            set { _rpdSumDesc3 = value; }
        }
        public Nullable<int> RphAnnDays
        {
            get { return _rphAnnDays; }
            set { _rphAnnDays = value; }
        }
        public string RphChartType
        {
            get { return _rphChartType; }
            set { _rphChartType = value; }
        }
        public string RphCoyId
        {
            get { return _rphCoyId; }
            set { _rphCoyId = value; }
        }
        public string RphCoyName
        {
            get { return _rphCoyName; }
            set { _rphCoyName = value; }
        }
        public string RphCurr
        {
            get { return _rphCurr; }
            set { _rphCurr = value; }
        }
        /// <summary>
        /// Accepts any DateTime, including MinValue, with no range check.
        /// </summary>
        public DateTime RphDateTo
        {
            get { return _rphDateTo; }
            set { _rphDateTo = value; }
        }
        public string RphGeneratedBy
        {
            get { return _rphGeneratedBy; }
            set { _rphGeneratedBy = value; }
        }
        public Nullable<DateTime> RphGeneratedOn
        {
            get { return _rphGeneratedOn; }
            set { _rphGeneratedOn = value; }
        }
        public Nullable<int> RphRcdays
        {
            get { return _rphRcdays; }
            set { _rphRcdays = value; }
        }
        public Nullable<DateTime> RphRcfrom
        {
            get { return _rphRcfrom; }
            set { _rphRcfrom = value; }
        }
        public Nullable<DateTime> RphRcto
        {
            get { return _rphRcto; }
            set { _rphRcto = value; }
        }
        public string RphRepId
        {
            get { return _rphRepId; }
            set { _rphRepId = value; }
        }
        public Nullable<DateTime> RphTransFrom
        {
            get { return _rphTransFrom; }
            set { _rphTransFrom = value; }
        }
        public Nullable<DateTime> RphTransTo
        {
            get { return _rphTransTo; }
            set { _rphTransTo = value; }
        }
        public string RphVessName
        {
            get { return _rphVessName; }
            set { _rphVessName = value; }
        }
        public string RphVessShortCode
        {
            get { return _rphVessShortCode; }
            set { _rphVessShortCode = value; }
        }
        public Nullable<System.Decimal> YearlyBudget
        {
            get { return _yearlyBudget; }
            set { _yearlyBudget = value; }
        }
        public Nullable<System.Decimal> YearlyVariance
        {
            get { return _yearlyVariance; }
            set { _yearlyVariance = value; }
        }
        public Nullable<System.Decimal> YearlyVariancePercentage
        {
            get { return _yearlyVariancePercentage; }
            set { _yearlyVariancePercentage = value; }
        }
    }
}
