/*
 * Holds the paging state for loading one scroll group's items: the request to send, the pages
 * already requested, and totals. The constructor narrows the request to the group through a
 * field-value filter. GetPageFromItemIndex maps an item position to a 1-based page number.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ViewModel
{
    public class ScrollPageInfo
    {

        public ScrollGroup ScrollGroup { get; set; }

        public List<int> RequestedPages { get; set; }

        public PagedRequest Request { get; set; }

        public int TotalPages { get; set; }

        public int TotalRecords { get; set; }

        public ScrollPageInfo(ScrollGroup group, GroupInfo info)
        {
            this.ScrollGroup = group;
            // Starts at 2 until something sets the real count.
            this.TotalPages = 2;
            this.Request = new PagedRequest();
            this.RequestedPages = new List<int>();
            // When the group or the info is null, the request is left without a field filter.
            if (group != null && info != null)
            {
                // Uses the summary's description when its identifier is null, empty or whitespace.
                this.Request.FieldValueFilter = new FieldValueFilter
                {
                    FieldValue = string.IsNullOrWhiteSpace(group.ItemSummary.Identifier) ? group.ItemSummary.Description : group.ItemSummary.Identifier,
                    GroupInfo = info
                };
            }
        }

        public ScrollPageInfo()
            : this(null, null)
        { }

        /// <summary>
        /// With PageSize 20, indexes 0 to 19 map to page 1, and index 45 gives floor(2.25) + 1 = 3.
        /// A negative index or a page size of zero or less returns 1, which also avoids dividing by
        /// zero.
        /// </summary>
        public int GetPageFromItemIndex(int index)
        {
            if (index < 0 || this.Request.PageSize <= 0)
            {
                return 1;
            }

            return (int)Math.Floor((double)index / this.Request.PageSize) + 1;  // 1 based
        }
    }
}
