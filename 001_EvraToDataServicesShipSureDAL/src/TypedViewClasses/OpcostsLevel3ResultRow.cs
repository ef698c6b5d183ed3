/*
 * Holds one row of the 'OpcostsLevel3Result' view. It has the same columns as the level 0 to 2
 * rows, plus company name, currency and vessel name strings, a nullable day count, and a nullable
 * from/to date range.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'OpcostsLevel3Result'.<br/><br/></summary>
	[Serializable()]
	public partial class OpcostsLevel3ResultRow
	{
        [CLSCompliant(false)]
        public string AccId { get; set; }
        /// <summary>
        /// The five Decimal amounts are nullable and independent. None is derived from another, so
        /// Budget 1000 and Actual 800 leave Variance at whatever was assigned, possibly null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Decimal> Accrual { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> Actual { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> Budget { get; set; }
        [CLSCompliant(false)]
        public string ChdParent { get; set; }
        [CLSCompliant(false)]
        public string RddDesc { get; set; }
        /// <summary>
        /// RddLevel and RphDateTo are non-nullable and default to 0 and DateTime.MinValue on a new
        /// row.
        /// </summary>
        [CLSCompliant(false)]
        public int RddLevel { get; set; }
        [CLSCompliant(false)]
        public string RphChartType { get; set; }
        [CLSCompliant(false)]
        public string RphCoyId { get; set; }
        [CLSCompliant(false)]
        public string RphCoyName { get; set; }
        /// <summary>
        /// RphCurr holds the currency as a string, and the Decimal amounts carry no currency of
        /// their own. Rows with different RphCurr values must not be summed directly.
        /// </summary>
        [CLSCompliant(false)]
        public string RphCurr { get; set; }
        [CLSCompliant(false)]
        public System.DateTime RphDateTo { get; set; }
        /// <summary>
        /// RphRcdays is stored separately from RphRcfrom and RphRcto and is not computed from them.
        /// RphRcto - RphRcfrom yields a null TimeSpan? when either end is null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> RphRcdays { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> RphRcfrom { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> RphRcto { get; set; }
        [CLSCompliant(false)]
        public string RphRepId { get; set; }
        [CLSCompliant(false)]
        public string RphVessName { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> Total { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> Variance { get; set; }
    }
}
