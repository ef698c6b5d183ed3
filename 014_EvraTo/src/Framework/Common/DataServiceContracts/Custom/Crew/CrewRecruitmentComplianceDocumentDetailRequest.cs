/*
 * Request filtering compliance documents for one crew member by document IDs and optional issue
 * and expiry dates.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class CrewRecruitmentComplianceDocumentDetailRequest
    {
        public string? CrewId { get; set; }
        public List<string>? DocumentIds { get; set; }
        public DateTime? IssuedDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
