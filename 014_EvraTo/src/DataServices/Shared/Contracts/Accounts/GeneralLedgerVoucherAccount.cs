namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The debit or credit account of a general ledger voucher line, with its auxiliaries.
    /// </summary>
    public class GeneralLedgerVoucherAccount
    {
        public AuxiliaryDetail Auxiliary { get; set; }

        /// <summary>
        /// A copy that shares nothing with this account: editing the copy or its auxiliaries
        /// leaves this one unchanged.
        /// </summary>
        public GeneralLedgerVoucherAccount Clone()
        {
            var copy = (GeneralLedgerVoucherAccount)MemberwiseClone();
            if (Auxiliary != null)
            {
                copy.Auxiliary = Auxiliary.Clone();
            }
            return copy;
        }
        public string AccountId { get; set; }
    }
}
