namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for NoonCommentCategoryReasonsFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum NoonCommentCategoryReasonsFieldIndex
	{
		///<summary>NcrCreateddBy. </summary>
		NcrCreateddBy = 0, NcrCreatedOn = 1, NcrDeleted = 2, NcrDescription = 3, NcrId = 4, NcrName = 5, NcrUpdatedBy = 6, NcrUpdatedOn = 7, PlkIdNoonCommentCategory = 8, Rowguid = 9, AmountOfFields = 10		
	};
}
