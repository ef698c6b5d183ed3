namespace EvraTo.Framework.Ledger.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The screen a ledger view is opened from; its name is part of the ledger view's key.
    /// </summary>
    public enum MainGridMenu
    {
        LedgerView,
        FundRequestReceipt,
        AllVesselVouchersApprove,
        AllVesselVouchersEdit,
        AllVesselVouchersView
    }
}
