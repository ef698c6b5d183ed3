namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MarineVesselTypeMapping.
	/// </summary>
	public enum MarineVesselTypeMappingFieldIndex
	{
		/// <summary>
		/// The Mvt columns sort before Rowguid, VgtId, VlkIdAssociationType and VtyId.
		/// </summary>
		MvtCreatedBy = 0,
		MvtCreatedOn = 1,
		MvtDeleted = 2,
		MvtId = 3,
		MvtSourceId = 4,
		MvtUpdatedBy = 5,
		MvtUpdatedOn = 6,
		Rowguid = 7,
		VgtId = 8,
		VlkIdAssociationType = 9,
		VtyId = 10,
		/// <summary>
		/// Eleven fields at 0 to 10, so the count is 11.
		/// </summary>
		AmountOfFields = 11
	}
}
