/*
 * Request naming a source and destination coy id plus the userId and roleId involved.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountCompanyRequests
    {
        public string srcCoyId {  get; set; }
        public string dstCoyId { get; set; }
        public string userId { get; set; }
        public string roleId { get; set; }
    }
}
