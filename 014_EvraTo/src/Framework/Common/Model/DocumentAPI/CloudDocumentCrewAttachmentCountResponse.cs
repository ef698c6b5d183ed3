/*
 * Crew attachment count keyed by lineup, crew and service ids; a null count differs from zero.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentCrewAttachmentCountResponse
    {
        public string LineupId { get; set; }
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public int? CrewDocumentCount { get; set; }
    }
}
