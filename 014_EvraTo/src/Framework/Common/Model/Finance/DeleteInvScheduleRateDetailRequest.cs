/*
 * Carries IsrId, ArAccId and IndRank, and all three, IndRank included, travel as strings.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteInvScheduleRateDetailRequest
    {
        public string IsrId { get; set; }
        public string ArAccId { get; set; }
        public string IndRank { get; set; }
    }
}
