/*
 * Returns a certificate's name, code, CrtId, vessel, issue and expiry dates and deleted flag;
 * either date may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.Certificates
{
	public class CertificateNavigationParameterResponse
	{
		public string ScrId { get; set; }
		public string CertificateName { get; set; }
		public string VesselId { get; set; }
		public string VesselName { get; set; }
		public DateTime? IssueDate { get; set; }
		public DateTime? ExpiryDate { get; set; }
		public bool IsDeleted { get; set; }
		public string CrtId { get; set; }
		public string CertificateCode { get; set; }	
	}
}
