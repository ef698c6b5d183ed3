namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MissingVoyageDataForSeempProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MissingVoyageDataForSeempProjectionFieldIndex
	{
		///<summary>SvdId. </summary>
		SvdId = 0, SphId = 1, VesId = 2, PosId = 3, SvdPosDate1 = 4, SvdPosDate2 = 5, SvdVoyHrs = 6, SvdAncHrs = 7, SvdDrft = 8, SvdTrmStrn = 9, SvdBall = 10, SvdCargo = 11, SvdDistPassage = 12, SvdRevPer1000 = 13, SvdMerunHrs = 14, SvdMeFuelCon = 15, SvdPropEng = 16, SvdPropPitch = 17, SvdDisEngine = 18, SvdSlip = 19, SvdAerunHrs = 20, SvdAePwrOut = 21, SvdAeFuelCon = 22, SvdBoilFuelCons = 23, SvdWindDir = 24, SvdWindForce = 25, SvdNoRecs = 26, SvdMePwrOut = 27, SvdLngFuelCons = 28, SvdTurbPwrOut = 29, SvdShftPwrOut = 30, SvdTurbRunHrs = 31, SvdShftRunHrs = 32, SvdSludge = 33, SvdDelete = 34, SvdCreatedBy = 35, SvdCreatedOn = 36, SvdUpdatedBy = 37, SvdUpdatedOn = 38, Rowguid = 39, SvdFoFuelCons = 40, SvdDoFuelCons = 41, SvdGoFuelCons = 42, SvdLsfoFuelCons = 43, SvdBreakHrs = 44, SvdCharterSpeed = 45, SvdLngcargoFuelCons = 46, IsSeapassage = 47, PosPortFrom = 48, FromPortName = 49, PosPortTo = 50, ToPortName = 51, ChtId = 52, Chtref = 53, TotalConsumption = 54, AmountOfFields = 55		
	};
}
