/*
 * Holds one defect row: id, title, status and category strings, two optional dates and an optional
 * requisition count, with no logic of its own.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class LinkedDefectWorkOrderDetail
    {
        public string DefectNo { get; set; }
        public string DefectTitle { get; set; }
        /// <summary>
        /// Both dates are nullable and independent; nothing here orders CurrentDueDate against
        /// DateCompleted.
        /// </summary>
        public DateTime? CurrentDueDate { get; set; }
        public DateTime? DateCompleted { get; set; }
        public string DefectStatus { get; set; }
        public string DefectId { get; set; }

        public string VmaId { get; set; }
        public string AssociationRelatedId { get; set; }

        public string PlannedFor { get; set; }
        /// <summary>
        /// Nullable, so a missing count (null) stays distinct from a real count of zero.
        /// </summary>
        public int? LinkedRequisitionCount { get; set; }
        public string DefectCategory { get; set; }
        public string DwcId { get; set; }
        public string DalIdCocStatus { get; set; }
        public string Responsibility { get; set; }
        public string ComponentName { get; set; }
    }
}
