namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselAttributeLookup entity.</summary>
	public enum VesselAttributeLookupFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VlkActive. </summary>
		VlkActive,
		///<summary>VlkCreatedBy. </summary>
		VlkCreatedBy,
		///<summary>VlkCreatedOn. </summary>
		VlkCreatedOn,
		///<summary>VlkDataType. </summary>
		VlkDataType,
		///<summary>VlkDescription. </summary>
		VlkDescription,
		///<summary>VlkId. </summary>
		VlkId,
		///<summary>VlkLookupCode. </summary>
		VlkLookupCode,
		///<summary>VlkName. </summary>
		VlkName,
		///<summary>VlkParam1. </summary>
		VlkParam1,
		///<summary>VlkParam2. </summary>
		VlkParam2,
		///<summary>VlkRowIdentifier. </summary>
		VlkRowIdentifier,
		///<summary>VlkSetting. </summary>
		VlkSetting,
		///<summary>VlkSortOrder. </summary>
		VlkSortOrder,
		///<summary>VlkUpdatedBy. </summary>
		VlkUpdatedBy,
		///<summary>VlkUpdatedOn. </summary>
		VlkUpdatedOn,
		/// <summary>
		/// Holds the field count of 16 (Rowguid = 0 to VlkUpdatedOn = 15). Any member inserted
		/// above this line shifts the indexes of the members after it.
		/// </summary>
		AmountOfFields
	}
}
