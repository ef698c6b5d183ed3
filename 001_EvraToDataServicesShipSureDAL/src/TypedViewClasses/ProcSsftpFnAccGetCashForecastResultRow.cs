/*
 * Holds one cash forecast row as plain serializable get/set properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnAccGetCashForecastResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnAccGetCashForecastResultRow
    {
        /// <summary>
        /// BudgetAmt, AccrualsAmount and OutStandingAmt are decimal? and nothing here combines
        /// them. SummaryLevel is int?, so a row with no level reads null rather than 0.
        /// </summary>
        public string AccountDesc { get; set; } public System.Nullable<decimal> AccrualsAmount { get; set; } public System.Nullable<decimal> BudgetAmt { get; set; } public string CoyCurrency { get; set; } public System.Nullable<System.DateTime> ForeCastingDate { get; set; } public System.Nullable<decimal> OutStandingAmt { get; set; } public string SummaryAccount { get; set; } public System.Nullable<int> SummaryLevel { get; set; }
    }
}
