/*
 * Holds one recharge or recovery line as plain serializable get/set properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultRow
    {
        /// <summary>
        /// AmtInLineCurr and AmtInBaseCurr are separate decimal? values, with CurId and
        /// ChartCurrencyId beside them, and nothing here converts one to the other. CurrencyType
        /// and RecordNo are int?, so null and 0 stay distinct.
        /// </summary>
        public string AccountId { get; set; } public System.Nullable<decimal> AmtInBaseCurr { get; set; } public System.Nullable<decimal> AmtInLineCurr { get; set; } public string ChartCurrencyId { get; set; } public string CurId { get; set; } public System.Nullable<int> CurrencyType { get; set; } public string GlrId { get; set; } public string GltId { get; set; } public string IdrId { get; set; } public string LineText { get; set; } public System.Nullable<System.DateTime> RechargeRecoveryDateEntered { get; set; } public System.Nullable<int> RecordNo { get; set; } public string Voucher { get; set; }
    }
}
