namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesSewageHoldingTank entity.</summary>
	public enum VesSewageHoldingTankFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdTankType. </summary>
		VlkIdTankType,
		///<summary>VshCompart. </summary>
		VshCompart,
		///<summary>VshDeleted. </summary>
		VshDeleted,
		///<summary>VshId. </summary>
		VshId,
		///<summary>VshIsIoppTank. </summary>
		VshIsIoppTank,
		///<summary>VshRemarks. </summary>
		VshRemarks,
		///<summary>VshSpecificGravity. </summary>
		VshSpecificGravity,
		///<summary>VshUpdatedBy. </summary>
		VshUpdatedBy,
		///<summary>VshUpdatedOn. </summary>
		VshUpdatedOn,
		///<summary>VshVolume. </summary>
		VshVolume,
		///<summary>VshWeight. </summary>
		VshWeight,
		/// <summary>
		/// Holds the field count of 13, since the members run from Rowguid = 0 to VshWeight = 12.
		/// The count stays correct only while this member remains last and no member has an
		/// explicit value.
		/// </summary>
		AmountOfFields
	}
}
