using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Category ids to look up. Null and empty lists both carry no ids.
    /// </summary>
    public class EntCategoryRequest
    {
        /// <summary>
        /// Get the list of Ent Category Id's
        /// </summary>
        public List<string> EppIds { get; set; }
    }
}
