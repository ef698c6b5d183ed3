namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MedManReportFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MedManReportFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId = 0, CrwIdTp = 1, ImcId = 2, ImrId = 3, MmrAddress = 4, MmrBody = 5, MmrCbcode = 6, MmrChEng = 7, MmrDateSignOn = 8, MmrDeleted = 9, MmrDependents = 10, MmrDescription = 11, MmrDisabDays = 12, MmrDob = 13, MmrDocDet = 14, MmrDocName = 15, MmrDocReport = 16, MmrFar = 17, MmrFarText = 18, MmrFirstName = 19, MmrHospital = 20, MmrHospitalDet = 21, MmrId = 22, MmrLastName = 23, MmrLimits = 24, MmrMarStat = 25, MmrMaster = 26, MmrNationality = 27, MmrNature = 28, MmrNi = 29, MmrNiText = 30, MmrOccDate = 31, MmrPortSignOn = 32, MmrRank = 33, MmrRankName = 34, MmrRefNo = 35, MmrRepDate = 36, MmrRestrDays = 37, MmrSafOff = 38, MmrSbnSin = 39, MmrSex = 40, MmrStatus = 41, MmrType = 42, MmrUpdatedBy = 43, MmrUpdatedOn = 44, Rowguid = 45, VesId = 46, AmountOfFields = 47
	};
}
