/*
 * Holds page number and size, an optional total record count, a sort list and a field filter for a
 * paged query.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public class GetPagedRequest
    {
        public int PageNumber { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave the total unknown.
        /// </summary>
        public int? TotalRecords { get; set; }

        public List<SortInfo> Sorts { get; set; }

        public FieldValueFilter FieldValueFilter { get; set; }
    }
}
