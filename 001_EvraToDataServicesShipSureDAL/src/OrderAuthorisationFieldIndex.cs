namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderAuthorisationFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderAuthorisationFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId = 0, OatAuthorised = 1, OatDateAuth = 2, OatGeneral = 3, OatId = 4, OatOwner = 5, OatUpdatedBy = 6, OatUpdatedOn = 7, OrdOrderNo = 8, Roleidentifier = 9, Rowguid = 10, SecId = 11, UsrId = 12, AmountOfFields = 13		
	};
}
