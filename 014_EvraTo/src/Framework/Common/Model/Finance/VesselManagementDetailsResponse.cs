/*
 * A vessel's management type over a period whose start and end may each be null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselManagementDetailsResponse
    {
        public string VesselName { get; set; }
        public string ManagementType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
