/*
 * Pairs a crew identifier with a service identifier as two plain strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class BerthMaxServiceEndDetail
    {
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
    }
}
