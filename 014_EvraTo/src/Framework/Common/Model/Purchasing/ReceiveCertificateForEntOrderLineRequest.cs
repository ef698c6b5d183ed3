/*
 * Wrapper around one EntOrderLineCertificateReceivedRequest Item plus a RefetchAfterSave flag,
 * which defaults to false.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class ReceiveCertificateForEntOrderLineRequest
	{

		public EntOrderLineCertificateReceivedRequest Item { get; set; }
		public bool RefetchAfterSave { get; set; }
	}
}
