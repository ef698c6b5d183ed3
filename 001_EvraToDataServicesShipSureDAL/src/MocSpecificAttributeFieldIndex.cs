namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocSpecificAttributeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocSpecificAttributeFieldIndex
	{
		///<summary>MoaId. </summary>
		MoaId = 0, MoaIdStatus = 1, ModCompany = 2, ModCrewName = 3, ModIdentityNo = 4, ModPosition = 5, MsaComments = 6, MsaCreatedBy = 7, MsaCreatedOn = 8, MsaDeleted = 9, MsaId = 10, MsaRefId = 11, MsaUpdatedBy = 12, MsaUpdatedOn = 13, MsaValueBit = 14, MsaValueDate = 15, MsaValueInt = 16, MsaValueText = 17, Rowguid = 18, SsmId = 19, VesId = 20, AmountOfFields = 21		
	};
}
