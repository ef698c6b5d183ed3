/*
 * Looks up the dynamic timesheet payscale for one vessel and one timesheet tracker id.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SearchDynamicTimesheetPayscaleRequest
    {
        public string VesselId { get; set; }

        public string TimesheetTrackerId { get; set; }
    }
}
