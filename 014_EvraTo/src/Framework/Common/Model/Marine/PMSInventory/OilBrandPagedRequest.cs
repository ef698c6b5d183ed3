/*
 * Request filtering oil brands by a list of status ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class OilBrandPagedRequest
    {
        public List<string> StatusIds { get; set; }
    }
}
