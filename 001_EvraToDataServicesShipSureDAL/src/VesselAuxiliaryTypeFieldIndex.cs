namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselAuxiliaryType entity.</summary>
	public enum VesselAuxiliaryTypeFieldIndex
	{
		///<summary>AutActive. </summary>
		AutActive,
		///<summary>AutDesc. </summary>
		AutDesc,
		///<summary>AutUpdatedBy. </summary>
		AutUpdatedBy,
		///<summary>AutUpdatedOn. </summary>
		AutUpdatedOn,
		///<summary>AuxCodeType. </summary>
		AuxCodeType,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Holds the field count of 6 (AutActive = 0 to Rowguid = 5). The value only equals the
		/// count while this member remains last.
		/// </summary>
		AmountOfFields
	}
}
