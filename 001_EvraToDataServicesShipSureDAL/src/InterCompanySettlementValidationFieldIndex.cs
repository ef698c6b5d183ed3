namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InterCompanySettlementValidation entity.</summary>
	public enum InterCompanySettlementValidationFieldIndex
	{
		/// <summary>
		/// CmpId is 0 and IcrId is 4.
		/// </summary>
		CmpId,
		CompanyName,
		CoyId,
		Errors,
		IcrId,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 6.
		/// </summary>
		AmountOfFields,
	}
}
