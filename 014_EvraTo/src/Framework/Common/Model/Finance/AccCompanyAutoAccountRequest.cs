/*
 * Pairs a CoyId with the InterCompanyAccount value sent for it.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyAutoAccountRequest
    {
        public string CoyId { get; set; }

        public string InterCompanyAccount { get; set; }
    }
}
