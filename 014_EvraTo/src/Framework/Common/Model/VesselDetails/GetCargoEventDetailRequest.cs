/*
 * Position and vessel IDs that select a cargo event's details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCargoEventDetailRequest
    {
        public string PosId { get; set; }
        public string VesselId { get; set; }
    }
}
