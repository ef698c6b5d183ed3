/*
 * Requests freight details for several OrderNo values under one CoyId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing {
    public class PoFrightOrderDetailsReq {
        public string CoyId { get; set; }
        public List<string> OrderNo { get; set; }
    }
}
