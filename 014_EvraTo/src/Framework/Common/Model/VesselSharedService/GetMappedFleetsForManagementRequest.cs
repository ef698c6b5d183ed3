/*
 * Lists fleets mapped for management, keyed by VesId and WelnerenId.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetMappedFleetsForManagementRequest
    {
        public string VesId { get; set; }
        public string WelnerenId { get; set; }
    }
}
