namespace EvraTo.Framework.Common.ModuleNavigation.GrossPayroll
{
    /// <summary>
    /// Keys of the parameters the payroll start view reads.
    /// </summary>
    public static class PayrollNavigationConstant
    {
        public const string PayRollPeriodStartDate = nameof(PayRollPeriodStartDate);
    }
}
