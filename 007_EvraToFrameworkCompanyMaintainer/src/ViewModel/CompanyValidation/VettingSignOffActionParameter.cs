namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    /// <summary>
    /// Sent when a sign-off action was taken, so the side list refreshes.
    /// </summary>
    public class VettingSignOffActionParameter
    {
        public bool IsFromSignOffPage { get; set; }
    }
}
