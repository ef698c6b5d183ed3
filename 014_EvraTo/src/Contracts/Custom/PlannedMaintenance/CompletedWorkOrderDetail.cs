/*
 * Describes one completed work order job: its id keys, vessel, job and component names, job status
 * and completion date.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CompletedWorkOrderDetail
    {
        public string VesId { get; set; }
        public string PstId { get; set; }
        public string PwoId { get; set; }
        public string PtrId { get; set; }
        public string PjbId { get; set; }
        public string VesselName { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string JobStatusId { get; set; }
        /// <summary>
        /// Non-nullable, so a row built without a date holds DateTime.MinValue.
        /// </summary>
        public DateTime CompletedDate { get; set; }
    }
}
