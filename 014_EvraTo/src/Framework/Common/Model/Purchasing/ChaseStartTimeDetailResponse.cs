/*
 * Holds an id, a day-of-week string and a nullable TimeSpan that is null when no time is set.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ChaseStartTimeDetailResponse
    {
        public string ChsId { get; set; }

        public string ChsDayOfWeek { get; set; }

        public TimeSpan? ChsTime { get; set; }
    }
}
