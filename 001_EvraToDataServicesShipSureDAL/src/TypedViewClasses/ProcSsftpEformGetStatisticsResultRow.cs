namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpEformGetStatisticsResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpEformGetStatisticsResultRow
    {
        /// <summary>
        /// Counts are nullable, so a null TotalCount is not the same as zero. Guard it before using
        /// it as a divisor.
        /// </summary>
        public System.Nullable<int> DueCount { get; set; } public System.Nullable<int> NeverDoneCount { get; set; } public System.Nullable<int> OverdueCount { get; set; } public System.Nullable<int> TotalCount { get; set; } public string VesselId { get; set; }
    }
}
