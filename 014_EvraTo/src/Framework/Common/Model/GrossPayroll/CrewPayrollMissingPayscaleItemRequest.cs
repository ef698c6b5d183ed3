/*
 * Request for one PpcId and PsnCode with a decimal Days count; LeaveEffectiveDate is non-nullable
 * and reads DateTime.MinValue when not set.
 */
using System;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewPayrollMissingPayscaleItemRequest
    {
        public string PpcId { get; set; }
        public string PsnCode { get; set; }
        public decimal Days { get; set; }
        public string LeaveTypeName { get; set; }
        public DateTime LeaveEffectiveDate { get; set; }
    }
}
