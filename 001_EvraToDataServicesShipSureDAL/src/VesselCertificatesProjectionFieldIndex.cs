namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificatesProjection entity.</summary>
	public enum VesselCertificatesProjectionFieldIndex
	{
		///<summary>VesselCertificateLogId. </summary>
		VesselCertificateLogId,
		///<summary>CertificateId. </summary>
		CertificateId,
		///<summary>VesselCertificateId. </summary>
		VesselCertificateId,
		///<summary>CrtName. </summary>
		CrtName,
		///<summary>Annotation. </summary>
		Annotation,
		///<summary>Vessel. </summary>
		Vessel,
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>IssuedBy. </summary>
		IssuedBy,
		///<summary>Validity. </summary>
		Validity,
		///<summary>IssueDate. </summary>
		IssueDate,
		///<summary>ExpiryDate. </summary>
		ExpiryDate,
		///<summary>EndOfWindowDate. </summary>
		EndOfWindowDate,
		///<summary>WindowBeforeExpiry. </summary>
		WindowBeforeExpiry,
		///<summary>WindowAfterExpiry. </summary>
		WindowAfterExpiry,
		///<summary>CertificateNumber. </summary>
		CertificateNumber,
		///<summary>ParentVesselCertificateId. </summary>
		ParentVesselCertificateId,
		///<summary>CertificateSection1. </summary>
		CertificateSection1,
		///<summary>CertificateSection2. </summary>
		CertificateSection2,
		///<summary>CertificateSection3. </summary>
		CertificateSection3,
		///<summary>IssuedIn. </summary>
		IssuedIn,
		///<summary>CertificateType. </summary>
		CertificateType,
		///<summary>CertificateImpact. </summary>
		CertificateImpact,
		///<summary>UpdatedDate. </summary>
		UpdatedDate,
		///<summary>UpdatedDateUtc. </summary>
		UpdatedDateUtc,
		///<summary>IsDocumentAvailable. </summary>
		IsDocumentAvailable,
		///<summary>DocumentCount. </summary>
		DocumentCount,
		///<summary>ChangeFlag. </summary>
		ChangeFlag,
		///<summary>CertificateIsActive. </summary>
		CertificateIsActive,
		///<summary>CertDeleted. </summary>
		CertDeleted,
		///<summary>CertExtendedNo. </summary>
		CertExtendedNo,
		///<summary>MappedOrdersCount. </summary>
		MappedOrdersCount,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>CrtDefault. </summary>
		CrtDefault,
		///<summary>RequireShipVisit. </summary>
		RequireShipVisit,
		///<summary>CrtPortActivityStatusId. </summary>
		CrtPortActivityStatusId,
		///<summary>CrtPortActivityStatus. </summary>
		CrtPortActivityStatus,
		///<summary>PpaId. </summary>
		PpaId,
		///<summary>VmaId. </summary>
		VmaId,
		///<summary>PosId. </summary>
		PosId,
		///<summary>PortId. </summary>
		PortId,
		///<summary>PosStartDate. </summary>
		PosStartDate,
		///<summary>PosEndDate. </summary>
		PosEndDate,
		///<summary>PortName. </summary>
		PortName,
		///<summary>HasPortAlert. </summary>
		HasPortAlert,
		///<summary>CountryCode. </summary>
		CountryCode,
		/// <summary>
		/// Holds the field count of 45 (VesselCertificateLogId = 0 to CountryCode = 44). The order
		/// is not alphabetical, so reordering the members changes which index maps to each field.
		/// </summary>
		AmountOfFields
	}
}
