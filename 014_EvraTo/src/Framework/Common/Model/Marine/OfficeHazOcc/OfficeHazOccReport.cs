/*
 * Describes one report type: its ids and texts, an integer Order value and a flag for linking
 * child reports.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccReport
    {
        public string ReportTypeId { get; set; }
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string LongDescription { get; set; }
        public string Hint { get; set; }
        public int Order { get; set; }
        public bool EnableLinkChildReport { get; set; }
    }
}
