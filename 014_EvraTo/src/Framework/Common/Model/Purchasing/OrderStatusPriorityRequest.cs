/*
 * Asks for the status and priority of several OrderNumbers under one CoyId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderStatusPriorityRequest
    {
        public string CoyId { get; set; }
        public List<string> OrderNumbers { get; set; }
    }
    
    
}
