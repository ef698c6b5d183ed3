namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MobileDocumentTypeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MobileDocumentTypeFieldIndex
	{
		///<summary>CdtId. </summary>
		CdtId = 0, DocActive = 1, DocDesc = 2, DocId = 3, DocMultipleAllowed = 4, DocMultipleCountry = 5, DocNumberCheck = 6, DocRef = 7, DocSeq = 8, DocShortName = 9, DocValidPrimary = 10, Guidelines = 11, MaxImages = 12, RequiresCountry = 13, RequiresIssueDate = 14, RequiresIssuedBy = 15, RequiresIssueExpiry = 16, RequiresName = 17, RequiresNumber = 18, RequiresPlace = 19, AmountOfFields = 20		
	};
}
