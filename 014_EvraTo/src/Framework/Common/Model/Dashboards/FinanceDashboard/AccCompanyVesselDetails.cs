/*
 * Holds one vessel row for the finance dashboard: its CoyId, its VesId, two vessel names (one kept
 * as VesselDiplayName) and its OfficeId.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class AccCompanyVesselDetails
    {
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string VesselDiplayName { get; set; }
        public string OfficeId { get; set; }
    }
}
