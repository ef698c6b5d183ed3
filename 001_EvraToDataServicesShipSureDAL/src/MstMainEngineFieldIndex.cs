namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MstMainEngineFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MstMainEngineFieldIndex
	{
		///<summary>EdtId. </summary>
		EdtId = 0, MetId = 1, MmcId = 2, MmcIsActive = 3, MmcUpdatedBy = 4, MmcUpdatedOn = 5, MseId = 6, PptId = 7, Rowguid = 8, AmountOfFields = 9		
	};
}
