/*
 * Describes a training course by id and text, with an integer default delivery mode.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTrainingCourseDetail
    {
        public string CourseId { get; set; }
        public string CourseDescription { get; set; }
        public int DefaultDeliveryMode { get; set; }
    }
}
