/*
 * Holds one checklist answer on an insurance claim: the question with its description and
 * reference number, an AnswerTypeId, and four nullable answer slots (bool, text, decimal, date).
 * Nothing here ties AnswerTypeId to the slot that is filled.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{
    public class InsuranceClaimChecklistResponse
    {
        public string MqaId { get; set; }
        public string VesselId { get; set; }
        public string VlkId { get; set; }
        public string VlkIdSource { get; set; }
        public string QuesId { get; set; }
        public string Question { get; set; }
        public string QuesDescription { get; set; }
        public string ReferenceNumber { get; set; }
        public string AnswerTypeId { get; set; }
        public bool? BooleanAnswer { get; set; }
        public string TextAnswer { get; set; }
        public decimal? NumericAnswer { get; set; }
        public DateTime? DateAnswer { get; set; }
        public bool IsDeleted { get; set; }
    }
}
