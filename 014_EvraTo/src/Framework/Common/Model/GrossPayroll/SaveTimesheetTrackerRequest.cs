/*
 * Names one timesheet tracker and its missing crew details.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ZENNOZA;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SaveTimesheetTrackerRequest
    {
        public string TimesheetTrackerId { get; set; }
        /// <summary>
        /// MissingCrewDetails is a public field rather than a property.
        /// </summary>
        public List<TimesheetTrackerMissingCrewDetails> MissingCrewDetails;
    }
}
