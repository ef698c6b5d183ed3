/*
 * Request carrying payscale header, rank and contract ids, plus a nullable POEA print flag where
 * null differs from false.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetPayrollPayscaleRanksRequest
    {
        public string PayscaleHeaderId { get; set; }

        public string RankId { get; set; }

        public string ContractId { get; set; }

        public bool? IsForPOEAPrint { get; set; }
    }
}
