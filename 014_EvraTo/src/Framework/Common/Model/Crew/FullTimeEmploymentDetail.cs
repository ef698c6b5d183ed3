/*
 * Holds one employment record: a client name and an optional start date and end date.
 */
using System;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class FullTimeEmploymentDetail
    {
        public string ClientName { get; set; }

        public DateTime ? EmploymentStartDate { get; set; }

        public DateTime ? EmploymentEndDate { get; set; }
    }
}
