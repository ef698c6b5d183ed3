namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// The review state an appraisal list's active objectives count is compared with.
    /// </summary>
    public enum ReviewStatus
    {
        Not_Reviewed = 0
    }
}
