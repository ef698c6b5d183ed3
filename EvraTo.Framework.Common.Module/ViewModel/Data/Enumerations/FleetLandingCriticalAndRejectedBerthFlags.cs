namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Fleet landing critical and rejected berth flags.
    /// </summary>
    public enum FleetLandingCriticalAndRejectedBerthFlags
    {
        NAN,
        CustomerApproval,
        UnplannedBerth,
        RejectionBybass,
        CustomerRejected,
        Recruitment,
        Escalation
    }
}
