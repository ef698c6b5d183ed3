namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderLineSplitInfoFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderLineSplitInfoFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId = 0, Fromamosdkey = 1, Fromorderno = 2, LastUpdatedBy = 3, LastUpdatedOn = 4, OrdOrderNo = 5, RodId = 6, Rowguid = 7, Toamosdkey = 8, Toorderno = 9, AmountOfFields = 10		
	};
}
