/*
 * Holds one requirement with its rank, vessel, recruiter and contract fields as flat settable
 * values, with no logic.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetRequirementBerthFromCrewIdResultRow
	{
		public ProcSsftpCrwgetRequirementBerthFromCrewIdResultRow()
		{
		}

		public string AssignedRecruiterName { get; set; }

		public Nullable<System.DateTime> JoiningDate { get; set; }

		/// <summary>
		/// Nationalities is a single string, so any list it holds arrives already combined.
		/// </summary>
		public string Nationalities { get; set; }

		/// <summary>
		/// Contract length is split into a unit string and a nullable number; for example a value
		/// of 4 only has meaning together with its unit.
		/// </summary>
		public string ReqContractLengthUnit { get; set; }

		public Nullable<System.Int32> ReqContractLengthValue { get; set; }

		public Nullable<System.Boolean> ReqCriticalRequirement { get; set; }

		public Nullable<System.DateTime> ReqDateReceived { get; set; }

		public string ReqId { get; set; }

		/// <summary>
		/// ReqStatus is a nullable integer code with its text in ReqStatusDescription, and nothing
		/// keeps the two in step.
		/// </summary>
		public Nullable<System.Int32> ReqStatus { get; set; }

		public string ReqStatusDescription { get; set; }

		public string RnkDescription { get; set; }

		public string RnkId { get; set; }

		public string RnkShortCode { get; set; }

		public string SvlId { get; set; }

		public string VesId { get; set; }

		public string VesName { get; set; }

	}
}
