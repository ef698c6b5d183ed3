namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesVisitDoc entity.</summary>
	public enum VesVisitDocFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VsdCloudStatus. </summary>
		VsdCloudStatus,
		///<summary>VsdDeleted. </summary>
		VsdDeleted,
		///<summary>VsdDocumentName. </summary>
		VsdDocumentName,
		///<summary>VsdFileName. </summary>
		VsdFileName,
		///<summary>VsdId. </summary>
		VsdId,
		///<summary>VsdUpdatedBy. </summary>
		VsdUpdatedBy,
		///<summary>VsdUpdatedOn. </summary>
		VsdUpdatedOn,
		///<summary>VstId. </summary>
		VstId,
		/// <summary>
		/// Holds the field count of 9 (Rowguid = 0 to VstId = 8). The value only equals the count
		/// while this member remains last.
		/// </summary>
		AmountOfFields
	}
}
