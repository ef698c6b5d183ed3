/*
 * Holds the query for the project list: vessel, menu type and identifier, an optional date range,
 * status ids, search text and paging.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectListRequest
    {
        public string vesId { get; set; }
        public string menuType { get; set; }
        public string identifier { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public List<string> statusIds { get; set; }
        /// <summary>
        /// These values are nullable, so null leaves the page number and page size unset.
        /// </summary>
        public int? pageNumber { get; set; }
        public int? pageSize { get; set; }
        public string searchText { get; set; }
    }
}
