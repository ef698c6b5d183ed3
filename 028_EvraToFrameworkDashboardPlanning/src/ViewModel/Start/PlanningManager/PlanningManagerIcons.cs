namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// Resource keys of the planning status icons the reliever report shows, named as the other
    /// status icons are.
    /// </summary>
    public static class PlanningManagerIcons
    {
        public const string ConfirmedStatusIcon = "ConfirmedStatusIcon";
        public const string PlanProposedAcceptedStatusIcon = "PlanProposedAcceptedStatusIcon";
        public const string ReadyForReviewStatusIcon = "ReadyForReviewStatusIcon";
    }
}
