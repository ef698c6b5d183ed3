namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCommunication entity.</summary>
	public enum VesselCommunicationFieldIndex
	{
		///<summary>ComDeleted. </summary>
		ComDeleted,
		///<summary>ComDesc. </summary>
		ComDesc,
		///<summary>ComExpiryDate. </summary>
		ComExpiryDate,
		///<summary>ComId. </summary>
		ComId,
		///<summary>ComNumber. </summary>
		ComNumber,
		///<summary>ComPrimaryContact. </summary>
		ComPrimaryContact,
		///<summary>ComProvider. </summary>
		ComProvider,
		///<summary>ComStartDate. </summary>
		ComStartDate,
		///<summary>ComUpdatedBy. </summary>
		ComUpdatedBy,
		///<summary>ComUpdatedOn. </summary>
		ComUpdatedOn,
		///<summary>CtyId. </summary>
		CtyId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 13 (ComDeleted = 0 to VesId = 12). Any member inserted above
		/// this line shifts the indexes of the members after it.
		/// </summary>
		AmountOfFields
	}
}
