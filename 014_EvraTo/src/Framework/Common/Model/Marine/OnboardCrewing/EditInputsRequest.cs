/*
 * Request that changes one static input value for a crew member, vessel and transaction month,
 * identified by ObAccountDetailsId, SetId and PsnId. Every member is nullable.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class EditInputsRequest
    {
        public string? ObAccountDetailsId { get; set; }
        public decimal? StaticInputValue { get; set; }
        public string? VesId { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public string? CrewId { get; set; }
        public string? SetId { get; set; }
        public string? PsnId { get; set; }

    }
}
