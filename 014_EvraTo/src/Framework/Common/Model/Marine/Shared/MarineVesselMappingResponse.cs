/*
 * Holds one mapping row that pairs an MfmId and source id with a vessel id and name; MfmDeleted
 * defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.Shared
{
    public class MarineVesselMappingResponse
    {
        public string MfmId { set; get; }
        public string MfmSourceId { set; get; }
        public string VlkIdSourceType { set; get; }
        public string VesId { set; get; }
        public string VesName { set; get; }

        public bool MfmDeleted { get; set; }
    }
}
