/*
 * Result of validating one document, holding a Passed flag, an outcome string, a list of
 * ProcessOutcomeDetail items, Type and ValidatedOn.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ValidationOutcomeDetail
    {
		public string DocumentId { get; set; }
		public bool? Passed { get; set; }
		public string ProcessOutcome { get; set; }
		public List<ProcessOutcomeDetail> ProcessOutcomeDetails { get; set; }
		public string Type { get; set; }
		public DateTime? ValidatedOn { get; set; }

	}
}
