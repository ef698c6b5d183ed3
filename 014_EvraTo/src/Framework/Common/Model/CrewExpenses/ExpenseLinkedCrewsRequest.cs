/*
 * Request carrying free text for searching linked crew members.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class ExpenseLinkedCrewsRequest
    {
        public string SearchText { get; set; }
    }
}
