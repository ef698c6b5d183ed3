
/*
 * A schedule type for seafarer events with description and instruction text.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class SeafarerEventScheduleTypeDetails
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string Instruction { get; set; }
    }
}
