/*
 * Carries only a start and end date for paged responsibility summaries; it sends no ID list.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInspectionLandingPageSummariesForResponsibilitiesPagedRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
