namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OnboardCrewListDetailProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OnboardCrewListDetailProjectionFieldIndex
	{
		///<summary>CrewListDetail. </summary>
		CrewListDetail = 0, AmountOfFields = 1		
	};
}
