/*
 * Data-only request pairing AccountingCompanyId with VesselId, with neither string checked here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetInvoiceAddrDetailByCoyAndVesIdRequest
	{
		public string AccountingCompanyId { get; set; }
		public string VesselId { get; set; }
	}
}
