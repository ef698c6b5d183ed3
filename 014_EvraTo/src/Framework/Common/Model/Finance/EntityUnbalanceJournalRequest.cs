/*
 * Filters unbalanced journals by a set of companies and an optional date range.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityUnbalanceJournalRequest
    {
        /// <summary>
        /// Holds a list of company ids even though the name is singular; null unless supplied.
        /// </summary>
        public List<string> CoyId { get; set; }
        /// <summary>
        /// Both dates are nullable, so either end of the range may be open.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
