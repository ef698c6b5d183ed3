/*
 * Keys a summary lookup by a SetId and a CrewId string.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CRW18SummaryRequest
    {
        public string SetId { get; set; }
        public string CrewId { get; set; }
    } 
}
