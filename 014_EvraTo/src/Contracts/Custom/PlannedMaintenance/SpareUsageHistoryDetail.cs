/*
 * Records one spare quantity adjustment: how much, when, by whom, at which location and condition,
 * with its type, reason, source and project.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class SpareUsageHistoryDetail
    {
        #region Props
        public int? QuantityAdjusted { get; set; }

        public string Comments { get; set; }

        /// <summary>
        /// AdjustedOn is not nullable, so an unset value reads DateTime.MinValue.
        /// </summary>
        public DateTime AdjustedOn { get; set; }

        public string AdjustedBy { get; set; }

        public string Location { get; set; }

        public string Condition { get; set; }

        public string Type { get; set; }

        public string Reason { get; set; }

        public string MlaIdSource { get; set; }

        public string SourceId { get; set; }

        public string ProjectName { get; set; }
        #endregion
    }
}
