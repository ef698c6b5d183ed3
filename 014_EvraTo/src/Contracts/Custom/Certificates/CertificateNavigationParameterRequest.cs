/*
 * Asks for certificate navigation data by ScrId and vessel id.
 */
namespace EvraTo.Contracts.Custom.Certificates
{
	public class CertificateNavigationParameterRequest
	{
		public string ScrId { get; set; }
		public string VesselId { get; set; }
	}
}
