namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocDetailFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocDetailFieldIndex
	{
		///<summary>CurId. </summary>
		CurId = 0, MoaId = 1, MoaIdCategory = 2, MoaIdImpact = 3, MoaIdOffHirePeriod = 4, MoaIdPlannedFor = 5, MoaIdPriority = 6, MoaIdType = 7, ModBudgetInPlace = 8, ModClosedRemark = 9, ModCreatedBy = 10, ModCreatedOn = 11, ModDeleted = 12, ModDetailsOfChange = 13, ModEstCost = 14, ModEstimatedEndDate = 15, ModId = 16, ModIdParent = 17, ModInitiatedBy = 18, ModIsOffHire = 19, ModIsTemporary = 20, ModLessonsLearned = 21, ModNameOfChange = 22, ModNextReviewDate = 23, ModObjectOfChange = 24, ModOffHirePeriod = 25, ModOfficeUsrId = 26, ModOtherUser = 27, ModProposedStartDate = 28, ModReason = 29, ModReasonForChange = 30, ModRefNumber = 31, ModRequestDate = 32, ModUpdatedBy = 33, ModUpdatedOn = 34, ModUpdatedSite = 35, Rowguid = 36, VesId = 37, AmountOfFields = 38		
	};
}
