/*
 * Carries a CoyId, an account id and a FahId that select fixed asset headers.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetFixedAssetsHeaderRequest
    {
        public string CoyId { get; set; }
        public string AccountId { get; set; }
        public string FahId { get; set; }
    }
}
