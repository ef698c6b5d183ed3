namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The training needs a crew training-need list is filtered by (sent by member name).
    /// </summary>
    public enum CrewTrainingNeedsFilter
    {
        None,
        Mandatory,
        ForTrainingQualifier,
        AllTraining,
        PendingTraining,
        FilterAll
    }
}
