using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// SeafarerRecoveriesSearchRequest.
    /// </summary>
    public class SeafarerRecoveriesSearchRequest
    {
        /// <summary>
        /// Gets or sets the CoyIds value.
        /// </summary>
        public List<string> CoyIds { get; set; }

        /// <summary>
        /// Gets or sets the IsFetchConsumed value.
        /// </summary>
        public bool IsFetchConsumed { get; set; }

        /// <summary>
        /// Gets or sets the FromDate value.
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets the ToDate value.
        /// </summary>
        public DateTime? ToDate { get; set; }
    }
}
