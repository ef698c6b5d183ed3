/*
 * Bundles the data one dashboard view needs: a list of rows, a single header detail, and accident
 * classifications as shared Lookup items.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccDashboardDetail
    {
        public List<OfficeHazoccDashboardResponse> HazOccDashboardList { get; set; }
        public OfficeHazOccDashboardHeaderDetail HeaderDetail { get; set; }
        public List<Lookup> AccidentClassifications { get; set; }
    }
}
