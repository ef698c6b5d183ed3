namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselBunker entity.</summary>
	public enum VesselBunkerFieldIndex
	{
		///<summary>BntCapacity. </summary>
		BntCapacity,
		///<summary>BntDeleted. </summary>
		BntDeleted,
		///<summary>BntId. </summary>
		BntId,
		///<summary>BntName. </summary>
		BntName,
		///<summary>BntSg. </summary>
		BntSg,
		///<summary>BntType. </summary>
		BntType,
		///<summary>BntUpdatedBy. </summary>
		BntUpdatedBy,
		///<summary>BntUpdatedOn. </summary>
		BntUpdatedOn,
		///<summary>BntWeight. </summary>
		BntWeight,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VctId. </summary>
		VctId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VlkIdBunkerSubType. </summary>
		VlkIdBunkerSubType,
		///<summary>VlkIdBunkerType. </summary>
		VlkIdBunkerType,
		///<summary>VlkIdFreshWaterType. </summary>
		VlkIdFreshWaterType,
		/// <summary>
		/// Holds the field count of 15 (BntCapacity = 0 to VlkIdFreshWaterType = 14). Any member
		/// inserted above this line shifts the indexes of the members after it.
		/// </summary>
		AmountOfFields
	}
}
