namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InterCompanySettlementRequest entity.</summary>
	public enum InterCompanySettlementRequestFieldIndex
	{
		/// <summary>
		/// IcrId is 3.
		/// </summary>
		BsmId,
		IcrCreatedBy,
		IcrCreatedOn,
		IcrId,
		IcrIsCommit,
		IcrSessionId,
		IcrSettlementDate,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 8.
		/// </summary>
		AmountOfFields,
	}
}
