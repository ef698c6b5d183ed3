/*
 * Holds a view id and search text for one lookup.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
   public class GetBudgetCrewTrainingCostItemsRequest
   {
       public string ViewId { get; set; }

       public string SearchText { get; set; }
   }
}
