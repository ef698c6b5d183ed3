/*
 * Tank part of a change-over stage: detail and stage ids, from and to quantities, from and to tank
 * names and their grade categories, all nullable. RENTEVIAChangeOverDetail holds one of these.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIATankDetail
    {
        public string? TankDetailId { get; set; }

        public string? StageId { get; set; }

        public decimal? FromQuantity { get; set; }

        public decimal? ToQuantity { get; set; }

        public string? FromTank { get; set; }

        public string? ToTank { get; set; }

        public string? GRDFromCategory { get; set; }
        
        public string? GRDToCategory { get; set; }
    }
}
