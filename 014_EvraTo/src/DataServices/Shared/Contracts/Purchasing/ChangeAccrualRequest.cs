/*
 * Carries new goods, freight and packaging balances; each is nullable, so any may be left unset.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ChangeAccrualRequest
    {
        public decimal? GoodsServiceBalance { get; set; }
        public decimal? FreightBalance { get; set; }
        public decimal? PackagingBalance { get; set; }
    }
}
