/*
 * Asks for warehouse parts on one VesId, with a PartDetails list and a PagedRequest for paging.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehousePartRequest
    {
        public string VesId { get; set; }
        public List<PartDetails> PartDetais { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
