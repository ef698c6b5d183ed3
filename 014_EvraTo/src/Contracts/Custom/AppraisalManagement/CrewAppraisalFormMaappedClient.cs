/*
 * Plain record pairing an AfmId with a CmpId and client name, plus a deletion flag defaulting to
 * false.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewAppraisalFormMaappedClient
	{
		public string CfcId { get; set; }
		public string AfmId { get; set; }
		public string CmpId { get; set; }
		public string ClientName { get; set; }
		public bool IsDeleted { get; set; }
	}
}
