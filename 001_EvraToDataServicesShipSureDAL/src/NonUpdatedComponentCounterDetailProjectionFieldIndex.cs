namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for NonUpdatedComponentCounterDetailProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum NonUpdatedComponentCounterDetailProjectionFieldIndex
	{
		///<summary>NotUpdatedComponentList. </summary>
		NotUpdatedComponentList = 0, AmountOfFields = 1		
	};
}
