/*
 * Position and vessel IDs that select EOSP details for FAOP.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetEOSPDetailsForFAOPRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
    }
}
