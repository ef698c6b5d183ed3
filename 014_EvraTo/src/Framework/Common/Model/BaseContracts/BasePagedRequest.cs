/*
 * Carries paging settings and an arbitrary request payload for a paged server call. When a
 * PagedRequest is supplied, the page number, page size and optional total record count are copied
 * from it.
 */
using EvraTo.DataServices.Shared.Contracts;
using System;

namespace EvraTo.Framework.Common.Model.BaseContracts
{
    /// <summary>
    /// Provides common properties to be used for paginated server calls.
    /// </summary>
    public class BasePagedRequest
    {
        public Int32 PageNumber { get; set; }

        public Int32 PageSize { get; set; }

        public Int32? TotalRecords { get; set; }

        public Object RequestEntity { get; set; }

        public BasePagedRequest(PagedRequest pagedRequest, Object requestEntity)
        {
            // With a null pagedRequest, the paging fields keep their defaults: zero, zero and
            // null.
            if (pagedRequest != null)
            {
                this.PageNumber = pagedRequest.PageNumber;
                this.PageSize = pagedRequest.PageSize;
                this.TotalRecords = pagedRequest.TotalRecords;
            }

            this.RequestEntity = requestEntity;
        }

        public BasePagedRequest()
        {
        }
    }
}
