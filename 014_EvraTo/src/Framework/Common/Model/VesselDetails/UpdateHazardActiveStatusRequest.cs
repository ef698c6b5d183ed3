/*
 * HazardId string and a HazardActiveStatus flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class UpdateHazardActiveStatusRequest
    {
        public string HazardId { get; set; }
        public bool HazardActiveStatus { get; set; }
    }
}
