/*
 * Request carrying search text, contract type, vessel and contract ids, and an IsFromCrewList flag
 * that is false by default.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetVesselMappedContractTemplatesRequest
    {
        public string SearchText { get; set; }

        public string ContractTypeId { get; set; }

        public string VesselId { get; set; }

        public string ContractId { get; set; }

        public bool IsFromCrewList { get; set; }
    }
}
