/*
 * Lookup entry that pairs a PBSId with its description and a portage flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PayBasisContractType
    {
        public string PBSId { get; set; }
        public string PBSDescription { get; set; }
        public bool IsPortage { get; set; }
    }
}
