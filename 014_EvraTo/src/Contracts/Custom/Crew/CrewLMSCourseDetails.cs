/*
 * Describes one course record: name, reference, issue and import dates, description and score.
 * Every member is nullable, and the score is held as text, not a number.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLMSCourseDetails
    {
        public string? CourseName { get; set; }
        public string? CourseReference { get; set; }
        public DateTime? IssueDate { get; set; }
        public string? DocumentDescription { get; set; }
        public DateTime? ImportedOn { get; set; }
        public string? CourseScore { get; set; }
    }
}
