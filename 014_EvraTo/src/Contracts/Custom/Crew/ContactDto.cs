/*
 * Records one contact made about a crew member: who made it, why, the message and when.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ContactDto
    {
        public string ContactId { get; set; }

        public string CrewId { get; set; }

        public string User { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ContactDate { get; set; }

        public string Reason { get; set; }
    }
}
