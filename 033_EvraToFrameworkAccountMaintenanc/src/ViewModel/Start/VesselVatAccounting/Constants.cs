namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    /// <summary>
    /// Security keys of the vessel VAT accounting screens that no server list gives yet.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Right to see the status of the vessel VAT report's background batch job.
        /// </summary>
        public const string VesselVatReportHangfireBatchJobStatusSecurityKey = "VesselVatReportHangfireBatchJobStatusSecurityKey";
    }
}
