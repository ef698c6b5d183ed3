/*
 * Request payload carrying two string ids, BudgetId and ViewId, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetTmpltHierarchyForInclusionRequest
    {
        public string BudgetId { get; set; }
        public string ViewId { get; set; }
    }
}
