namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The approval stage an entity company's invoice management opens on, as the dashboards and
    /// invoice pages hand it over with the company (EntityAccountingCompanyPreviewViewModel.Status).
    /// </summary>
    public enum EntityInvoiceApprovalStatus
    {
        ValidatedForApproval,
        PreApproved,
        CostApproval
    }
}
