/*
 * Describes one office found by a search: its company id, description and type, its site type, and
 * whether it is CMS blocked.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewOfficeSearchResponse
    {
        public string CompanyId { get; set; }
        public string CompanyDescription { get; set; }
        public string CompanyType { get; set; }
        public string SiteType { get; set; }
        public bool IsCMSBlocked { get; set; }
    }
}
