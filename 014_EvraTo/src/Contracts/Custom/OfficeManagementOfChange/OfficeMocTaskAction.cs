/*
 * One action recorded against an MOC task, with its description, date and reporter.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocTaskAction
    {
        /// <summary>
        /// Primary key of Task Action
        /// </summary>
        public string MtaId { get; set; }
        public string VesselId { get; set; }
        public string MtdId { get; set; }
        public string ActionDescription { get; set; }
        public DateTime? ActionDate { get; set; }
        public string ReportedByUserId { get; set; }
        public string ReportedBy { get; set; }
        /// <summary>
        /// IsCleared, ClearTask, IsDeleted and CompleteTask are four independent flags, each false
        /// unless set.
        /// </summary>
        public bool IsCleared { get; set; }
        public bool ClearTask { get; set; }
        public bool IsDeleted { get; set; }
        public bool CompleteTask { get; set; }
    }
}
