/*
 * Per-row outcome for an external bulk adjustment, pairing IsTransactionValid and ErrorMessage
 * with the input RowNumber plus crew, rank, PpcId and PsnId fields.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ExternalBulkAdjustmentTransactionDetails
    {
        public bool IsTransactionValid { get; set; }
        public int RowNumber { get; set; }
        public string CrewId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewLastName { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string PpcId { get; set; }
        public string PsnId { get; set; }
        public string ErrorMessage { get; set; }
    }
}
