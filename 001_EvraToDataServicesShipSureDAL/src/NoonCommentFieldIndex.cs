namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for NoonCommentFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum NoonCommentFieldIndex
	{
		///<summary>NcrId. </summary>
		NcrId = 0, PlkIdComentCategory = 1, PncComment = 2, PncCreatedBy = 3, PncCreatedOn = 4, PncDeleted = 5, PncId = 6, PncUpdatedBy = 7, PncUpdatedOn = 8, PosId = 9, Rowguid = 10, SpaId = 11, VesId = 12, AmountOfFields = 13		
	};
}
