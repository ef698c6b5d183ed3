/*
 * Returns one availability notification: crew id, notification id, and availability and preferred
 * onboard dates, each of which may be null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAvailabilityNotificationDetailsResponse
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string AvailabilityNotificationId { get; set; }
        public DateTime? AvailabilityDate { get; set; }
        public DateTime? PreferredOnboardDate { get; set; }

        #endregion
    }
}
