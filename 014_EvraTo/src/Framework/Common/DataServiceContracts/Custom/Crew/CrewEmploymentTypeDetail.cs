/*
 * Leave type code held as an int, with an optional leave start date.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class CrewEmploymentTypeDetail
    {
        public int LeaveType { get; set; }
        public DateTime? LeaveStartDate { get; set; }
    }
}
