/*
 * Carries a fleet id and name with a non-nullable accrual date for the fleet accruals report.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetAccrualsReportRequest
    {
        public string FleetId { get; set; }
        public DateTime AccrualDate { get; set; }
        public string FleetName { get; set; }
    }
}
