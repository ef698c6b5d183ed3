/*
 * Part query for a vessel and location with a nullable IsLocation flag, a PagedRequest, name and
 * maker reference filters, and CoyId.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseMgmtPartRequest
    {
        public string VesId { get; set; }
        public string LocationId { get; set; }
        public bool? IsLocation { get; set; }
        public PagedRequest PageRequest { get; set; }
        public string PartName { get; set; }
        public string MakersRefNumber { get; set; }
        public string CoyId { get; set; }
    }
}
