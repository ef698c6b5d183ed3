/*
 * Saves a list of ComponentAttributeRequest items for one ptrId and vesId in a single call.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveComponentSuppliersRequest
    {
        public string ptrId { get; set; }
        public string vesId { get; set; }
        public List<ComponentAttributeRequest> componentAttributes { get; set; }
    }
}
