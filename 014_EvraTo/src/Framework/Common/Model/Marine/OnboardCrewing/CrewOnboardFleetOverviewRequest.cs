/*
 * Fleet overview query for onboard crewing. It holds a menu item, an optional transaction month,
 * fleet or vessel scope, an optional date range, a month count and vessel ratings.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class CrewOnboardFleetOverviewRequest
    {
        public UserMenuItem UserMenuItem { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public string? MenuType { get; set; }
        public string? FleetId { get; set; }
        public string? VesselId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// LastNumberOfMonths is a plain int, so an unset value arrives as 0, and VesselRatings is
        /// null unless assigned.
        /// </summary>
        public int LastNumberOfMonths { get; set; }
        public List<string> VesselRatings { get; set; }
    }
}
