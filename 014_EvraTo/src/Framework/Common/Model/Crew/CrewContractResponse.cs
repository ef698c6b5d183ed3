/*
 * Describes one contract by string ids and an active flag; an unset IsContractActive reads as
 * false, that is inactive.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewContractResponse
    { 
        public string ContractId { get; set; }
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string PswId { get; set; }
        public string RankId { get; set; }
        public bool IsContractActive { get; set; }
        public string PbsId { get; set; }
    }
}
