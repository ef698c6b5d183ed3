namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MemoNoteTypeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MemoNoteTypeFieldIndex
	{
		///<summary>MntId. </summary>
		MntId = 0, MntMessage = 1, MntName = 2, MntReplyRequested = 3, MntUpdatedBy = 4, MntUpdatedOn = 5, Rowguid = 6, AmountOfFields = 7		
	};
}
