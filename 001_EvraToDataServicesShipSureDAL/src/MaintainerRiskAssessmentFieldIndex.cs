namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MaintainerRiskAssessment.
	/// </summary>
	public enum MaintainerRiskAssessmentFieldIndex
	{
		/// <summary>
		/// The Mra columns sort alphabetically from zero, followed by RagId and the rest.
		/// </summary>
		MraCreatedBy = 0,
		MraCreatedOn = 1,
		MraDeleted = 2,
		MraId = 3,
		MraInterval = 4,
		MraOriginator = 5,
		MraRefNo = 6,
		MraSourceId = 7,
		MraSystemAreaId = 8,
		MraUpdatedBy = 9,
		MraUpdatedOn = 10,
		MraWorkActivityDescription = 11,
		MraWorkActivityId = 12,
		RagId = 13,
		Rowguid = 14,
		VlkIdSource = 15,
		/// <summary>
		/// Sixteen fields, 0 to 15, give 16.
		/// </summary>
		AmountOfFields = 16
	}
}
