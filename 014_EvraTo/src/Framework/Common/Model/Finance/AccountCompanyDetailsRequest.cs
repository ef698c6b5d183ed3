/*
 * Request carrying COY_IDs as one string rather than a list.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountCompanyDetailsRequest
    {
        public string COY_IDs { get; set; }
    }
}
