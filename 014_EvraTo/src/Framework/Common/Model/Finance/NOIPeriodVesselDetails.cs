/*
 * Describes one vessel's fund-request period: its ids, company, vessel and fleet names, the fund
 * period and the management period, status details and currency.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class NOIPeriodVesselDetails
    {
        public string? FrdId { get; set; }

        public string? FrmId { get; set; }

        public string? CoyId { get; set; }

        public string? VesselName { get; set; }

        public string? FleetName { get; set; }

        /// <summary>
        /// Both periods are nullable pairs, so either end can be missing.
        /// </summary>
        public DateTime? StartPeriod { get; set; }

        public DateTime? EndPeriod { get; set; }
        /// <summary>
        /// StatusId, StatusShortCode and StatusDesc each hold the status in a different form.
        /// </summary>
        public string? StatusId { get; set; }

        public string? StatusShortCode { get; set; }

        public string? StatusDesc { get; set; }

        public string? CurId { get; set; }

        public DateTime? MgmtStartPeriod { get; set; }
        public DateTime? MgmtEndPeriod { get; set; }
    }
}
