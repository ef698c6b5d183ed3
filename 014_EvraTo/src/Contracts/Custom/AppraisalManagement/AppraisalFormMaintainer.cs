/*
 * Describes an appraisal form as the maintainer lists it: name, status, version, a link, default
 * and active flags, who created and submitted it and when, and its rating scale.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalFormMaintainer
	{

		public string AfmId { get; set; }
		public string FormName { get; set; }
		public string Status { get; set; }
		public string Version { get; set; }
		public string VMSUrlLink { get; set; }
		public bool? IsDefault { get; set; }
		public bool? IsActive { get; set; }

		public string CreatedBy { get; set; }
		public string SubmittedBy { get; set; }

		public DateTime? CreatedOn { get; set; }
		public DateTime? SubmittedOn { get; set; }

		/// <summary>
		/// The property shares its element type's name and has no initialiser, so it is null until
		/// assigned.
		/// </summary>
		public List<AppraisalScaleFactor> AppraisalScaleFactor { get; set; }

		public bool IsClientMapped { get; set; }

	}
}
