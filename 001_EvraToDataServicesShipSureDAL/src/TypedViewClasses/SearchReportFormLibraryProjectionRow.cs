using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'Search_ReportFormLibraryProjection'</summary>
	[Serializable]
	public class SearchReportFormLibraryProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchReportFormLibraryProjectionRow"/> class.</summary>
		public SearchReportFormLibraryProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field FormId</summary>
		public string FormId { get; set;}

		/// <summary>Gets / sets value of TypedView field FormName</summary>
		public string FormName { get; set;}

		/// <summary>Gets / sets value of TypedView field MappedJobsCount</summary>
		public System.Nullable<System.Int32> MappedJobsCount { get; set;}

		/// <summary>Gets / sets value of TypedView field PgrId</summary>
		public string PgrId { get; set;}

		/// <summary>Gets / sets value of TypedView field PjlId</summary>
		public string PjlId { get; set;}

		/// <summary>Gets / sets value of TypedView field SystemAreaName</summary>
		public string SystemAreaName { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set;}

	}
}
