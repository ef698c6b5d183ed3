/*
 * Sits at the top of the appraisal form tree. It holds form-level fields and three lists: sections
 * (which hold questions, which hold scale options), comment headers, and mapped question library
 * entries. Each list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer
{
    public class AppraisalMaintainerFormDetailsResponse
    {
        public string AfmId { get; set; }
        public string FormName { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// This flag is nullable, so null is a third state apart from true and false.
        /// </summary>
        public bool? IsDefault { get; set; }  
        public string Version { get; set; }
        public string VMSUrlLink { get; set; }
        public List<AppraisalItemSectionsResponse> AppraisalItemSectionList { get; set; }
        public List<AppraisalCommentsHeadersResponse> AppraisalCommentsHeaderList { get; set; }
        public List<QuestionLibraryToMapAppraisalFormsResponse> MappedQuestionLibrary { get; set; }
        public string QuestionsDesc { get; set; }
        public string QuestionsTitle { get; set; }
    }
}
