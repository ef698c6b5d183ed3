namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocChecklistDetailFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocChecklistDetailFieldIndex
	{
		///<summary>McdCreatedBy. </summary>
		McdCreatedBy = 0, McdCreatedOn = 1, McdDeleted = 2, McdId = 3, McdIdentifyActionsRequiredToComplete = 4, McdIdentifyAmmendmentsRequiredToComplete = 5, McdIsChecked = 6, McdNotes = 7, McdRemarks = 8, McdUpdatedBy = 9, McdUpdatedOn = 10, McdUpdatedSite = 11, MoaId = 12, ModId = 13, Rowguid = 14, AmountOfFields = 15		
	};
}
