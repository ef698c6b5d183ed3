namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvbatchVesSalesIssueRequest entity.</summary>
	public enum InvbatchVesSalesIssueRequestFieldIndex
	{
		/// <summary>
		/// BsrId is 4.
		/// </summary>
		BsmId,
		BsrCreatedBy,
		BsrCreatedOn,
		BsrDescription,
		BsrId,
		BsrUpdatedBy,
		BsrUpdatedOn,
		CoyId,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 9.
		/// </summary>
		AmountOfFields,
	}
}
