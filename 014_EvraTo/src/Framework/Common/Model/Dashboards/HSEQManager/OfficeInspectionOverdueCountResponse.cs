/*
 * Holds two overdue finding counts, both plain ints that default to 0.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class OfficeInspectionOverdueCountResponse
    {
        public int MotoOverdueFindingsCount { get; set; }
        public int MocoOverdueFindingsCount { get; set; }
    }
}
