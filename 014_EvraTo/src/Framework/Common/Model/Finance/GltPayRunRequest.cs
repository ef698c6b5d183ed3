/*
 * Extends BaseNodeJsApiPagedRequest with a CoyId and a PayRunNo list, letting one request name
 * several pay runs.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GltPayRunRequest : BaseNodeJsApiPagedRequest
    {
        /// <summary>
        /// CoyId
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// PayRunNo
        /// </summary>
        public List<string> PayRunNo { get; set; }
    }
}
