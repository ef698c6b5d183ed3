/*
 * Holds one payroll leave type: an id and a name plus four flags for allowing negatives, manual
 * type, active state and creating payroll transactions. All four flags are false by default.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class PayrollLeaveTypeDetail
    {
        public string LtmId { get; set; }

        public string Name { get; set; }

        public bool IsAllowNegative { get; set; }

        public bool IsManualType { get; set; }

        public bool IsActive { get; set; }

        public bool IsCreatePayrollTransaction { get; set; }
    }
}
