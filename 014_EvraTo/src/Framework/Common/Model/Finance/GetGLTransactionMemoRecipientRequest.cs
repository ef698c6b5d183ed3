/*
 * Identifies a voucher by accounting company and number, and uses the MemoRecipientType enum to
 * choose which recipient to return.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGLTransactionMemoRecipientRequest
    {
        public string AccountingCompanyID { get; set; }
        public string VoucherNumber { get; set; }
        public MemoRecipientType Recipient { get; set; }
    }
}
