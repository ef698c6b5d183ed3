/*
 * Describes a course record with a decimal duration, integer teaching hours and delivery mode, and
 * nullable created and updated timestamps.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewCoursesDetails
    {
        public string CourseId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Duration is decimal while TeachingHours is int; the two are separate values and nothing
        /// here derives one from the other.
        /// </summary>
        public decimal Duration { get; set; }
        public string CourseDomainId { get; set; }
        public string Remarks { get; set; }
        public bool IsCancelled { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int TeachingHours { get; set; }
        public int DefaultDeliveryMode { get; set; }
    }
}
