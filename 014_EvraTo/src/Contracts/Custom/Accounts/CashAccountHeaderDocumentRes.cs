/*
 * Returns the values tied to one cash account header voucher: company, EttId, EtxId and account
 * type identifier.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CashAccountHeaderDocumentRes
    {
        public string OahGltVoucher { get; set; }
        public string CoyId { get; set; }
        public string EttId { get; set; }
        public string EtxId { get; set; }
        public string OblIdAccountType { get; set; }

    }
}
