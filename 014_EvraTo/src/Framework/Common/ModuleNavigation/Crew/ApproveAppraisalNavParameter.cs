/*
 * A plain property bag holding one callback that takes a string and a bool, plus two bool flags.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class ApproveAppraisalNavParameter
    {
        public Action<string, bool> AppraisalReviewerCommentUpdateRequest { get; set;}
        public bool IsApproveMode { get; set;}

        public bool CanMarkAppraisalAsDispute { get; set;}
    }
}
