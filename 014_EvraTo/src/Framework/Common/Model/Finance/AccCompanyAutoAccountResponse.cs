/*
 * Returns an InterCompanyAccount code with its description text. Either string is null when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyAutoAccountResponse
    {
        public string InterCompanyAccount { get; set; }

        public string InterCompanyAccountDesc { get; set; }
    }
}
