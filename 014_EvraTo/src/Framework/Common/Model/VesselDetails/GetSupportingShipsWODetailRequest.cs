/*
 * Carries VesselId and PorRequestId strings; neither is validated here.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSupportingShipsWODetailRequest
    {
        public string VesselId { get; set; }
        public string PorRequestId { get; set; }
    }
}
