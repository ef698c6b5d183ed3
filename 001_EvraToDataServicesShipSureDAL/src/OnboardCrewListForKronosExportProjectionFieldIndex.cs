namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OnboardCrewListForKronosExportProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OnboardCrewListForKronosExportProjectionFieldIndex
	{
		///<summary>CrewListDetails. </summary>
		CrewListDetails = 0, AmountOfFields = 1		
	};
}
