/*
 * Carries one comment header of an appraisal form as a plain settable record with no logic. The
 * form details response holds a list of these in AppraisalCommentsHeaderList.
 */
namespace EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer
{
    public class AppraisalCommentsHeadersResponse
    {
        public string ActId { get; set; }  
        public string Name { get; set; }
        public string AfmId { get; set; }  
        public string Description { get; set; }
        public string CategoryId { get; set; }
        public string FilledById { get; set; }
        public string CommentTypeId { get; set; }
        /// <summary>
        /// This flag is nullable, so null must be handled apart from false.
        /// </summary>
        public bool? IsMandatory { get; set; }
        public bool? IsDeleted { get; set; }
        public string RnkId { get; set; }
        /// <summary>
        /// Unlike the nullable flags above, this is a plain bool and reads false when no value is
        /// set.
        /// </summary>
        public bool IsForOfficePurpose { get; set; }
    }
}
