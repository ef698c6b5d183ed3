namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateAlert entity.</summary>
	public enum VesselCertificateAlertFieldIndex
	{
		///<summary>AloStatus. </summary>
		AloStatus,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>CrtDesc. </summary>
		CrtDesc,
		///<summary>CrtId. </summary>
		CrtId,
		///<summary>CrtSectionN. </summary>
		CrtSectionN,
		///<summary>CrtType. </summary>
		CrtType,
		///<summary>Days. </summary>
		Days,
		///<summary>EmailAddress. </summary>
		EmailAddress,
		///<summary>EmailSent. </summary>
		EmailSent,
		///<summary>FleetName. </summary>
		FleetName,
		///<summary>ScrExpiryDate. </summary>
		ScrExpiryDate,
		///<summary>ScrId. </summary>
		ScrId,
		///<summary>ScrIssueDate. </summary>
		ScrIssueDate,
		///<summary>ScrIssuedBy. </summary>
		ScrIssuedBy,
		///<summary>ScrWindow. </summary>
		ScrWindow,
		///<summary>Valid. </summary>
		Valid,
		///<summary>VesContTech. </summary>
		VesContTech,
		///<summary>VesGroup. </summary>
		VesGroup,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesName. </summary>
		VesName,
		/// <summary>
		/// Holds the field count of 20 (AloStatus = 0 to VesName = 19). Any member inserted above
		/// this line shifts the indexes of the members after it.
		/// </summary>
		AmountOfFields
	}
}
