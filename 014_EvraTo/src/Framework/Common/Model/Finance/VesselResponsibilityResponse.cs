/*
 * Response row giving a UserId with a RespId and its Description.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselResponsibilityResponse
    {
        public string UserId { get; set; }
        public string RespId { get; set; }
        public string Description { get; set; }
    }
}
