/*
 * Fleet row of two strings, FltId and Description, each null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine
{
    public class FleetDetailResponse
    {
        public string FltId { get; set; }
        public string Description { get; set; }
    }
}
