/*
 * Names a coyId and a productId, plus the itemsToMerge ids, a list that stays null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntMergePurchaseBasketRequest
    {
        public string coyId { get; set; }
        public string productId { get; set; }
        public List<string> itemsToMerge { get; set; }
    }
}
