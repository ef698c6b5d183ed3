using System.Linq;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Common
{
    /// <summary>
    /// This class should be used for all the page requests that not given any specific information about page requirements. 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [DataContractAttribute]
    public class CorePagedRequest<T> : PagedRequest where T: class
    {
        /// <summary>
        /// Property which in input parameter.
        /// </summary>
        [DataMemberAttribute]
        public T RequestEntity { get; set; }

        /// <summary>
        /// Constructor to build object from a provided pagedRequest object
        /// </summary>
        /// <param name="pagedRequest">paged request object</param>
        /// <param name="requestEntity">inpt entity</param>
        public CorePagedRequest(PagedRequest pagedRequest, T requestEntity)
        {
            // With a null pagedRequest the paging, sort and filter members keep the defaults
            // PagedRequest gives them, and no exception is raised.
            if (pagedRequest != null)
            {
                PageNumber = pagedRequest.PageNumber;
                PageSize = pagedRequest.PageSize;
                TotalRecords = pagedRequest.TotalRecords;
                SortClauses = pagedRequest.SortClauses;
                Sorts = pagedRequest.Sorts;
                FieldValueFilter = pagedRequest.FieldValueFilter;
            }

            // Assigned outside the null check, so the entity is kept even when no paging data is
            // given; the class constraint still lets it be null.
            RequestEntity = requestEntity;
        }

        /// <summary>
        /// A request with the paging defaults, whose entity is set through <see cref="Filter"/>.
        /// </summary>
        public CorePagedRequest()
        {
        }

        /// <summary>
        /// The input entity, as <see cref="RequestEntity"/>.
        /// </summary>
        public T Filter
        {
            get { return RequestEntity; }
            set { RequestEntity = value; }
        }
    }
}
