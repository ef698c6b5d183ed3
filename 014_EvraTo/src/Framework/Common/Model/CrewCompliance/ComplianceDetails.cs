/*
 * Result of a crew compliance query: a success flag, a message, the number of outcomes found and
 * the outcomes themselves.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    public class ComplianceDetails
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public int TotalOutcomesFound { get; set; }
        public List<ComplianceOutcome> Outcomes { get; set; }
    }
}
