/*
 * One account line for a voucher: AccountId, Description, a non-nullable BaseAmount, Text and
 * CurrencyId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountDetailByVoucher
    {
        public string AccountId { get; set; }
        public string Description { get; set; }
        public decimal BaseAmount { get; set; }
        public string Text { get; set; }
        public string CurrencyId { get; set; }
    }
}
