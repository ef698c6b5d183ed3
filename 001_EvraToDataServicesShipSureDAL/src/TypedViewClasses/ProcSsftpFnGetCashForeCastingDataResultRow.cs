/*
 * Holds one cash forecasting data row as plain serializable get/set properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnGetCashForeCastingDataResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnGetCashForeCastingDataResultRow
    {
        /// <summary>
        /// The three amounts are decimal? and ForeCastingDate is DateTime?, each null until set.
        /// Nothing here totals them.
        /// </summary>
        public string AccId { get; set; } public System.Nullable<decimal> AccrualsAmount { get; set; } public System.Nullable<decimal> BudgetAmt { get; set; } public string ChDDesc { get; set; } public System.Nullable<System.DateTime> ForeCastingDate { get; set; } public System.Nullable<decimal> OutStandingAmt { get; set; }
    }
}
