/*
 * A fleet name filter plus a nullable IsActive, which can be left null.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetAccountsFleetListRequest
    {
        public string FleetName { get; set; }
        public bool? IsActive { get; set; }
    }
}
