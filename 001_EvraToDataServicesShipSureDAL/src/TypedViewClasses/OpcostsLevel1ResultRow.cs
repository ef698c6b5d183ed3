/*
 * Carries one row of the 'OpcostsLevel1Result' view with the same columns and types as the level 0
 * row: identifying strings, a level number, a date and five nullable Decimal amounts.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'OpcostsLevel1Result'.<br/><br/></summary>
	[Serializable()]
	public partial class OpcostsLevel1ResultRow
	{
        [CLSCompliant(false)]
        public string AccId { get; set; }
        /// <summary>
        /// The five amounts are nullable and independent, so a null Actual plus an Accrual of 50
        /// gives null with +. Apply GetValueOrDefault() before totalling.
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
        /// RddLevel and RphDateTo cannot be null; they read as 0 and DateTime.MinValue until
        /// assigned.
        /// </summary>
        [CLSCompliant(false)]
        public int RddLevel { get; set; }
        [CLSCompliant(false)]
        public string RphChartType { get; set; }
        [CLSCompliant(false)]
        public string RphCoyId { get; set; }
        [CLSCompliant(false)]
        public System.DateTime RphDateTo { get; set; }
        [CLSCompliant(false)]
        public string RphRepId { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> Total { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> Variance { get; set; }
    }
}
