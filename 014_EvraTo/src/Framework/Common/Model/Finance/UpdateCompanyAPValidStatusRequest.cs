/*
 * Carries a CoyId and a nullable IsAPValid, so null is distinct from false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class UpdateCompanyAPValidStatusRequest
    {
        public string CoyId { get; set; }

        public bool? IsAPValid { get; set; }
    }
}
