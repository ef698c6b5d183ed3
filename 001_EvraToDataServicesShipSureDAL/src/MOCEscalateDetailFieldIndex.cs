namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MOCEscalateDetail.
	/// </summary>
	public enum MOCEscalateDetailFieldIndex
	{
		/// <summary>
		/// Members are alphabetical, so MoaId and the other non-Med columns follow the Med block.
		/// </summary>
		MedApprovedOn = 0,
		MedComment = 1,
		MedCreatedBy = 2,
		MedCreatedOn = 3,
		MedDeleted = 4,
		MedEscalateReason = 5,
		MedId = 6,
		MedUpdatedBy = 7,
		MedUpdatedOn = 8,
		MoaId = 9,
		MoaIdEscalationType = 10,
		ModId = 11,
		RoleIdentifier = 12,
		Rowguid = 13,
		UsrIdEscalateTo = 14,
		VesId = 15,
		/// <summary>
		/// Sixteen fields, 0 to 15. Keep it as the final member.
		/// </summary>
		AmountOfFields = 16
	}
}
