/*
 * Requests basket data for the given ComponentIds under one CoyId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntPurchaseBasketRequest
    {
        public string CoyId { get; set; }
        public List<string> ComponentIds { get; set; }
    }
}
