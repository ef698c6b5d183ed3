/*
 * Vessel ID list and a start and end date window for paged inspection landing page summaries.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInspectionLandingPageSummariesForVesselsPagedRequest
    {
        public List<string> VesselIds { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
