/*
 * Element of AppraisalReviewObDetail.Objectives. ReviewDate and NextDueDate stay null when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObObjectiveDetail
    {
        public string Description { get; set; }
        public DateTime? ReviewDate { get; set; }
        public string StatusDesc { get; set; }
        public DateTime? NextDueDate { get; set; }
    }
}
