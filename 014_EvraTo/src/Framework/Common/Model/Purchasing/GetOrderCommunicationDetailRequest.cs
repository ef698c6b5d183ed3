/*
 * Data-only request carrying AccountingCompanyId, OrderNumber and VesselId strings, with no checks
 * made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOrderCommunicationDetailRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
		public string VesselId { get; set; }
	}
}
