/*
 * Requests availability notifications for a list of crew ids, with an IsAvailable flag and an
 * optional preferred onboard date.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAvailabilityNotificationDetailsRequest
    {
        #region Public Properties

        public List<string> CrewIDs { get; set; }
        public bool IsAvailable { get; set; }
        public DateTime? PreferredOnboardDate { get; set; }

        #endregion
    }
}
