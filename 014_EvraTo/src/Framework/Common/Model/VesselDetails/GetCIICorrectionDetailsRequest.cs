/*
 * FcdId and vessel ID that select one CII correction's details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCIICorrectionDetailsRequest
    {
        public string FcdId { get; set; }
        public string VesId { get; set; }
    }
}
