/*
 * Response pairing an entChargeBearer value with its cmpId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntChargeBearerIndicatorByCoyAndCmpIdResponse
    {
        public string entChargeBearer { get; set; }
        public string cmpId { get; set; }
    }
}
