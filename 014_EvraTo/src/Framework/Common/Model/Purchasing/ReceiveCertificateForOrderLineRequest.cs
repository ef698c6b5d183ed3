/*
 * Wrapper around one CertificateReceivedRequest Item plus a RefetchAfterSave flag, which defaults
 * to false.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class ReceiveCertificateForOrderLineRequest
	{

		public CertificateReceivedRequest Item { get; set; }
		public bool RefetchAfterSave { get; set; }
	}
}
