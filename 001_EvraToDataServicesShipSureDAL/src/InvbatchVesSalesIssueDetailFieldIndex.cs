namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvbatchVesSalesIssueDetail entity.</summary>
	public enum InvbatchVesSalesIssueDetailFieldIndex
	{
		/// <summary>
		/// BsdId is 3.
		/// </summary>
		BsdCreatedBy,
		BsdCreatedOn,
		BsdDescription,
		BsdId,
		BsdUpdatedBy,
		BsdUpdatedOn,
		BsmId,
		BsrId,
		InvId,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 10.
		/// </summary>
		AmountOfFields,
	}
}
