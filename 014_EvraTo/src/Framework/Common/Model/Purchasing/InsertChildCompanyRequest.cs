/*
 * Data-only request pairing one CompanyId with a single ChildCompanyId string, with no checks.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class InsertChildCompanyRequest
	{
		public string CompanyId { get; set; }
		public string ChildCompanyId { get; set; }
	}
}
