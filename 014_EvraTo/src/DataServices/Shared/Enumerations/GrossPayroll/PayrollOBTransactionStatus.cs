namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The payrollob transaction status.
    /// </summary>
    public enum PayrollOBTransactionStatus
    {
    }
}
