/*
 * Single-field request carrying one EpiId string, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetStockAuditLogsByEpiIdRequest
	{
		public string EpiId { get; set; }
	}
}
