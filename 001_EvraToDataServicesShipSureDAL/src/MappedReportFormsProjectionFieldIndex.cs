namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MappedReportForms_Projection.
	/// </summary>
	public enum MappedReportFormsProjectionFieldIndex
	{
		/// <summary>
		/// Rownum is at 5, last in result order.
		/// </summary>
		FormId = 0,
		FormName = 1,
		PjlId = 2,
		PgrId = 3,
		SystemAreaName = 4,
		Rownum = 5,
		/// <summary>
		/// Six columns give a count of 6.
		/// </summary>
		AmountOfFields = 6
	}
}
