/*
 * Describes one answer-list entry that can hold further entries of its own type, so the data forms
 * a tree through AnswerListValues.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AppraisalAnswerListLibrary
    {
        public string QalId { get; set; }
        public string QalIdParent { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? SequenceNumber { get; set; }
        public string ScaleColor { get; set; }
        public bool IsActive { get; set; }
        public bool IsAllowMultipleSelection { get; set; }
        public int? MappedQuestionCount { get; set; }
        /// <summary>
        /// This list is recursive, so each child may carry its own AnswerListValues, and a null
        /// list differs from an empty one.
        /// </summary>
        public List<AppraisalAnswerListLibrary> AnswerListValues { get; set; }
    }
}
