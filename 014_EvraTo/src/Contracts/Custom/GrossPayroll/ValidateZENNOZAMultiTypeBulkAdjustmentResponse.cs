/*
 * One validation result row for a crew member: ids, full name, rank id, description and short
 * code, status id, error text and an IsExtraCrew flag.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ValidateZENNOZAMultiTypeBulkAdjustmentResponse
    {
        public string PpcId { get; set; }
        public string PcnId { get; set; }
        public string CrewFullName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string PalStatusId { get; set; }
        public string ErrorDescription { get; set; }
        public string PsnId { get; set; }
        public bool IsExtraCrew { get; set; }
    }
}
