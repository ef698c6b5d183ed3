/*
 * Holds one row of the project list: project header fields with nullable dates, the creator's id
 * and name, the vessel's id and name, and a total record count.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectListResponse
    {
        public string projectId { get; set; }
        public string projectName { get; set; }
        public string projectCode { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public string projectStatusId { get; set; }
        public string categoryId { get; set; }
        public bool? isActive { get; set; }
        public string createdByUserId { get; set; }
        public string createdByUserName { get; set; }
        /// <summary>
        /// The total record count is carried on each row rather than in a separate wrapper type,
        /// and it is nullable.
        /// </summary>
        public int? totalRecordCount { get; set; }
        public string vesId { get; set; }
        public string vesName { get; set; }
    }
}
