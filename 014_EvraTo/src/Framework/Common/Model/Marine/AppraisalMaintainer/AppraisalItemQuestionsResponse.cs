/*
 * Holds one question of an appraisal section with its scale options in a list.
 * AppraisalItemSectionsResponse lists these in turn.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer
{
    public class AppraisalItemQuestionsResponse
    {
        public string AihId { get; set; }
        public string AihId_Parent { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This is text, so ordinal string sorting puts "10" before "2".
        /// </summary>
        public string SequenceNumber { get; set; }
        public int? SortOrder { get; set; }
        /// <summary>
        /// The list has no initializer, so it is null until assigned.
        /// </summary>
        public List<AppraisalItemDetailsResponse> AppraisalItemDetailList { get; set; }
        public bool? IsDeleted { get; set; }

    }
}
