/*
 * Plain row of strings: CoyId, location, vessel name, financial year and management type.
 */
namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoClientChartUsedByEntity
    {
        public string CoyId { get; set; }
        public string Location { get; set; }
        public string VesselName { get; set; }
        public string FinancialYear { get; set; }
        public string ManagementType { get; set; }
    }
}
