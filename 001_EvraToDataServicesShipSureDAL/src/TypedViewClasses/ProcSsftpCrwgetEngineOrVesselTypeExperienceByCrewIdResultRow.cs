/*
 * Holds experience figures as nullable whole-month counts together with a status code and its
 * description, all as plain settable values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultRow
	{
		public ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultRow()
		{
		}

		/// <summary>
		/// Whole months as Int32; a null means no value was supplied, not zero months.
		/// </summary>
		public Nullable<System.Int32> ExperienceInMonths { get; set; }

		public Nullable<System.Int32> OverAllExperienceMonth { get; set; }

		public string Status { get; set; }

		public string StatusDescription { get; set; }

	}
}
