/*
 * Dashboard query combining a menu item, an optional menu type, optional fleet or vessel scope, a
 * date range and an optional list of vessel ratings.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;

namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HotelDefectDashboardRequest
    {
        public UserMenuItem Item { get; set; }
        public string? MenuType { get; set; }
        public string? FleetId { get; set; }
        public string? VesselId { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, so an unset value arrives as default(DateTime),
        /// which is 0001-01-01, rather than as null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<string>? VesselRatings { get; set; }

    }
}
