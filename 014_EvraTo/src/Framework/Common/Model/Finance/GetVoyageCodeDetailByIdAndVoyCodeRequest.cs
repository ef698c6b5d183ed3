/*
 * Request payload pairing a CoyId with a VoyCode, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetVoyageCodeDetailByIdAndVoyCodeRequest
    {
        public string CoyId { get; set; }
        public string VoyCode { get; set; }
    }
}
