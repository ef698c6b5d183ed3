/*
 * Groups a title's author, vetting type and evidence type with a list of approval entries, which
 * stays null until assigned.
 */
using System.Collections.Generic;
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverInformationDetails
    {
        public string Author { get; set; }
        public string VettingType { get; set; }
        public string EvidenceType { get; set; }
        public List<VettingTitleUserApprovelDetails> ApproverDetails { get; set; }
    }
}
