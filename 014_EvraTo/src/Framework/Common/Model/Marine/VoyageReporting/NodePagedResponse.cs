namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// One page of a node API list: the page's items in Result and where the page lies in the
    /// whole list.
    /// </summary>
    public class NodePagedResponse<T>
    {
        public T Result { get; set; }

        public int TotalPages { get; set; }

        public int TotalRecords { get; set; }

        public int PageSize { get; set; }

        public int PageNumber { get; set; }
    }
}
