/*
 * Carries a PAY_ID and a PAL_ID_Status string; SyncTimeAttendanceOTHoursPayrollRequest nests it.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPeriodUpdateRequest
    {
        public string PAY_ID { get; set; }

        public string PAL_ID_Status { get; set; }
    }
}
