namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OpenPayrollPeriodProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OpenPayrollPeriodProjectionFieldIndex
	{
		///<summary>PayId. </summary>
		PayId = 0, ErrorMessage = 1, AmountOfFields = 2		
	};
}
