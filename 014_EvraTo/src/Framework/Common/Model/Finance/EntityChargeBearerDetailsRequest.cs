/*
 * Request carrying the single coyId whose charge-bearer details are wanted.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityChargeBearerDetailsRequest
    {
        public string coyId { get; set; }
    }
}
