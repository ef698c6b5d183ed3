/*
 * Holds three boolean options for printing an appraisal. The constructor sets them once, and the
 * private setters stop any later change.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class PrintAppraisalRequest
    {
        public bool IsIncludeTrainingNeed { get; private set; }
        public bool IsIncludeReviewObjectives { get; private set; }
        public bool IsPrint { get; private set; }
        public PrintAppraisalRequest(bool isIncludeTrainingNeed, bool isIncludeReviewObjectives, bool isPrint)
        {
            IsIncludeTrainingNeed = isIncludeTrainingNeed;
            IsIncludeReviewObjectives = isIncludeReviewObjectives;
            IsPrint = isPrint;
        }
    }
}
