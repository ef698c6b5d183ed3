/*
 * One crew overtime entry keyed by PPC_ID and PPI_ID, with a decimal PPI_Value and two status ids.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewTimeAttendanceOTHoursPayrollRequest
    {
        public string PPC_ID { get; set; }

        public string PAL_ID_Status { get; set; }

        public string PPI_ID { get; set; }

        public decimal PPI_Value { get; set; }

        public string ASTS_ID { get; set; }
    }
}
