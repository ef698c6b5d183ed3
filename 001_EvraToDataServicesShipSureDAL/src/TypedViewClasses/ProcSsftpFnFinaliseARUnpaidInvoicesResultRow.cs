namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnFinaliseARUnpaidInvoicesResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnFinaliseARUnpaidInvoicesResultRow
    {
        /// <summary>
        /// Errors is a single string, so several messages share one value. A null or empty value
        /// should be checked before treating the pay run as finalised.
        /// </summary>
        public string Errors { get; set; } public string PayrunNumber { get; set; }
    }
}
