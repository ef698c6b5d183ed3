using System;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices
{
    /// <summary>
    /// Paging helpers for building a page of a list from a <see cref="PagedRequest"/>.
    /// </summary>
    public static class PagingFunctions
    {
        /// <summary>
        /// A new response for the first page, with no records yet.
        /// </summary>
        public static PagedResponse<T> SetupPagedResponse<T>()
        {
            return new PagedResponse<T> { PageNumber = 1 };
        }

        /// <summary>
        /// Turns the request's sorts into its sort clauses as text: "Field ASC, Field DESC"; the
        /// field is the enum member its sort names, else its entity name.
        /// </summary>
        public static void ConvertSorts(PagedRequest pageRequest)
        {
            if (pageRequest == null || pageRequest.Sorts == null || !pageRequest.Sorts.Any())
            {
                return;
            }

            pageRequest.SortClauses = string.Join(", ", pageRequest.Sorts.Select(s =>
            {
                Type enumType = s.EnumType == null ? null : Type.GetType(s.EnumType);
                string field = enumType != null && enumType.IsEnum ? Enum.GetName(enumType, s.EnumIndex) : s.EntityName;
                return field + (s.SortDirection == SortDirection.Descending ? " DESC" : " ASC");
            }));
        }

        /// <summary>
        /// Fills in what the request leaves out (page 1, the page size of 100) and copies the page
        /// and the known total into the response.
        /// </summary>
        public static void SetDefaultRequestValues<T>(ref PagedRequest pageRequest, ref PagedResponse<T> pageResponse)
        {
            pageRequest = pageRequest ?? new PagedRequest();
            pageResponse = pageResponse ?? SetupPagedResponse<T>();

            if (pageRequest.PageNumber < 1)
            {
                pageRequest.PageNumber = 1;
            }
            if (pageRequest.PageSize < 1)
            {
                pageRequest.PageSize = 100;
            }

            pageResponse.PageNumber = pageRequest.PageNumber;
            pageResponse.PageSize = pageRequest.PageSize;
            pageResponse.TotalRecords = pageRequest.TotalRecords ?? 0;
        }
    }
}
