/*
 * Save payload wrapping an answer list; RefetchAfterSave is false unless set.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SaveAppraisalAnswerListLibraryRequest
    {
        public AppraisalAnswerListLibrary Request { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
