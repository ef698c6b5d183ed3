namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class GeneralLedgerVoucherAccount
    {
        public AuxiliaryDetail Auxiliary { get; set; }
        public string Clon { get; set; }
    }
}
