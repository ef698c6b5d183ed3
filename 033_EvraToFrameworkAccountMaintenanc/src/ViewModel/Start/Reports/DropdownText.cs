namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// The names of the general ledger text report's account lookups.
    /// </summary>
    public static class DropdownText
    {
        /// <summary>
        /// The from (debit) and to (credit) account lookups.
        /// </summary>
        public enum DropdownTextType
        {
            DEBIT,
            CREDIT
        }
    }
}
