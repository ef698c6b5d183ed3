/*
 * Carries one IsVesselType flag, false unless set, that chooses the revaluation list.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetExchangeRevaluationListRequest
    {
        public bool IsVesselType { get; set; }
    }
}
