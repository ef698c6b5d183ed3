/*
 * Batch wrapper in which one request carries many OfficeMOCReviewEscalationDetail entries; the
 * list is null unless assigned.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class SaveMocTaskEscalationReviewRequest
    {
        /// <summary>
        /// Task Escalation Review Detail
        /// </summary>
        public List<OfficeMOCReviewEscalationDetail> ReviewEscalations { get; set; }
    }
}
