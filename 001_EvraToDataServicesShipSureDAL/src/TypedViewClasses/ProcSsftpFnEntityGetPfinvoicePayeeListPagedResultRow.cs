namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultRow
    {
        /// <summary>
        /// PayeeType is a nullable int code with no description column in this row, so unknown
        /// values must be handled by the caller.
        /// </summary>
        public string InvoiceCurrency { get; set; } public string PayeeId { get; set; } public string PayeeName { get; set; } public System.Nullable<int> PayeeType { get; set; }
    }
}
