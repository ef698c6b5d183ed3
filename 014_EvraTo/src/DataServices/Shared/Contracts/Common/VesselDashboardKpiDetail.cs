/*
 * Pairs the active vessel list with the dashboard mapping rows in one result. Both lists stay null
 * until a caller assigns them.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VesselDashboardKpiDetail
    {
        public List<ActiveVesselDetail> ActiveVessels { get; set; }
        public List<VesselDashboardMappingDetail> DashboardMappingDetails { get; set; }
    }
}
