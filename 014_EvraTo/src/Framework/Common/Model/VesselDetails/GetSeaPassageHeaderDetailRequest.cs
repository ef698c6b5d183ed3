/*
 * Carries PositionListId and SpaId strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSeaPassageHeaderDetailRequest
    {
        public string PositionListId { get; set; }
        public string SpaId { get; set; }
    }
}
