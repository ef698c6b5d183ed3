/*
 * Data-only request holding CoyId and OrderNumber strings, with no checks made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntityTechnicalDocumentRequest
	{
		public string CoyId { get; set; }
		public string OrderNumber { get; set; }
	}
}
