using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Request class for the CalroVik extract
    /// </summary>
    public class CalroVikExtractRequest
    {
        /// <summary>
        /// List of Company Ids that get impacted when doing an interco
        /// </summary>
        public List<string> CoyIds { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Client chart id
        /// </summary>
        public string ClientChartId { get; set; }

        /// <summary>
        /// Flag to indicate if the extract needs to be reversed
        /// </summary>
        public bool IsReversed { get; set; }
    }
}
