/*
 * Identifies a timesheet template by PayId and VesselId, with IsViewOnly flag.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class TimesheetExcelTemplateRequest
    {
        public string PayId { get; set; }

        public string VesselId { get; set; }

        public bool IsViewOnly { get; set; }
    }
}
