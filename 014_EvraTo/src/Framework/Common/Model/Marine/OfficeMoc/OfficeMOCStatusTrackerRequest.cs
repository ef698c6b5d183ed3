/*
 * Request shape with a single ModId selecting the MOC to track.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCStatusTrackerRequest
    {
        public string ModId { get; set; }
    }
}
