namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderNoteFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderNoteFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId = 0, MorDate = 1, MorFrom = 2, MorId = 3, MorMessage = 4, MorReplied = 5, MorTitle = 6, MorTo = 7, MorToCompanyId = 8, MorToUserId = 9, MorUpdatedBy = 10, MorUpdatedOn = 11, OntId = 12, OrdOrderNo = 13, RoleIdentifier = 14, Rowguid = 15, AmountOfFields = 16		
	};
}
