namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderNoteTypeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderNoteTypeFieldIndex
	{
		///<summary>OntDefault. </summary>
		OntDefault = 0, OntId = 1, OntMessage = 2, OntName = 3, OntReplyRequested = 4, OntUpdatedBy = 5, OntUpdatedOn = 6, Rowguid = 7, VesId = 8, AmountOfFields = 9		
	};
}
