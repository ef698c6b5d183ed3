using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Cancellation details for one job: number, the cancelling user's name and role, an optional
    /// date and remarks.
    /// </summary>
    public class COWJobCancelDetailRes
    {
        public string PpwId { get; set; }
        public string JobNumber { get; set; }
        public string CancelledByUserName { get; set; }
        public string CancelledByUserRole { get; set; }
        /// <summary>
        /// Nullable, so an absent cancellation date stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? CancelledOnDate { get; set; }
        public string Remarks { get; set; }
    }
}
