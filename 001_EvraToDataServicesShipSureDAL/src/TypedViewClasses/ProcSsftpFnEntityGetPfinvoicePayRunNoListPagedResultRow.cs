namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultRow
    {
        /// <summary>
        /// PaidDate is nullable, so sorting or grouping pay runs by date needs a rule for null
        /// entries.
        /// </summary>
        public System.Nullable<System.DateTime> PaidDate { get; set; } public string PayRunNo { get; set; }
    }
}
