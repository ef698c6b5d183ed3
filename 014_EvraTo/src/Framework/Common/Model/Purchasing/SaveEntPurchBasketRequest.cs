/*
 * Adds the ProductResponse items in productsToAdd to the basket for coyId, recording patIdSrc and
 * userId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntPurchBasketRequest
    {
        public string coyId { get; set; }
        public string patIdSrc { get; set; }
        public string userId { get; set; }
        public List<ProductResponse> productsToAdd { get; set; }
    }
}
