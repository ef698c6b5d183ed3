namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocCrewListFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocCrewListFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId = 0, DepId = 1, MclCreatedBy = 2, MclCreatedOn = 3, MclDeleted = 4, MclId = 5, MclMeetingAttended = 6, MclNotes = 7, MclSatisfiedWithPrecautions = 8, MclUpdatedBy = 9, MclUpdatedOn = 10, MclUpdatedSite = 11, MclWorkInstructionUnderstood = 12, ModId = 13, RnkId = 14, Rowguid = 15, AmountOfFields = 16		
	};
}
