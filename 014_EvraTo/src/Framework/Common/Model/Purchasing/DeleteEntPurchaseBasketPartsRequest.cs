/*
 * Lists the EpbId values to delete in one request; the list is null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class DeleteEntPurchaseBasketPartsRequest
    {
        public List<string> EpbId { get; set; }
    }
}
