using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'SuggestedRelieversByVesselIdResult'</summary>
	[Serializable]
	public class SuggestedRelieversByVesselIdResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="SuggestedRelieversByVesselIdResultRow"/> class.</summary>
		public SuggestedRelieversByVesselIdResultRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AvailabilityFromDate</summary>
		public System.Nullable<System.DateTime> AvailabilityFromDate { get; set;}

		/// <summary>Gets / sets value of TypedView field CanId</summary>
		public string CanId { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpcrewPoolDescription</summary>
		public string CmpcrewPoolDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpLocCode</summary>
		public string CmpLocCode { get; set;}

		/// <summary>Gets / sets value of TypedView field CplIdRecruiter</summary>
		public string CplIdRecruiter { get; set;}

		/// <summary>Gets / sets value of TypedView field CrewAvailabilityEstimated</summary>
		public System.Nullable<System.Boolean> CrewAvailabilityEstimated { get; set;}

		/// <summary>Gets / sets value of TypedView field CrewEmploymentType</summary>
		public string CrewEmploymentType { get; set;}

		/// <summary>Gets / sets value of TypedView field CrewPoolDescription</summary>
		public string CrewPoolDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field CrewReadyForPromotion</summary>
		public System.Nullable<System.Boolean> CrewReadyForPromotion { get; set;}

		/// <summary>Gets / sets value of TypedView field CrwDob</summary>
		public System.Nullable<System.DateTime> CrwDob { get; set;}

		/// <summary>Gets / sets value of TypedView field CrwForeName</summary>
		public string CrwForeName { get; set;}

		/// <summary>Gets / sets value of TypedView field CrwId</summary>
		public string CrwId { get; set;}

		/// <summary>Gets / sets value of TypedView field CrwLastContacted</summary>
		public System.Nullable<System.DateTime> CrwLastContacted { get; set;}

		/// <summary>Gets / sets value of TypedView field CrwPid</summary>
		public string CrwPid { get; set;}

		/// <summary>Gets / sets value of TypedView field CrwSurname</summary>
		public string CrwSurname { get; set;}

		/// <summary>Gets / sets value of TypedView field IsCrewMedicalHistory</summary>
		public System.Nullable<System.Boolean> IsCrewMedicalHistory { get; set;}

		/// <summary>Gets / sets value of TypedView field IsMatchNationality</summary>
		public System.Nullable<System.Boolean> IsMatchNationality { get; set;}

		/// <summary>Gets / sets value of TypedView field IsPlanningApplicable</summary>
		public System.Nullable<System.Boolean> IsPlanningApplicable { get; set;}

		/// <summary>Gets / sets value of TypedView field LastServiceVessel</summary>
		public string LastServiceVessel { get; set;}

		/// <summary>Gets / sets value of TypedView field MandatoryCount</summary>
		public System.Nullable<System.Int32> MandatoryCount { get; set;}

		/// <summary>Gets / sets value of TypedView field MobCrewPoolDescription</summary>
		public string MobCrewPoolDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field NatId</summary>
		public string NatId { get; set;}

		/// <summary>Gets / sets value of TypedView field NtbrcolorCode</summary>
		public string NtbrcolorCode { get; set;}

		/// <summary>Gets / sets value of TypedView field NtbrsshortCode</summary>
		public string NtbrsshortCode { get; set;}

		/// <summary>Gets / sets value of TypedView field NtbrstatusDesc</summary>
		public string NtbrstatusDesc { get; set;}

		/// <summary>Gets / sets value of TypedView field NtbrstatusId</summary>
		public string NtbrstatusId { get; set;}

		/// <summary>Gets / sets value of TypedView field NumberofPlannedRecords</summary>
		public System.Nullable<System.Int32> NumberofPlannedRecords { get; set;}

		/// <summary>Gets / sets value of TypedView field PlanRestrictType</summary>
		public System.Nullable<System.Int32> PlanRestrictType { get; set;}

		/// <summary>Gets / sets value of TypedView field Points</summary>
		public System.Nullable<System.Int32> Points { get; set;}

		/// <summary>Gets / sets value of TypedView field RnkId</summary>
		public string RnkId { get; set;}

		/// <summary>Gets / sets value of TypedView field RnkShortCode</summary>
		public string RnkShortCode { get; set;}

		/// <summary>Gets / sets value of TypedView field SetEndDate</summary>
		public System.Nullable<System.DateTime> SetEndDate { get; set;}

		/// <summary>Gets / sets value of TypedView field StsShortCode</summary>
		public string StsShortCode { get; set;}

		/// <summary>Gets / sets value of TypedView field TechnicalFleetDescription</summary>
		public string TechnicalFleetDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalBugdRankExpMonths</summary>
		public System.Nullable<System.Int32> TotalBugdRankExpMonths { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalTrainingCount</summary>
		public System.Nullable<System.Int32> TotalTrainingCount { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalVesselGroupTypeExpMonths</summary>
		public System.Nullable<System.Int32> TotalVesselGroupTypeExpMonths { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalEvratoExpMonths</summary>
		public System.Nullable<System.Int32> TotalEvratoExpMonths { get; set;}

		/// <summary>Gets / sets value of TypedView field VtyShortdesc</summary>
		public string VtyShortdesc { get; set;}

	}
}
