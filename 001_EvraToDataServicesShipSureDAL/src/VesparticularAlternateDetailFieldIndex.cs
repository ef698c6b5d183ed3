namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesparticularAlternateDetail entity.</summary>
	public enum VesparticularAlternateDetailFieldIndex
	{
		///<summary>MlaIdAlternativeNumber. </summary>
		MlaIdAlternativeNumber,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VadCreatedBy. </summary>
		VadCreatedBy,
		///<summary>VadCreatedOn. </summary>
		VadCreatedOn,
		///<summary>VadDeleted. </summary>
		VadDeleted,
		///<summary>VadDetails. </summary>
		VadDetails,
		///<summary>VadId. </summary>
		VadId,
		///<summary>VadUpdatedBy. </summary>
		VadUpdatedBy,
		///<summary>VadUpdatedOn. </summary>
		VadUpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 11 (MlaIdAlternativeNumber = 0 to VesId = 10). A name this
		/// member shares with VesparticularFieldIndex does not share its index, which is 10 there.
		/// </summary>
		AmountOfFields
	}
}
