/*
 * One defect row with its number, title, planning, status, priority, AccCode, a status color,
 * requisition count and vessel.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class LinkedJsaDefectDetailResponse
    {
        public string DefectNo { get; set; }
        public string DefectTitle { get; set; }
        /// <summary>
        /// Both dates are nullable, so a defect can have neither a due date nor a completion date.
        /// </summary>
        public DateTime? CurrentDueDate { get; set; }
        public DateTime? DateCompleted { get; set; }
        public string PlannedFor { get; set; }
        public string DefectStatus { get; set; }
        public string DefectId { get; set; }
        /// <summary>
        /// RequisitionCount is nullable, so an unknown count differs from zero.
        /// </summary>
        public int? RequisitionCount { get; set; }
        public string AccCode { get; set; }
        public string Priority { get; set; }
        public string StatusColor { get; set; }
        public string VesselId { get; set; }
    }
}
