/*
 * Request carrying a list of integer expense header IDs.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class HeaderIdListRequest
    {
        public System.Collections.Generic.List<int> HeaderIds { get; set; }
    }
}
