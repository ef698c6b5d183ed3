namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchMappedReportFormLibraryProjection'. </summary>
	[Serializable]
	public class SearchMappedReportFormLibraryProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchMappedReportFormLibraryProjectionRow"/> class.</summary>
		public SearchMappedReportFormLibraryProjectionRow()
		{ }


		public string FormId { get; set; }
		public string FormName { get; set; }
		/// <summary>
		/// IsSelectedSystemAreaMapped is a plain bool that cannot be null, unlike the nullable
		/// counts below it.
		/// </summary>
		public bool IsSelectedSystemAreaMapped { get; set; }
		public System.Nullable<int> MappedSystemAreaCount { get; set; }
		public System.Nullable<int> TotalRecords { get; set; }
	}
}
