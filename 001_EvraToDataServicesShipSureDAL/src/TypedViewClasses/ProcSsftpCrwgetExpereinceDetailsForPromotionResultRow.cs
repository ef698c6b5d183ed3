/*
 * Gathers interview, engine type and vessel type values with month counts into one flat mutable
 * row; nothing here computes or checks the figures.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetExpereinceDetailsForPromotionResultRow
	{
		public ProcSsftpCrwgetExpereinceDetailsForPromotionResultRow()
		{
		}

		public string CrewInterviewDetailsId { get; set; }

		public Nullable<System.DateTime> CrewIntervieweDate { get; set; }

		public string CrewIntervieweOutcome { get; set; }

		public string CrewInterviewer { get; set; }

		/// <summary>
		/// Each experience figure is a separate nullable whole-month count; none is derived from
		/// another, so no total is guaranteed to match any sum.
		/// </summary>
		public Nullable<System.Int32> EngineExperienceInMonth { get; set; }

		public string EngineTypeDesc { get; set; }

		public string EngineTypeId { get; set; }

		public string EngineTypeShortcode { get; set; }

		/// <summary>
		/// A three-state flag: true, false, or null when no value was set.
		/// </summary>
		public Nullable<System.Boolean> IsStcwcAvailable { get; set; }

		public Nullable<System.Int32> SeaTimeExperienceInMonth { get; set; }

		public string VesselTypeDesc { get; set; }

		public string VesselTypeId { get; set; }

		public string VesselTypeShortcode { get; set; }

		public Nullable<System.Int32> VesTypeExperienceInMonth { get; set; }

	}
}
