/*
 * Carries crew, crew contact and communication type identifiers as three string properties.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ChkPrimaryCrwContExistByTypeIdRequest
    {
        public string CrewId { get; set; }
        public string CrewContactId { get; set; }
        public string CommunicationTypeId { get; set; }
    }
}
