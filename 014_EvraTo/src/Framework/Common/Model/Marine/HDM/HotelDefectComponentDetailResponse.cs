/*
 * Component id and name, plus the id of a linked PMS component when one is present.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HotelDefectComponentDetailResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string? LinkedPMSComponentId { get; set; }
    }
}
