/*
 * Tracks one signature on a contract: its request ids, signed state, SignerType as a raw int,
 * contract status id and signing URL.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewContractSignatureDetail
    {
        public string ContractSignatureId { get; set; }
        public string ContractId { get; set; }
        public string DocumentRequestId { get; set; }
        public string SignatureRequestId { get; set; }
        public bool IsSigned { get; set; }
        public int SignerType { get; set; }
        public string ContractStatusId { get; set; }
        public string SigningUrl { get; set; }
    }
}
