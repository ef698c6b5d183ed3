namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MarineVesselMapping.
	/// </summary>
	public enum MarineVesselMappingFieldIndex
	{
		/// <summary>
		/// Alphabetical from zero. VesId and VlkIdSourceType follow Rowguid.
		/// </summary>
		MfmCreatedBy = 0,
		MfmCreatedOn = 1,
		MfmDeleted = 2,
		MfmDestinationId = 3,
		MfmId = 4,
		MfmSiteType = 5,
		MfmSourceId = 6,
		MfmUpdatedBy = 7,
		MfmUpdatedOn = 8,
		Rowguid = 9,
		VesId = 10,
		VlkIdSourceType = 11,
		/// <summary>
		/// Twelve fields, 0 to 11, give 12.
		/// </summary>
		AmountOfFields = 12
	}
}
