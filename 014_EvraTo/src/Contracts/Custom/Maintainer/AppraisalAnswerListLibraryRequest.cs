/*
 * Holds one nullable IsActive, so true, false and unset can be told apart.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AppraisalAnswerListLibraryRequest
    {
        public bool? IsActive { get; set; }
    }
}
