using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'ValidateVesselInspectionReportProjection'</summary>
	[Serializable]
	public class ValidateVesselInspectionReportProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="ValidateVesselInspectionReportProjectionRow"/> class.</summary>
		public ValidateVesselInspectionReportProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AllRequiredQuestionsAnswered</summary>
		public System.Nullable<System.Boolean> AllRequiredQuestionsAnswered { get; set;}

		/// <summary>Gets / sets value of TypedView field ExecutiveSummary</summary>
		public string ExecutiveSummary { get; set;}

		/// <summary>Gets / sets value of TypedView field IsFindingMissing</summary>
		public System.Nullable<System.Boolean> IsFindingMissing { get; set;}

		/// <summary>Gets / sets value of TypedView field IsPhotographMissing</summary>
		public System.Nullable<System.Boolean> IsPhotographMissing { get; set;}

		/// <summary>Gets / sets value of TypedView field IsRatingMissing</summary>
		public System.Nullable<System.Boolean> IsRatingMissing { get; set;}

	}
}
