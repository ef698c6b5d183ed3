/*
 * Voucher detail validation request for an accounting company, with a control-account rights flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ValidateEntityVoucherDetailsRequest
    {
        public string DetailAccountRequest { get; set; }
        public string AccountingCompanyId { get; set; }
        public bool HasControlAccountRights { get; set; }
    }
}
