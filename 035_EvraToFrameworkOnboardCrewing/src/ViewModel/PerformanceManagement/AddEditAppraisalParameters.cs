namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    /// <summary>
    /// Opens the appraisal screen for a new appraisal of one crew assignment.
    /// </summary>
    public class AddEditAppraisalParameters
    {
        public AddEditAppraisalParameters(string cahId, bool fromSummary)
        {
            CahId = cahId;
            FromSummary = fromSummary;
        }

        public string CahId { get; set; }

        public bool? FromSummary { get; set; }
    }

    /// <summary>
    /// A performance appraisal row the screen is opened from.
    /// </summary>
    public class PerformanceAppraisalListItem
    {
        public string VslAppraisersEvaluationHeaderId { get; set; }
    }

    /// <summary>
    /// A task flow sub-task that opens the appraisal by its key.
    /// </summary>
    public class TaskFlowSubTaskListItemViewModel
    {
        public string KeyValue { get; set; }
    }

    /// <summary>
    /// An onboard crew member the appraisal is added for.
    /// </summary>
    public class OnboardCrewDetailResponse
    {
        public string CahId { get; set; }
    }
}
