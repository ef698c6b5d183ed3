namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesVatReportCompany entity.</summary>
	public enum VesVatReportCompanyFieldIndex
	{
		///<summary>CompanyName. </summary>
		CompanyName,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>FnlIdForCategory. </summary>
		FnlIdForCategory,
		///<summary>FnlIdForType. </summary>
		FnlIdForType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VrcActive. </summary>
		VrcActive,
		///<summary>VrcCreatedBy. </summary>
		VrcCreatedBy,
		///<summary>VrcCreatedOn. </summary>
		VrcCreatedOn,
		///<summary>VrcId. </summary>
		VrcId,
		///<summary>VrcUpdatedBy. </summary>
		VrcUpdatedBy,
		///<summary>VrcUpdatedOn. </summary>
		VrcUpdatedOn,
		/// <summary>
		/// Holds the field count of 11 (CompanyName = 0 to VrcUpdatedOn = 10). Any member inserted
		/// above this line shifts the indexes of the members after it.
		/// </summary>
		AmountOfFields
	}
}
