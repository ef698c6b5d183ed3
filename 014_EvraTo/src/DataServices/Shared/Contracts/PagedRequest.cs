using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts
{
    /// <summary>
    /// Asks for one page of a list: the page number (from 1) and size, the sorts to apply and the
    /// group value to filter on. TotalRecords carries back a count already known, if any.
    /// </summary>
    [DataContract]
    public class PagedRequest
    {
        [DataMember]
        public int PageNumber { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        /// <summary>
        /// Null until a response has told the total.
        /// </summary>
        [DataMember]
        public int? TotalRecords { get; set; }

        /// <summary>
        /// Sorts in order of precedence; null or empty for none.
        /// </summary>
        [DataMember]
        public List<SortInfo> Sorts { get; set; }

        /// <summary>
        /// Sort clauses as text, passed on with the request as they are.
        /// </summary>
        [DataMember]
        public string SortClauses { get; set; }

        /// <summary>
        /// Restricts the page to the items of one group; null for all items.
        /// </summary>
        [DataMember]
        public FieldValueFilter FieldValueFilter { get; set; }
    }
}
