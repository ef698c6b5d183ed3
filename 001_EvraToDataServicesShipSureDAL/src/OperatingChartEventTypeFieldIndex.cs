namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OperatingChartEventTypeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OperatingChartEventTypeFieldIndex
	{
		///<summary>OceId. </summary>
		OceId = 0, OceName = 1, OceUpdatedBy = 2, OceUpdatedOn = 3, Rowguid = 4, AmountOfFields = 5		
	};
}
