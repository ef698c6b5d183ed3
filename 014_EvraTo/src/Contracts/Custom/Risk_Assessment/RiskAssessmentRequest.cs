/*
 * Request pairing a UserMenuItem with a non-nullable date range and an active-status flag.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class RiskAssessmentRequest
    {
        public UserMenuItem Item { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool ActiveStatus { get; set; }
    }
}
