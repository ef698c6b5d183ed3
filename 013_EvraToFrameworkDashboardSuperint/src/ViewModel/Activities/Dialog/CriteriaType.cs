namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Dialog
{
    /// <summary>
    /// The criticality a maintenance work basket request filters on (-1 asks for both).
    /// </summary>
    internal enum CriteriaType
    {
        NonCritical = 0,
        Critical = 1
    }
}
