namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MaintainerHazard.
	/// </summary>
	public enum MaintainerHazardFieldIndex
	{
		/// <summary>
		/// MraId sorts first, ahead of the Mrh columns. Adding an Mrh column renumbers everything
		/// after it.
		/// </summary>
		MraId = 0,
		MrhActive = 1,
		MrhConsequences = 2,
		MrhControls = 3,
		MrhCreatedBy = 4,
		MrhCreatedOn = 5,
		MrhDeleted = 6,
		MrhDescription = 7,
		MrhId = 8,
		MrhInitialLikelihood = 9,
		MrhInitialSeverity = 10,
		MrhIsAdditionalHazard = 11,
		MrhLikelihood = 12,
		MrhNo = 13,
		MrhSeverity = 14,
		MrhSourceId = 15,
		MrhUpdatedBy = 16,
		MrhUpdatedOn = 17,
		RagId = 18,
		RghId = 19,
		Rowguid = 20,
		VlkIdSource = 21,
		/// <summary>
		/// Twenty-two fields, 0 to 21, so the count is 22.
		/// </summary>
		AmountOfFields = 22
	}
}
