/*
 * Defines one scheduled escalation email and a request that selects schedules by FrdId and fleet.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EscalationEmailScheduleDetails
    {
        /// <summary>
        /// Named FRD_Id here but FrdId in the request class below.
        /// </summary>
        public string FRD_Id { get; set; }
        public DateTime? ScheduledDate { get; set; }
        public string Description { get; set; }
    }
    public class EscalationEmailScheduleRequest
    {
        public string FrdId { get; set; }
        public string FleetId { get; set; }
    }
}
