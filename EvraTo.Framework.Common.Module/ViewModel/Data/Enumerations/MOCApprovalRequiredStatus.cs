namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Mocapproval required status.
    /// </summary>
    public enum MOCApprovalRequiredStatus
    {
        Pending,
        NotLinked,
        Available
    }
}
