/*
 * Summary of incident report counts in progress, draft and closed, with a total and a user menu
 * item.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class IncidentSummary
    {
        /// <summary>
        /// All counts are nullable, so a missing count is null rather than 0. TotalRecords is
        /// stored as given and is not computed from the others.
        /// </summary>
        [DataMember]
        public int? InProgressReports { get; set; }
        [DataMember]
        public UserMenuItem MenuItem { get; set; }

        [DataMember]
        public int? DraftReports { get; set; }

        [DataMember]
        public int? ClosedReports { get; set; }

        [DataMember]
        public int? TotalRecords { get; set; }
    }
}
