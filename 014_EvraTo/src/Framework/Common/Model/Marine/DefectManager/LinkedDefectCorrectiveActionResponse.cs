/*
 * Describes one link between a corrective action and a defect: the link's VmaId with its source
 * and related ids, the action's MacId and title, and the defect's id, name, number, status,
 * category and plan.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class LinkedDefectCorrectiveActionResponse
    {
        public string VmaId { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }
        public string VesselId { get; set; }
        public string MacId { get; set; }
        public string ActionTitle { get; set; }
        public string DwoId { get; set; }
        public string DefectName { get; set; }
        public string DefectNumber { get; set; }
        public string DefectStatus { get; set; }
        public string DefectStatusShortCode { get; set; }
        public string Category { get; set; }
        public string PlannedFor { get; set; }
        /// <summary>
        /// The only date here. It is nullable, so a defect without a due date carries null.
        /// </summary>
        public DateTime? DefectDueDate { get; set; }
    }
}
