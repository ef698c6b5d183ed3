namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MedManVisitFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MedManVisitFieldIndex
	{
		///<summary>IadIdLimitation. </summary>
		IadIdLimitation = 0, IadIdVisitType = 1, MmrId = 2, MmvCreatedBy = 3, MmvCreatedOn = 4, MmvDeleted = 5, MmvId = 6, MmvUpdatedBy = 7, MmvUpdatedOn = 8, Rowguid = 9, AmountOfFields = 10		
	};
}
