/*
 * Requests one navigation tree level for a UserMenuItem, with a ShowVessels flag.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetNavigationTreeLevelRequest
    {
        public EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem Item { get; set; }
        public bool ShowVessels { get; set; }
    }
}
