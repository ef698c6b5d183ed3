namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The overview counts of a voyage landing page row (<see cref="LandingPageDetails.Type"/>);
    /// clicking one opens its details panel.
    /// </summary>
    public enum VoyageRepotingOverviewFlag
    {
        OfficeConfirmation,
        VesselConfirmation,
        EventConfirmation,
        AverageSpeed,
        AwaitingSignOff
    }
}
