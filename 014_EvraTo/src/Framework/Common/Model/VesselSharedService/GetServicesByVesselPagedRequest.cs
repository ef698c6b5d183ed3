/*
 * Lists the services of a vessel, filtered by ServiceName.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetServicesByVesselPagedRequest
    {
        public string VesselId { get; set; }
        public string ServiceName { get; set; }
    }
}
