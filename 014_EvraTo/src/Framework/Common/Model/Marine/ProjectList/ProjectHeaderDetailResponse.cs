/*
 * Holds the header fields of one project. Unlike ProjectListResponse, fromDate and toDate are
 * non-nullable here and read DateTime.MinValue when absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectHeaderDetailResponse
    {
        public string projectId { get; set; }
        public string projectName { get; set; }
        public string projectCode { get; set; }
        public DateTime fromDate { get; set; }
        public DateTime toDate { get; set; }
        public string projectStatusId { get; set; }
        public string categoryId { get; set; }
        public bool? isActive { get; set; }
        public string createdByUserId { get; set; }
    }
}
