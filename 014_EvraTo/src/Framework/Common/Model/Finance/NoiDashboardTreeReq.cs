/*
 * Asks for the dashboard tree between two dates, optionally limited to a list of statuses.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class NoiDashboardTreeReq
    {
        /// <summary>
        /// Non-nullable dates, so they default to DateTime.MinValue when unset.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public List<string>? StausList { get; set; }
    }
}
