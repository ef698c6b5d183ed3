namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// A crew member's service status (SasId) as the appraisal list reads it: 1 is onboard.
    /// </summary>
    public enum AppraisalActiveStatus
    {
        Active = 1
    }
}
