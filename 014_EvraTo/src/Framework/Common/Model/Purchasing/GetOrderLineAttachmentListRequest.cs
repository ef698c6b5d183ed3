/*
 * Request holding a VviId string and an IsVesselView flag, which defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOrderLineAttachmentListRequest
	{
		public string VviId { get; set; }
		public bool IsVesselView { get; set; }
	}
}
