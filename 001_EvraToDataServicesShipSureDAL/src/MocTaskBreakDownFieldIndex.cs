namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocTaskBreakDownFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocTaskBreakDownFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId = 0, CrwIdTp = 1, DepId = 2, MoaIdStaffType = 3, MoaIdStatus = 4, ModId = 5, MtdComment = 6, MtdCompanyName = 7, MtdCompletedOn = 8, MtdCompletionDateTime = 9, MtdCompletionDescription = 10, MtdCreatedBy = 11, MtdCreatedOn = 12, MtdDeleted = 13, MtdDescription = 14, MtdForename = 15, MtdId = 16, MtdIdParent = 17, MtdStartDateTime = 18, MtdStep = 19, MtdSurname = 20, MtdTaskOrderSequence = 21, MtdTaskSequenceNumber = 22, MtdThirdPartyRankDescription = 23, MtdUpdatedBy = 24, MtdUpdatedOn = 25, MtdUpdatedSite = 26, RnkId = 27, RoleId = 28, Rowguid = 29, UsrIdCompletedBy = 30, UsrIdResponsible = 31, VrtId = 32, AmountOfFields = 33		
	};
}
