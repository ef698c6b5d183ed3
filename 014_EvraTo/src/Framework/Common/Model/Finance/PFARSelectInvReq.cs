/*
 * Plain request carrying a CoyId and an OrigDloyVoucher string.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFARSelectInvReq
    {
        public string CoyId { get; set; }
        public string OrigDloyVoucher { get; set; }
    }
}
