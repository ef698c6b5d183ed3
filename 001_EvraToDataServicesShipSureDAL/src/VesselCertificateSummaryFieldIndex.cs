namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateSummary entity.</summary>
	public enum VesselCertificateSummaryFieldIndex
	{
		///<summary>CertificatesInRange. </summary>
		CertificatesInRange,
		///<summary>CertificatesOverDue. </summary>
		CertificatesOverDue,
		///<summary>TotalCertificates. </summary>
		TotalCertificates,
		///<summary>VesGroup. </summary>
		VesGroup,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VesName. </summary>
		VesName,
		///<summary>VesOffTech. </summary>
		VesOffTech,
		///<summary>VesOwnerGrp. </summary>
		VesOwnerGrp,
		///<summary>VssId. </summary>
		VssId,
		///<summary>VssName. </summary>
		VssName,
		///<summary>VtyDesc. </summary>
		VtyDesc,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary>
		/// Holds the field count of 12 (CertificatesInRange = 0 to VtyId = 11).
		/// VesselCertificateSummaryItemFieldIndex has the same names in reverse-like order, so
		/// VesId is 4 here but 0 there.
		/// </summary>
		AmountOfFields
	}
}
