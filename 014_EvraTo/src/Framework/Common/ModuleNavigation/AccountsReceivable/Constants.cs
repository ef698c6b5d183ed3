namespace EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable
{
    /// <summary>
    /// The accounts receivable module's name, the view names its module registers and opens by
    /// constant, and the date format its messages show.
    /// </summary>
    public static class Constants
    {
        public const string ModuleName = "AccountsReceivable";
        public const string UpdateLedgerDialogView = "UpdateLedgerDialogView";
        public const string FinPayVoucherErrDialogView = "FinPayVoucherErrDialogView";
        public const string ApplicationDateFormat = "dd MMM yyyy";
    }
}
