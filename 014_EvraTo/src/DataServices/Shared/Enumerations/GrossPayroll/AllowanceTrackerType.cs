namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The allowance tracker type.
    /// </summary>
    public enum AllowanceTrackerType
    {
    }
}
