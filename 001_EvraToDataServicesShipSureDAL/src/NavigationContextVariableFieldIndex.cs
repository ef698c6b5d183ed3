namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for NavigationContextVariableFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum NavigationContextVariableFieldIndex
	{
		///<summary>CreatedBy. </summary>
		CreatedBy = 0, CreatedOn = 1, Description = 2, NcvId = 3, Rowguid = 4, UpdatedBy = 5, UpdatedOn = 6, VariableName = 7, AmountOfFields = 8		
	};
}
