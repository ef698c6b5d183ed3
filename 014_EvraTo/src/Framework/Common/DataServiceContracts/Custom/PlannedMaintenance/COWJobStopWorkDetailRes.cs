using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Stop-work details for one job: number, the stopping user's name and role, an optional date
    /// and remarks.
    /// </summary>
    public class COWJobStopWorkDetailRes
    {
        public string PpwId { get; set; }
        public string JobNumber { get; set; }
        public string StoppedByUserName { get; set; }
        public string StoppedByUserRole { get; set; }
        /// <summary>
        /// Nullable, so an absent stop date stays null rather than becoming DateTime.MinValue.
        /// </summary>
        public DateTime? StoppedOnDate { get; set; }
        public string Remarks { get; set; }
    }
}
