/*
 * Holds one file's fileContent and contentType for a payRunNo and epxId, plus a hasMoreResults
 * flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class ElectronicPayFileContent
	{
		public string payRunNo { get; set; }
		public string fileContent { get; set; }
		public string contentType { get; set; }
		public string epxId { get; set; }
		public bool hasMoreResults { get; set; }
	}
}
