namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTemplateSectionDetail entity.</summary>
	public enum InspectionTemplateSectionDetailFieldIndex
	{
		/// <summary>
		/// SdlId is 4 by alphabetical position.
		/// </summary>
		IalIdQuestionType,
		IalIdType,
		Rowguid,
		SdlDescription,
		SdlId,
		SdlIsCommentRequired,
		SdlIsDeleted,
		SdlIsRequired,
		SdlRefKey,
		SdlSequence,
		SecCreatedBy,
		SecCreatedOn,
		SecId,
		SecUpdatedBy,
		SecUpdatedOn,
		/// <summary>
		/// AmountOfFields is 15.
		/// </summary>
		AmountOfFields,
	}
}
