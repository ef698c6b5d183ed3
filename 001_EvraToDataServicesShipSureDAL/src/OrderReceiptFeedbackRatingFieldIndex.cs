namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderReceiptFeedbackRatingFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderReceiptFeedbackRatingFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId = 0, GrtId = 1, OrdId = 2, OrdOrderNo = 3, OrrComment = 4, OrrId = 5, OrrRating = 6, OrrUpdatedBy = 7, OrrUpdatedOn = 8, Rowguid = 9, AmountOfFields = 10		
	};
}
