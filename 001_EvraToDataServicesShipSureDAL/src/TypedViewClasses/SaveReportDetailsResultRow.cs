namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SaveReportDetailsResult'. </summary>
	[Serializable]
	public class SaveReportDetailsResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="SaveReportDetailsResultRow"/> class.</summary>
		public SaveReportDetailsResultRow()
		{ }


		/// <summary>
		/// ReportId is the only column, returned as a string that can be null.
		/// </summary>
		public string ReportId { get; set; }
	}
}
