namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MappedReportFormsSearch_Projection.
	/// </summary>
	public enum MappedReportFormsSearchProjectionFieldIndex
	{
		/// <summary>
		/// This matches the non-search projection but adds MappedJobsCount at 5, which pushes
		/// Rownum to 6.
		/// </summary>
		FormId = 0,
		FormName = 1,
		PjlId = 2,
		PgrId = 3,
		SystemAreaName = 4,
		MappedJobsCount = 5,
		Rownum = 6,
		/// <summary>
		/// Seven columns, 0 to 6, give 7.
		/// </summary>
		AmountOfFields = 7
	}
}
