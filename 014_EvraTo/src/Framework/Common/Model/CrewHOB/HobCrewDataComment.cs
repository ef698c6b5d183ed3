/*
 * Comment record keyed by HrcId and linked to HrdId. It holds the comment text, an active flag,
 * and created/updated audit fields with nullable dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobCrewDataComment
    {

        public string HrcId { get; set; }
        public string HrdId { get; set; }
        public string HrcComment { get; set; }
        /// <summary>
        /// Non-nullable, so it is false when not supplied.
        /// </summary>
        public bool HrcActive { get; set; }
        public string HrcCreatedBy { get; set; }
        public DateTime? HrcCreatedOn { get; set; }
        public string HrcUpdatedBy { get; set; }
        public DateTime? HrcUpdatedOn { get; set; }

    }
}
