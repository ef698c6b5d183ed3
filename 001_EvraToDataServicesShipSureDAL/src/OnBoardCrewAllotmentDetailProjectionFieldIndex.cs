namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OnBoardCrewAllotmentDetailProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OnBoardCrewAllotmentDetailProjectionFieldIndex
	{
		///<summary>CrewAllotmentDetail. </summary>
		CrewAllotmentDetail = 0, AmountOfFields = 1		
	};
}
