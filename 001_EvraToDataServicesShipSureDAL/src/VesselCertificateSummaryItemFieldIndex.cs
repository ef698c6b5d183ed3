namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateSummaryItem entity.</summary>
	public enum VesselCertificateSummaryItemFieldIndex
	{
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesName. </summary>
		VesName,
		///<summary>VtyId. </summary>
		VtyId,
		///<summary>VtyDesc. </summary>
		VtyDesc,
		///<summary>VssId. </summary>
		VssId,
		///<summary>VssName. </summary>
		VssName,
		///<summary>VesGroup. </summary>
		VesGroup,
		///<summary>VesOwnerGrp. </summary>
		VesOwnerGrp,
		///<summary>VesOffTech. </summary>
		VesOffTech,
		///<summary>TotalCertificates. </summary>
		TotalCertificates,
		///<summary>CertificatesOverDue. </summary>
		CertificatesOverDue,
		///<summary>CertificatesInRange. </summary>
		CertificatesInRange,
		/// <summary>
		/// Holds the field count of 12 (VesId = 0 to CertificatesInRange = 11). The members are not
		/// alphabetical, so their order is positional and must not be sorted.
		/// </summary>
		AmountOfFields
	}
}
