namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MasterTablesMappingFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MasterTablesMappingFieldIndex
	{
		///<summary>MtmCreatedBy. </summary>
		MtmCreatedBy = 0, MtmCreatedOn = 1, MtmDescription = 2, MtmId = 3, MtmIdentifier = 4, MtmModuleId = 5, MtmShortCode = 6, MtmTableName = 7, MtmUpdatedBy = 8, MtmUpdatedOn = 9, Rowguid = 10, AmountOfFields = 11		
	};
}
