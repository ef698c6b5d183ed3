/*
 * Asks to mark vetting titles as pass or fail at an approval Level. It names one title by
 * VettingTitleId and can name several by VettingTitleIdList, with a reject reason, a note and an
 * optional renewal date.
 */
using System.Collections.Generic;
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingTitleUpdateRequest
    {
        public string VettingRequestId { get; set; }
        public bool IsVettingTitlePass { get; set; }
        public string VettingTitleId { get; set; }
        public int Level { get; set; }
        public string RejectReason { get; set; }
        public string NoteDescription { get; set; }
        public List<string> VettingTitleIdList { get; set; }
        public DateTime? EffectiveRenewalDate { get; set; }
    }
}
