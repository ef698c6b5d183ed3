/*
 * Carries a VesId, a ComponentIds list that is null until set, and separate spare and service
 * supplier ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ComponentsSupplierRequest
    {
        public string VesId { get; set; }
        public List<string> ComponentIds { get; set; }
        public string SpareSupplierId { get; set; }
        public string ServiceSupplierId { get; set; }
    }
}
