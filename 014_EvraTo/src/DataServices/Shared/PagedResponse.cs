using System.Runtime.Serialization;

namespace EvraTo.DataServices.Shared
{
    /// <summary>
    /// One page of a list: its items in Result, and the paging it was cut with (page number and
    /// size, total pages and total records over all pages).
    /// </summary>
    [DataContract]
    public class PagedResponse<T>
    {
        [DataMember]
        public T Result { get; set; }

        [DataMember]
        public int PageNumber { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        [DataMember]
        public int TotalPages { get; set; }

        [DataMember]
        public int TotalRecords { get; set; }
    }
}
