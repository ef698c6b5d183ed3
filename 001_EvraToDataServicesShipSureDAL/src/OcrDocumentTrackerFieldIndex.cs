namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OcrDocumentTrackerFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OcrDocumentTrackerFieldIndex
	{
		///<summary>EntityPkId. </summary>
		EntityPkId = 0, EntityType = 1, OcrAction = 2, OcrCreatedOn = 3, OcrDocumentId = 4, OcrError = 5, OcrId = 6, OcrStatus = 7, OcrUpdatedOn = 8, AmountOfFields = 9		
	};
}
