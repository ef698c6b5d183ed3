/*
 * Paging request giving a page number and a page size.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MarineVesselsForMappingPagedReq
    {
        public int pageNumber { get; set; }
        public int pageSize   { get; set; }
    }
}
