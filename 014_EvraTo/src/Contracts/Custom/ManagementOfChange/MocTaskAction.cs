/*
 * Describes one action on a task with ids, a description, an optional date, the reporter and four
 * flags.
 */
using System;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MocTaskAction
    {
        public string MtaId { get; set; }
        public string VesselId { get; set; }
        public string MtdId { get; set; }
        public string ActionDescription { get; set; }
        public DateTime? ActionDate { get; set; }
        public string ReportedByUserId { get; set; }
        public string ReportedBy { get; set; }
        /// <summary>
        /// IsCleared, ClearTask, IsDeleted and CompleteTask are plain bools that read false when
        /// unset, and none of them constrains another here.
        /// </summary>
        public bool IsCleared { get; set; }
        public bool ClearTask { get; set; }
        public bool IsDeleted { get; set; }
        public bool CompleteTask { get; set; }
    }
}
