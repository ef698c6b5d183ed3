namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MarineMaintainerAssociation.
	/// </summary>
	public enum MarineMaintainerAssociationFieldIndex
	{
		/// <summary>
		/// The Mma columns are sorted alphabetically from zero.
		/// </summary>
		MmaCreatedBy = 0,
		MmaCreatedOn = 1,
		MmaDeleted = 2,
		MmaId = 3,
		MmaParam1 = 4,
		MmaRelatedId = 5,
		MmaRelatedToTableName = 6,
		MmaSourceId = 7,
		MmaSourceTableName = 8,
		MmaUpdatedBy = 9,
		MmaUpdatedOn = 10,
		Rowguid = 11,
		VlkIdAssociationType = 12,
		/// <summary>
		/// Thirteen fields, 0 to 12, give a count of 13.
		/// </summary>
		AmountOfFields = 13
	}
}
