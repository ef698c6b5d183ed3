/*
 * Describes one standing work order row with its component, responsible department and rank,
 * approver, due date and status.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class StandingWorkOrder
    {
        #region Props
        public string PstId { get; set; }

        public string PwoId { get; set; }

        public string ComponentName { get; set; }

        public string ResponsibleDepartment { get; set; }

        public string ResponsibleRank { get; set; }

        public string Approver { get; set; }

        public DateTime? DueDate { get; set; }

        /// <summary>
        /// The status comes as an id, a short code and a description, so a caller has both the key
        /// and the display text.
        /// </summary>
        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }
        #endregion
    }
}
