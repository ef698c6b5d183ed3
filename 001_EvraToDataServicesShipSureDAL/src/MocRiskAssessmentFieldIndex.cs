namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocRiskAssessmentFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocRiskAssessmentFieldIndex
	{
		///<summary>ModId. </summary>
		ModId = 0, MrkCreatedBy = 1, MrkCreatedOn = 2, MrkDeleted = 3, MrkId = 4, MrkInterval = 5, MrkLastAss = 6, MrkNextAss = 7, MrkOriginator = 8, MrkRefNo = 9, MrkSystemAreaId = 10, MrkUpdatedBy = 11, MrkUpdatedOn = 12, MrkUpdatedSite = 13, MrkWorkActivityDescription = 14, MrkWorkActivityId = 15, RagId = 16, RavId = 17, Rowguid = 18, AmountOfFields = 19		
	};
}
