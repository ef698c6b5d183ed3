namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTypeQuestionMapping entity.</summary>
	public enum InspectionTypeQuestionMappingFieldIndex
	{
		/// <summary>
		/// IqmId is 4 by alphabetical position.
		/// </summary>
		IalIdAnswerType,
		IqmCreatedBy,
		IqmCreatedOn,
		IqmDescription,
		IqmId,
		IqmIsCommentRequired,
		IqmIsDeleted,
		IqmIsRequired,
		IqmSequence,
		IqmUpdatedBy,
		IqmUpdatedOn,
		QudId,
		Rowguid,
		VrpId,
		/// <summary>
		/// AmountOfFields is 14.
		/// </summary>
		AmountOfFields,
	}
}
