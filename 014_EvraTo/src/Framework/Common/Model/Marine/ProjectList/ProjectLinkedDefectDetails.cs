/*
 * Describes one defect linked to a project. It holds vessel and defect ids, name and number, and
 * status in three forms (id, text and short code). It also carries reported and estimated
 * completion dates, category, system areas, site type, priority and accId.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedDefectDetails
    {
        public string vesId { get; set; }
        public string dwoId { get; set; }
        public string defectName { get; set; }
        public string defectNumber { get; set; }
        public string statusId { get; set; }
        public string status { get; set; }
        public string statusShortCode { get; set; }
        public DateTime? reportedDate { get; set; }
        public DateTime? estimatedCompleteDate { get; set; }
        public string category { get; set; }
        public string systemArea { get; set; }
        public string subSystemArea { get; set; }
        public string siteTypeDescription { get; set; }
        public string priority { get; set; }
        public string accId { get; set; }

        /// <summary>
        /// VesId and vesId are separate properties because C# names are case-sensitive, so each
        /// must be set on its own.
        /// </summary>
        public string VesId { get; set; }
    }
}
