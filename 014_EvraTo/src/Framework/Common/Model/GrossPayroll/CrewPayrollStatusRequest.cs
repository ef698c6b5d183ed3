/*
 * Request pairing a CrewId with a non-nullable LeaveEffectiveDate.
 */
using System;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewPayrollStatusRequest
    {
        public string CrewId { get; set; }
        public DateTime LeaveEffectiveDate { get; set; }
    }
}
