using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Updates baseline compliance of the listed documents for one crew member and rank. Issued and
    /// expiry dates are optional.
    /// </summary>
    public class BaselineComplianceCrewRequest
    {
        /// <summary>
        /// Gets the crew Identifier
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets List of Documents for which baseline compliance should be updated.
        /// </summary>
        public List<string> DocumentIds { get; set; }

        /// <summary>
        /// Gets Crew's Rank Id
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Gets the Issued Date of a Document
        /// </summary>
        public DateTime? IssuedDate { get; set; }

        /// <summary>
        /// Gets the Expiry Date of a Document
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }
}
