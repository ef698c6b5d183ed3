/*
 * Holds a berth identifier and a nullable valid-to date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CheckIfSlotPresentForBerthRequest
    {
        public string BerthId { get; set; }
        public DateTime? ValidTo { get; set; }
    }
}
