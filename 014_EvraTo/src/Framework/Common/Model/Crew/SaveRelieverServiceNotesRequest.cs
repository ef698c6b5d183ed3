/*
 * Saves a notes text against one reliever service id.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class SaveRelieverServiceNotesRequest
    {
        public string RelieverServiceId { get; set; }
        public string Notes { get; set; }
    }
}
