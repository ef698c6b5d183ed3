namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: LinkedHazocc_ForComponent.
	/// </summary>
	public enum LinkedHazoccForComponentProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow the query's column order, with each id placed just before its text
		/// column.
		/// </summary>
		ImrId = 0,
		ReferenceNumber = 1,
		ParentReportTypeId = 2,
		ParentReportType = 3,
		CategoryTypeId = 4,
		CategoryType = 5,
		ClassificationId = 6,
		Classification = 7,
		SeverityId = 8,
		Severity = 9,
		OccurrenceDate = 10,
		ReportDate = 11,
		ReportDescription = 12,
		StatusId = 13,
		StatusDescription = 14,
		ComponentId = 15,
		ComponentName = 16,
		/// <summary>
		/// The last real index is 16, so the count is 17. Any change to the query's columns must
		/// update this.
		/// </summary>
		AmountOfFields = 17
	}
}
