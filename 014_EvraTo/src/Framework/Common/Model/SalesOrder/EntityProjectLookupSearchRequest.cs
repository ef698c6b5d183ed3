/*
 * Project lookup by description and company, with a quick-search flag and its own page number and
 * size.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntityProjectLookupSearchRequest
    {
        public string ProjectDescription { get; set; }
        public string CoyId { get; set; }
        public bool IsQuickSearch { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }
}
