/*
 * Summarises a contract for upload. It holds the set, contract and pay center ids, a status
 * description, and three bool flags that default to false when unset.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ContractSummaryForUploadContract
    {
        public string SetId { get; set; }
		public string ContractId { get; set; }		
        public string PayCenterId { get; set; }
        public string ContractStatusDesc { get; set; }
        public bool IsContractSignedIn { get; set; }
		public bool IsVesselExistsInPayroll { get; set; }
        public bool IsWageScaleAssigned { get; set; }
    }
}
