namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Listed order is not alphabetical, so each index comes from position alone: CtdId 0, CmhId 9,
	/// IsLubOil 21, AmountOfFields 22.
	/// </summary>
	public enum BudgetGetMasterChartHierarchyResultFieldIndex
	{
		CtdId,
		CtdDesc,
		CtdParent,
		CtdAccId,
		CtdIsPosting,
		CtdLevel,
		CtdTree,
		CtdIsActive,
		CtdInvType,
		CmhId,
		CmdId,
		CmdDesc,
		CmdAccId,
		CmdLevel,
		CmdIsPosting,
		CmdTree,
		CmdParent,
		CmdInactive,
		CmdSeq,
		OcvsmasterCount,
		NodeType,
		IsLubOil,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
