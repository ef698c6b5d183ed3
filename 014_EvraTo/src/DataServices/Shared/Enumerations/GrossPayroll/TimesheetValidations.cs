using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Timesheet Validations.
    /// </summary>
    public enum TimesheetValidations
    {
    }
}
