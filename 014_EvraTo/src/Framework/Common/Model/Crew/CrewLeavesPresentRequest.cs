/*
 * Request giving a service id and a date range. Both dates are non-nullable, so an unset date
 * reads as DateTime.MinValue.
 */
using System;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewLeavesPresentRequest
    {
        public string ServiceId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
