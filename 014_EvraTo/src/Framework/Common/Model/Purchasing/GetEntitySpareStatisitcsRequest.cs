/*
 * Data-only request holding CoyId and EpiId strings, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntitySpareStatisitcsRequest
	{
		public string CoyId { get; set; }
		public string EpiId { get; set; }

	}
}
