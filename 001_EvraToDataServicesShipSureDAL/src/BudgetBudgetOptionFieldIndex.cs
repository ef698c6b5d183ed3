namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Forty columns take indexes 0 to 39, with BudId at 17, Rowguid at 35 and WthId at 39, so
	/// AmountOfFields is 40. Inserting or removing a member renumbers every later one and the
	/// count.
	/// </summary>
	public enum BudgetBudgetOptionFieldIndex
	{
		BdtId,
		BghId,
		BidId,
		BosId,
		BudAdditionalCateringHrs,
		BudAdditionalRatingHrs,
		BudBudgetName,
		BudBudgetOptionNumber,
		BudBudgetSpecification,
		BudBudgetUnit,
		BudCba,
		BudContentDocumentId,
		BudCostUpdatedBy,
		BudCostUpdatedOn,
		BudCreatedBy,
		BudCreatedOn,
		BudGuaranteedRatingHrs,
		BudId,
		BudIdRef,
		BudIsDeleted,
		BudIsFiassumptionDataCopied,
		BudIsNewlyCreated,
		BudItf,
		BudNotes,
		BudOverlapOfficers,
		BudOverlapRatings,
		BudProjectionTillYear,
		BudReferenceType,
		BudSerialNumber,
		BudUpdatedBy,
		BudUpdatedOn,
		ChhId,
		CoaId,
		CopId,
		CurId,
		Rowguid,
		VwgId,
		WatId,
		WstId,
		WthId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
