/*
 * One bunker event row that ties a tank, grade and ROB type to a value and a bunker quantity. The
 * numbers are nullable decimals, and the sulphur flag is a nullable bool.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class BunkerEventDetailResponse
    {
        public string PpeId { get; set; }
        public string PbnId { get; set; }
        public string TankId { get; set; }
        public string GradeId { get; set; }
        public string RobTypeId { get; set; }
        public string GrdSpecification { get; set; }
        public string PpfId { get; set; }
        public string PlkIdBunkerActivtyType { get; set; }
        public decimal? Value { get; set; }
        public bool? IsHighSulphurOilGradeType { get; set; }
        public decimal? BunkerQty { get; set; }

    }
}
