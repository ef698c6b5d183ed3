/*
 * Holds one invoice search row as plain serializable get/set properties, carrying three separate
 * total amounts and two dates per row.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpEntpurchSearchEntityInvoicesResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpEntpurchSearchEntityInvoicesResultRow
    {
        /// <summary>
        /// InhTotalBase, InhTotalCurr and InhTotalUsd are separate decimal? values that nothing
        /// here converts between, so changing one leaves the others as they were. Decimal keeps
        /// base-10 amounts exact, so 10.10 + 0.20 is exactly 10.30.
        /// </summary>
        public string CmpName { get; set; } public string CoyId { get; set; } public string CoyName { get; set; } public string CurId { get; set; } public string EttId { get; set; } public string IndId { get; set; } public System.Nullable<System.DateTime> InhDateStatChg { get; set; } public System.Nullable<System.DateTime> InhDateSupInv { get; set; } public string InhId { get; set; } public string InhSupInv { get; set; } public System.Nullable<decimal> InhTotalBase { get; set; } public System.Nullable<decimal> InhTotalCurr { get; set; } public System.Nullable<decimal> InhTotalUsd { get; set; } public string InhVoucher { get; set; } public string JrnDesc { get; set; } public string ProjectDesc { get; set; } public string SciName { get; set; } public System.Nullable<int> TotalRecords { get; set; }
    }
}
