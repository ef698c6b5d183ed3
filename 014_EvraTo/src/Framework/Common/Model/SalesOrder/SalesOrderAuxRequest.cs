/*
 * Carries a list of SorIds for a sales order auxiliary lookup.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    //SOL-2087
    public class SalesOrderAuxRequest
    {
        public List<string> SorIds { get; set; }
    }
}
