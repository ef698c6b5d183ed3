/*
 * Request carrying a pool id, a mobilisation-cell flag that defaults to false, and an optional
 * cell id.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetDespensationsSummaryByPoolIdRequest
    {
        public string CplId { get; set; }

        public bool IsMobilisationCell { get; set; }

        public string? CmpCellId { get; set; }
    }
}
