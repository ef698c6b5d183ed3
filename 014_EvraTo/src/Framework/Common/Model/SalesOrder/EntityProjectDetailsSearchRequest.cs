/*
 * Combines paging settings with an EntityProjectDetailsRequest filter for one search call.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntityProjectDetailsSearchRequest
    {
        public PagedRequest PagedRequest { get; set; }
        
        public EntityProjectDetailsRequest Request { get; set; }
    }
}
