namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OilGradeTypeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OilGradeTypeFieldIndex
	{
		///<summary>CmpId. </summary>
		CmpId = 0, GrdFuelCategory = 1, GrdId = 2, GrdIsHighSulphur = 3, GrdIsOtherType = 4, GrdSpec = 5, GrdType = 6, GrdUpdatedBy = 7, GrdUpdatedOn = 8, MunId = 9, ObrandId = 10, Oilgradeid = 11, PlkIdRobType = 12, Rowguid = 13, SalIdCo2EmmissionFactor = 14, VlkIdLubOilType = 15, VlkIdStatus = 16, AmountOfFields = 17		
	};
}
